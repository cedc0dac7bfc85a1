/*
 * Holds one set of force components with an identifier. Values are written only while building and
 * read only after FinishedBuilding, and each accessor enforces this through the base-class checks.
 * PsCompression and PsTension split the signed Ps into two non-negative parts, treating negative
 * Ps as compression.
 */
using System;
using Bentley.Structural.Threading;

namespace Bentley.Structural.SteelDesign
{
    public class CForceBase : ImmutableAfterBuiltObject
    {
        private int mUID;
        /// <summary>
        /// Six signed components; CForces.SortByLikelyWorstCase compares their absolute values.
        /// </summary>
        private double mMr, mMt, mPs, mVr, mVt, mMs;

        public CForceBase()
        {
        }

        public int UID
        {
            get
            {
                CheckFullyBuilt();
                return mUID;
            }

            set
            {
                CheckStillBuilding();
                this.mUID = value;
            }
        }

        public double Mr
        {
            get
            {
                CheckFullyBuilt();
                return mMr;
            }
            set
            {
                CheckStillBuilding();
                mMr = value;
            }
        }

        public double Mt
        {
            get
            {
                CheckFullyBuilt();
                return mMt;
            }
            set
            {
                CheckStillBuilding();
                mMt = value;
            }
        }

        public double Ps
        {
            get
            {
                CheckFullyBuilt();
                return mPs;
            }
            set
            {
                CheckStillBuilding();
                mPs = value;
            }
        }

        public double Vr
        {
            get
            {
                CheckFullyBuilt();
                return mVr;
            }

            set
            {
                this.CheckStillBuilding();
                this.mVr = value;
            }
        }

        public double Vt
        {
            get
            {
                CheckFullyBuilt();
                return mVt;
            }
            set
            {
                this.CheckStillBuilding();
                mVt = value;
            }
        }

        public double Ms
        {
            get
            {
                CheckFullyBuilt();
                return mMs;
            }

            set
            {
                CheckStillBuilding();
                mMs = value;
            }
        }

        public double PsCompression
        {
            get
            {
                CheckFullyBuilt();
                // Negative Ps gives its magnitude, anything else gives 0: Ps -120 gives 120, Ps 80
                // gives 0.
                return Math.Abs(Math.Min(0.0, mPs));
            }
        }

        public double PsTension
        {
            get
            {
                CheckFullyBuilt();
                // Positive Ps passes through, negative Ps gives 0: Ps 80 gives 80, Ps -120 gives
                // 0.
                return Math.Max(0.0, mPs);
            }
        }
    }
}
