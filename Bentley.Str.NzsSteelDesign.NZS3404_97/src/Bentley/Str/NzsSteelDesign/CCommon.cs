/*
 * Holds the shared pieces of the NZS3404_97 layer: a member base that picks yield and ultimate
 * strength by plate thickness, a configuration bound to the process-wide unit setting, a force
 * record with extra per-axis moments and sway inputs, a static entry point, and a material with
 * thickness-banded strength tables. CMaterial keeps up to four thickness limits in t, with the
 * matching Fy and Fu entries at the same index. CMemberBase.GetValueF sorts a copy of those pairs
 * and walks the bands to find the value for a given thickness. CConfiguration reads and writes the
 * global Units.Current, which constructing a CNZS3404_97Code also resets to N_mm.
 */
using Bentley.Structural.SteelDesign;
using System;
using SteelSectionsLibrary;
using UnitConversions;
using MathExtensions;

namespace Bentley.Str.NzsSteelDesign
{
    /// <summary>
    /// Member base that keeps a typed reference to this layer's CMaterial, so derived members can
    /// look up thickness-dependent Fy and Fu through the protected helpers.
    /// </summary>
    internal abstract class CMemberBase : CMember
    {
        /// <summary>
        /// Same object that is passed to the base constructor, held here with the narrower type
        /// that exposes the t, Fy and Fu tables.
        /// </summary>
        private CMaterial mMaterial;

        /// <summary>
        /// Returns the entry of Values whose thickness band contains Thickness. Values must have at
        /// least as many entries as mMaterial.t and no fewer than four, paired index by index with
        /// the limits. Example: t = {40, 16, 0, 0} and Fy = {280, 300, 0, 0} sort to t = {16, 40,
        /// 0, 0} and Fy = {300, 280, 0, 0}. A thickness of 10 then returns 300 and 20 returns 280.
        /// A thickness of 50 also returns 280, because the next slot's value is zero, so the last
        /// non-zero band carries on.
        /// </summary>
        private double GetValueF(double[] Values, double Thickness)
        {
            //Quick returns
            if (MathEx.IsZero(mMaterial.t[0]))
            {
                // A zero first limit is taken to mean the material has no thickness bands, so the
                // first value is returned whatever the other slots hold.
                return Values[0];
            }
            double res = Values[0];

            //Order Fy and Fu by thickness
            double[] tThickness = new double[mMaterial.t.Length];
            // The sort works on copies, so the arrays that CMaterial hands out by reference keep
            // their stored order.
            Array.Copy(mMaterial.t, tThickness, mMaterial.t.Length);
            double[] tValues = new double[Values.Length];
            Array.Copy(Values, tValues, Values.Length);

            // This sorts thicknesses ascending, with unused zero limits placed last, and moves
            // each value with its thickness, so the pairing survives the reorder.
            for (int i = 0; i < tThickness.Length - 1; i++)
            {
                for (int j = i + 1; j < tThickness.Length; j++)
                {
                    // A swap happens when a zero limit sits ahead of a non-zero one, or when two
                    // non-zero limits are out of order. Two zero limits are never swapped with
                    // each other.
                    if ((MathEx.IsZero(tThickness[i]) && !MathEx.IsZero(tThickness[j])) ||
                        (!MathEx.IsZero(tThickness[j]) && tThickness[i] > tThickness[j]))
                    {
                        // Exchanges the two entries using sums and differences rather than a
                        // temporary variable.
                        tThickness[i] = tThickness[i] + tThickness[j];
                        tThickness[j] = tThickness[i] - tThickness[j];
                        tThickness[i] = tThickness[i] - tThickness[j];

                        tValues[i] = tValues[i] + tValues[j];
                        tValues[j] = tValues[i] - tValues[j];
                        tValues[i] = tValues[i] - tValues[j];
                    }
                }
            }
            // Bands are walked in ascending order. A thickness up to and including a band's limit
            // takes that band's value, and a zero value in the next slot stops the walk there.
            res = tValues[0];
            if (MathEx.IsZero(tValues[1]) || MathEx.IsLessOrEqualThan(Thickness, tThickness[0]))
            {
                return res;
            }
            res = tValues[1];
            if (MathEx.IsZero(tValues[2]) || MathEx.IsLessOrEqualThan(Thickness, tThickness[1]))
            {
                return res;
            }
            res = tValues[2];
            if (MathEx.IsZero(tValues[3]) || MathEx.IsLessOrEqualThan(Thickness, tThickness[2]))
            {
                return res;
            }
            // All four values are non-zero and Thickness exceeds the third limit, so the fourth
            // value applies; tThickness[3] is not compared.
            res = tValues[3];
            return res;
        }

        public CMaterial Material
        {
            get
            {
                return mMaterial;
            }
        }

        protected double GetMaterialFy(double Thickness)
        {
            return GetValueF(mMaterial.Fy, Thickness);
        }

