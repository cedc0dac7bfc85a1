#region

using Bentley.LorneRia.Services.ModelData;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace Bentley.LorneRia.StaadImportExport
{
    // Class to store the custom supports
    public struct CustomSupportEntity
    {
        public double[] ReleaseSpec
        {
            get;
            set;
        }

        public double[] SpringSpec
        {
            get;
            set;
        }

        /// <summary>
        /// Valid only when the six release values sum to less than 6.0; all six at 1.0 sum to 6.0
        /// and are invalid. Sum throws if ReleaseSpec is null.
        /// </summary>
        public bool IsValid()
        {
            return ReleaseSpec.Sum() < 6.0;
        }
    }

    // Class to store the enforced custom supports
    public struct CustomEnforcedSupportEntity
    {
        public double[] ReleaseSpec
        {
            get;
            set;
        }

        public bool IsValid()
        {
            return ReleaseSpec.Sum() < 6.0;
        }
    }

    //Class to compare the custom supports to that of standard supports,
    //also to compare custom supports with each other
    public class SupportComparer : System.Collections.Generic.IEqualityComparer<object>
    {
        /// <summary>
        /// Absolute tolerance, applied to each component separately.
        /// </summary>
        private const double TOLERANCE = 0.0001;
        /// <summary>
        /// Custom entries compare element by element over indices 0 to 5, so both arrays need at
        /// least six values.
        /// </summary>
        bool IEqualityComparer<object>.Equals(object x, object y)
        {
            //X is the key, and Y supplied by STAAD is the value. If its a custom support, we need to compare each element in the key to find a match
            if (x is CustomSupportEntity)
            {
                CustomSupportEntity xCustomSupportEntity = (CustomSupportEntity)x;
                if (y is CustomSupportEntity)
                {
                    CustomSupportEntity yCustomSupportEntity = (CustomSupportEntity)y;

                    for (int i = 0; i < 6; i++)
                    {
                        if (Math.Abs(xCustomSupportEntity.ReleaseSpec[i] - yCustomSupportEntity.ReleaseSpec[i]) > TOLERANCE
                            || Math.Abs(xCustomSupportEntity.SpringSpec[i] - yCustomSupportEntity.SpringSpec[i]) > TOLERANCE)
                        {
                            return false;
                        }
                    }

                    return true;
                }
                //If the key is a custom support, we know that its different since STAAD value is NOT a custom support
            }

            if (x is CustomEnforcedSupportEntity)
            {
                CustomEnforcedSupportEntity xCustomSupportEntity = (CustomEnforcedSupportEntity)x;
                if (y is CustomEnforcedSupportEntity)
                {
                    CustomEnforcedSupportEntity yCustomSupportEntity = (CustomEnforcedSupportEntity)y;

                    for (int i = 0; i < 6; i++)
                    {
                        if (Math.Abs(xCustomSupportEntity.ReleaseSpec[i] - yCustomSupportEntity.ReleaseSpec[i]) > TOLERANCE)
                        {
                            return false;
                        }
                    }

                    return true;
                }
                //If the key is a custom enforced support, we know that its different since STAAD value is NOT a custom enforced support
            }

            // Any other pair compares by reference, since both operands are typed object.
            return x == y;
        }

        /// <summary>
        /// A constant hash puts every key in one bucket. The tolerance-based Equals then decides
        /// every match, and lookups become linear.
        /// </summary>
        int IEqualityComparer<object>.GetHashCode(object obj)
        {
            return 1;
        }
    }

    //Class to compare tension at both end, compression and both end, two spring nodes.
    public class TensionCompressingOnlySpringComparer : IEqualityComparer<Node>
    {
        /// <summary>
        /// Spring constants must match exactly, with no tolerance. A null node throws.
        /// </summary>
        public bool Equals(Node x, Node y)
        {
            return (x.Direction == y.Direction
                && x.KX == y.KX
                && x.KY == y.KY
                && x.KZ == y.KZ);
        }

        /// <summary>
        /// The hash combines the same four fields Equals uses, so equal nodes hash alike.
        /// </summary>
        public int GetHashCode(Node obj)
        {
            int hash = obj.KZ.GetHashCode();
            hash = 31 * hash + obj.KY.GetHashCode();
            hash = 31 * hash + obj.KX.GetHashCode();
            hash = 31 * hash + obj.Direction.GetHashCode();
            return hash;
        }
    }
}
