/*
 * Carries one load case for CSA member checks: axial and shear sums, end and interior moments
 * about the r and t axes, moment factors, transverse-load kinds and moment-diagram flags. Every
 * property uses the builder checks inherited from CForceBase. Setters call CheckStillBuilding and
 * getters call CheckFullyBuilt, so all values must be written before the object is marked built
 * and read only afterwards. The r-axis moments along the member share one five-slot array, which
 * IsSingleCurvature scans to decide the curvature sense.
 */
using System;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign
{
    public class CForce : CForceBase
    {
        /// <summary>
        /// Declared with new, so it hides the base LoadType: code holding this object as CForceBase
        /// reaches the base member, not mType.
        /// </summary>
        public new EForceType LoadType
        {
            get
            {
                CheckFullyBuilt();
                return mType;
            }

            set
            {
                CheckStillBuilding();
                mType = value;
            }
        }

        /// <summary>
        /// Ma, Mb and Mc sit in slots 1 to 3 of mMr, between M1r in slot 0 and M2r in slot 4;
        /// IsSingleCurvature walks the slots in that order.
        /// </summary>
        public double Ma
        {
            get
            {
                CheckFullyBuilt();
                return mMr[1];
            }

            set
            {
                CheckStillBuilding();
                mMr[1] = value;
            }
        }

        public double Mb
        {
            get
            {
                CheckFullyBuilt();
                return mMr[2];
            }

            set
            {
                CheckStillBuilding();
                mMr[2] = value;
            }
        }

        public double Mc
        {
            get
            {
                CheckFullyBuilt();
                return mMr[3];
            }

            set
            {
                CheckStillBuilding();
                mMr[3] = value;
            }
        }

        /// <summary>
        /// Mmax is kept apart from mMr, so it takes no part in the curvature-sign check.
        /// </summary>
        private double mMmax;
        public double Mmax
        {
            get
            {
                CheckFullyBuilt();
                return mMmax;
            }

            set
            {
                CheckStillBuilding();
                mMmax = value;
            }
        }

        /// <summary>
        /// M1r and M2r are the two outer slots of mMr, 0 and 4.
        /// </summary>
        public double M1r
        {
            get
            {
                CheckFullyBuilt();
                return mMr[0];
            }

            set
            {
                CheckStillBuilding();
                mMr[0] = value;
            }
        }

        public double M2r
        {
            get
            {
                CheckFullyBuilt();
                return mMr[4];
            }

            set
            {
                CheckStillBuilding();
                mMr[4] = value;
            }
        }

        /// <summary>
        /// The t-axis end moments are separate fields rather than array slots, so IsSingleCurvature
        /// looks only at r-axis moments.
        /// </summary>
        private double mM1t;
        public double M1t
        {
            get
            {
                CheckFullyBuilt();
                return mM1t;
            }

            set
            {
                CheckStillBuilding();
                mM1t = value;
            }
        }

        private double mM2t;
        public double M2t
        {
            get
            {
                CheckFullyBuilt();
                return mM2t;
            }

            set
            {
                CheckStillBuilding();
                mM2t = value;
            }
        }

        /// <summary>
        /// The three moment-shape flags are nullable but start as false, not null, so they read
        /// false until a caller sets them otherwise or clears them to null.
        /// </summary>
        public bool? UniaxialMomentInT
        {
            get
            {
                CheckFullyBuilt();
                return m_UniaxialMomentInt;
            }

            set
            {
                CheckStillBuilding();
                m_UniaxialMomentInt = value;
            }
        }

        public bool? UniaxialMomentInR
        {
            get
            {
                CheckFullyBuilt();
                return m_UniaxialMomentInr;
            }

            set
            {
                CheckStillBuilding();
                m_UniaxialMomentInr = value;
            }
        }

        public bool? IsBendingMomentLinearInR
        {
            get
            {
                CheckFullyBuilt();
                return m_IsBendingMomentLinearInr;
            }

            set
            {
                CheckStillBuilding();
                m_IsBendingMomentLinearInr = value;
            }
        }

        /// <summary>
        /// The omega factors start as null, so a caller can leave a factor unset instead of
        /// supplying a number.
        /// </summary>
        private double? mOmega2;
        public double? omega2
        {
            get
            {
                CheckFullyBuilt();
                return mOmega2;
            }

            set
            {
                CheckStillBuilding();
                mOmega2 = value;
            }
        }

        private double? mOmega3;
        public double? omega3
        {
            get
            {
                CheckFullyBuilt();
                return mOmega3;
            }

            set
            {
                CheckStillBuilding();
                mOmega3 = value;
            }
        }

        private double? mOmega1r;
        public double? omega1r
        {
            get
            {
                CheckFullyBuilt();
                return mOmega1r;
            }

            set
            {
                CheckStillBuilding();
                mOmega1r = value;
            }
        }

        private double? mOmega1t;
        public double? omega1t
        {
            get
            {
                CheckFullyBuilt();
                return mOmega1t;
            }

            set
            {
                CheckStillBuilding();
                mOmega1t = value;
            }
        }

        /// <summary>
        /// Until assigned, each transverse-load kind holds the enum's default value.
        /// </summary>
        private ETransverseLoad mTransverseLoadr;
        public ETransverseLoad TransverseLoadr
        {
            get
            {
                CheckFullyBuilt();
                return mTransverseLoadr;
            }

            set
            {
                CheckStillBuilding();
                mTransverseLoadr = value;
            }
        }

        private ETransverseLoad mTransverseLoadt;
        public ETransverseLoad TransverseLoadt
        {
            get
            {
                CheckFullyBuilt();
                return mTransverseLoadt;
            }

            set
            {
                CheckStillBuilding();
                mTransverseLoadt = value;
            }
        }

        /// <summary>
        /// Returns true when every non-zero r-axis moment in mMr has the same sign; zero slots are
        /// skipped and neither start nor break the run. For example, {10, 0, 5, 3, 8} gives true,
        /// {10, 4, -2, 0, 6} returns false on reaching -2, and an all-zero array gives true.
        /// </summary>
        public bool IsSingleCurvature
        {
            get
            {
                CheckFullyBuilt();
                int? CurrentSign = null;
                for (int i = 0; i < mMr.Length; i++)
                {
                    // Math.Sign returns -1, 0 or 1, so only an exact 0.0 is skipped; any tiny
                    // non-zero moment still counts toward the sign check.
                    var CheckSign = Math.Sign(mMr[i]);
                    if (CheckSign != 0)
                    {
                        // The first non-zero moment fixes the reference sign, and each later
                        // non-zero moment must match it.
                        if (CurrentSign == null) CurrentSign = CheckSign;
                        else if (CheckSign != CurrentSign) return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Mfgr, Mftr, Mfgt and Mftt are stored exactly as supplied; nothing in this class derives
        /// them from other fields.
        /// </summary>
        private double mMfgr;
        public double Mfgr
        {
            get
            {
                CheckFullyBuilt();
                return mMfgr;
            }

            set
            {
                CheckStillBuilding();
                mMfgr = value;
            }
        }

        private double mMftr;
        public double Mftr
        {
            get
            {
                CheckFullyBuilt();
                return mMftr;
            }

            set
            {
                CheckStillBuilding();
                mMftr = value;
            }
        }
        
        private double mMfgt;
        public double Mfgt
        {
            get
            {
                CheckFullyBuilt();
                return mMfgt;
            }

            set
            {
                CheckStillBuilding();
                mMfgt = value;
            }
        }

        private double mMftt;
        public double Mftt
        {
            get
            {
                CheckFullyBuilt();
                return mMftt;
            }

            set
            {
                CheckStillBuilding();
                mMftt = value;
            }
        }

        /// <summary>
        /// The axial and shear sums are stored as given and not computed here.
        /// </summary>
        private double mSumCf;
        public double SumCf
        {
            get
            {
                CheckFullyBuilt();
                return mSumCf;
            }

            set
            {
                CheckStillBuilding();
                mSumCf = value;
            }
        }

        private double mSumVfr;
        public double SumVfr
        {
            get
            {
                CheckFullyBuilt();
                return mSumVfr;
            }

            set
            {
                CheckStillBuilding();
                mSumVfr = value;
            }
        }

        private double mSumVft;
        public double SumVft
        {
            get
            {
                CheckFullyBuilt();
                return mSumVft;
            }

            set
            {
                CheckStillBuilding();
                mSumVft = value;
            }
        }

        /// <summary>
        /// Deltafr and Deltaft are plain stored values under the same builder checks.
        /// </summary>
        private double mDeltafr;
        public double Deltafr
        {
            get
            {
                CheckFullyBuilt();
                return mDeltafr;
            }

            set
            {
                CheckStillBuilding();
                mDeltafr = value;
            }
        }

        private double mDeltaft;
        public double Deltaft
        {
            get
            {
                CheckFullyBuilt();
                return mDeltaft;
            }

            set
            {
                CheckStillBuilding();
                mDeltaft = value;
            }
        }

        /// <summary>
        /// A null default separates a serviceability moment that was never supplied from an
        /// explicit zero.
        /// </summary>
        private double? mMserr = null;
        public double? Mserr
        {
            get
            {
                CheckFullyBuilt();
                return mMserr;
            }

            set
            {
                CheckStillBuilding();
                mMserr = value;
            }
        }

        private double? mMsert = null;
        public double? Msert
        {
            get
            {
                CheckFullyBuilt();
                return mMsert;
            }

            set
            {
                CheckStillBuilding();
                mMsert = value;
            }
        }

        /// <summary>
        /// The load type starts as Factored unless changed while building.
        /// </summary>
        private EForceType mType = EForceType.Factored;
        /// <summary>
        /// The five slots hold M1r, Ma, Mb, Mc and M2r in that order; all start at zero, so an
        /// unset moment counts as zero in IsSingleCurvature.
        /// </summary>
        private double[] mMr = new double[5] { 0, 0, 0, 0, 0 };
        private bool? m_UniaxialMomentInt = false;
        private bool? m_UniaxialMomentInr = false;
        private bool? m_IsBendingMomentLinearInr = false;
    }
}