        protected double GetMaterialFu(double Thickness)
        {
            return GetValueF(mMaterial.Fu, Thickness);
        }

        /// <summary>
        /// Uses the section's largest plate thickness, as reported by the base class, so the
        /// strength comes from the band that element falls in.
        /// </summary>
        protected double GetMaxThicknessMaterialFy()
        {
            return GetMaterialFy(GetMaxSectionThickness());
        }

        protected double GetMaxThicknessMaterialFu()
        {
            return GetMaterialFu(GetMaxSectionThickness());
        }

        public CMemberBase(ISection Section, CMaterial Material, double Length)
            : base(Section, Material, Length)
        {
            mMaterial = Material;
        }
    }

    /// <summary>
    /// Exposes the assembly's major version number and a view onto the global
    /// UnitConversions.Units.Current setting, which no instance holds a copy of.
    /// </summary>
    internal class CConfiguration : IConfiguration
    {
        public double Version
        {
            get
            {
                // Only the major component of the executing assembly's version is returned, as a
                // double.
                var ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                return ver.Major;
            }
        }

        public EUnits CurrentUnits
        {
            get
            {
                return Units.Current;
            }
            set
            {
                // Writes the process-wide unit setting; constructing a CNZS3404_97Code later sets
                // it back to N_mm.
                Units.Current = value;
            }
        }
    }

    /// <summary>
    /// Force set for one design case, extending the base forces with extra moment values,
    /// transverse-load flags, and sway and seismic inputs. Properties ending in r pair with the
    /// base moment Mr and those ending in t with Mt, as the two stress-distribution properties
    /// show.
    /// </summary>
    public class CForce : CForceBase
    {
        public CForce() { }

        public EStressDistribution VerticalStressDistribution
        {
            get
            {
                // A zero Mr, judged with MathEx tolerance, gives uniform stress; any non-zero
                // value of either sign gives a gradient.
                return (MathEx.IsZero(Mr)) ? EStressDistribution.Uniform : EStressDistribution.Gradient;
            }
        }

        public EStressDistribution HorizontalStressDistribution
        {
            get
            {
                return (MathEx.IsZero(Mt)) ? EStressDistribution.Uniform : EStressDistribution.Gradient;
            }
        }

        /// <summary>
        /// Defaults to no transverse load. CNZS3404_97Code.CalculateCm reads this flag and passes
        /// it to the design code's cm.
        /// </summary>
        private ETransverseLoad mTransverseLoadr = ETransverseLoad.WithoutTransverseLoad;
        public ETransverseLoad TransverseLoadr
        {
            get
            {
                return mTransverseLoadr;
            }
            set
            {
                mTransverseLoadr = value;
            }
        }

        private ETransverseLoad mTransverseLoadt = ETransverseLoad.WithoutTransverseLoad;
        public ETransverseLoad TransverseLoadt
        {
            get
            {
                return mTransverseLoadt;
            }
            set
            {
                mTransverseLoadt = value;
            }
        }

        private double mM1r;
        public double M1r 
        {
            get
            {
                return mM1r;
            }
            set
            {
                mM1r = value;
            }
        }

        private double mM1t;
        public double M1t
        {
            get
            {
                return mM1t;
            }
            set
            {
                mM1t = value;
            }
        }

        private double mM2r;
        public double M2r
        {
            get
            {
                return mM2r;
            }
            set
            {
                mM2r = value;
            }
        }

        private double mM3r;
        public double M3r
        {
            get
            {
                return mM3r;
            }
            set
            {
                mM3r = value;
            }
        }

        private double mM4r;
        public double M4r
        {
            get
            {
                return mM4r;
            }
            set
            {
                mM4r = value;
            }
        }

        private double mM5r;
        public double M5r
        {
            get
            {
                return mM5r;
            }
            set
            {
                mM5r = value;
            }
        }

        private double mM5t;
        public double M5t
        {
            get
            {
                return mM5t;
            }
            set
            {
                mM5t = value;
            }
        }

        private double mMmax;
        public double Mmax
        {
            get
            {
                return mMmax;
            }
            set
            {
                mMmax = value;
            }
        }

        private double mNg;
        public double Ng
        {
            get
            {
                return mNg;
            }
            set
            {
                mNg = value;
            }
        }

        private bool mIsUplift = false;
        public bool IsUplift
        {
            get
            {
                return mIsUplift;
            }
            set
            {
                mIsUplift = value;
            }
        }

        #region Sway

        /// <summary>
        /// Defaults to false. When true, the tapered member design adds its seismic provisions
        /// designer for this force.
        /// </summary>
        private bool mIsSeismicProvisionApply = false;
        public bool IsSeismicProvisionApply
        {
            get
            {
                return mIsSeismicProvisionApply;
            }
            set
            {
                mIsSeismicProvisionApply = value;
            }
        }

        /// <summary>
        /// The nullable sway and amplification inputs stay null until assigned, which is distinct
        /// from a supplied zero; the plain double inputs default to zero.
        /// </summary>
        private double? mDeltaCtr = null;
        public double? DeltaCtr
        {
            get
            {
                return mDeltaCtr;
            }
            set
            {
                mDeltaCtr = value;
            }
        }

        private double? mDeltaCtt = null;
        public double? DeltaCtt
        {
            get
            {
                return mDeltaCtt;
            }
            set
            {
                mDeltaCtt = value;
            }
        }

        private double? mDeltaCwr = null;
        public double? DeltaCwr
        {
            get
            {
                return mDeltaCwr;
            }
            set
            {
                mDeltaCwr = value;
            }
        }

        private double? mDeltaCwt = null;
        public double? DeltaCwt
        {
            get
            {
                return mDeltaCwt;
            }
            set
            {
                mDeltaCwt = value;
            }
        }

        private double mDeltaSr;
        public double DeltaSr
        {
            get
            {
                return mDeltaSr;
            }
            set
            {
                mDeltaSr = value;
            }
        }

        private double mDeltaSt;
        public double DeltaSt
        {
            get
            {
                return mDeltaSt;
            }
            set
            {
                mDeltaSt = value;
            }
        }

        private double mSumN;
        public double SumN
        {
            get
            {
                return mSumN;
            }
            set
            {
                mSumN = value;
            }
        }

        private double mSumVt;
        public double SumVt
        {
            get
            {
                return mSumVt;
            }
            set
            {
                mSumVt = value;
            }
        }

        private double mSumVr;
        public double SumVr
        {
            get
            {
                return mSumVr;
            }
            set
            {
                mSumVr = value;
            }
        }

        private double mLambdacr;
        public double Lambdacr
        {
            get
            {
                return mLambdacr;
            }
            set
            {
                mLambdacr = value;
            }
        }

        private double mLambdact;
        public double Lambdact
        {
            get
            {
                return mLambdact;
            }
            set
            {
                mLambdact = value;
            }
        }

        private double? mBetamForMomentAmplificationr = null;
        public double? BetamForMomentAmplificationr
        {
            get
            {
                return mBetamForMomentAmplificationr;
            }
            set
            {
                mBetamForMomentAmplificationr = value;
            }
        }

        private double? mBetamForMomentAmplificationt = null;
        public double? BetamForMomentAmplificationt
        {
            get
            {
                return mBetamForMomentAmplificationt;
            }
            set
            {
                mBetamForMomentAmplificationt = value;
            }
        }

        private double? mAlpham = null;
        public double? Alpham
        {
            get
            {
                return mAlpham;
            }
            set
            {
                mAlpham = value;
            }
        }

        #endregion

    }

    /// <summary>
    /// Concrete collection of CForce, returned by CNZS3404_97Code.CreateForces and used as the
    /// forces type of the member designs.
    /// </summary>
    public class CForces : CForces<CForce> { }

    /// <summary>
    /// Static entry point. Each Get3404_97Code call builds a fresh code object, which resets the
    /// global units to N_mm, while Configuration is a single instance shared by the whole process.
    /// </summary>
    public static class NZSSteelDesign
    {
        public static Bentley.Str.NzsSteelDesign.NZS3404_97.INZS3404_97Code Get3404_97Code()
        {
            return new Bentley.Str.NzsSteelDesign.NZS3404_97.CNZS3404_97Code();
        }

        private static CConfiguration mConfiguration = new CConfiguration();
        public static IConfiguration Configuration
        {
            get
            {
                return mConfiguration;
            }
        }

        /// <summary>
        /// Track references on disposable objects
        /// </summary>
        public static void TrackReferences(bool track)
        {
            // Forwards to the static CResultCalculator.TrackReferences; no setting is kept here.
            CResultCalculator.TrackReferences(track);
        }
    }

    /// <summary>
    /// Material with up to four thickness bands, where index i pairs limit t[i] with Fy[i] and
    /// Fu[i]. All slots start at zero, and CMemberBase.GetValueF treats a zero limit or value as an
    /// unused band.
    /// </summary>
    public class CMaterial : Bentley.Structural.SteelDesign.CMaterial
    {
        private double[] mt = new double[4];
        private double[] mFy = new double[4];
        private double[] mFu = new double[4];

        public CMaterial(string Name)
            : base(Name) 
        {
        }

        /// <summary>
        /// Returns the array itself rather than a copy, so callers fill the bands by writing into
        /// it. With no setter, its length stays four.
        /// </summary>
        public double[] t
        {
            get
            {
                return mt;
            }
        }

        public double[] Fy
        {
            get
            {
                return mFy;
            }
        }

        public double[] Fu
        {
            get
            {
                return mFu;
            }
        }
    }
}
