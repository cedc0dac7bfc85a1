/*
 * Holds force results for one station as values that are written in a building phase and read
 * afterwards. Every getter first calls CheckFullyBuilt, and every setter, SetTorqueCount and
 * SetTorque first call CheckStillBuilding, so those two checks decide which calls each phase
 * allows. Most values are independent fields paired by an r or t suffix, and the r and t moments
 * are kept in two five-slot arrays behind named properties. Torques go into an array that
 * SetTorqueCount must size before SetTorque can fill it and GetTorque can read it.
 */
using System;

namespace Bentley.Structural.AiscSteelDesign
{
    public class CForce : Structural.SteelDesign.CForceBase
    {
        /// <summary>
        /// Starts as WithoutTransverseLoad, so a force that never sets TransverseLoadr reports that
        /// value once built; the r and t settings are separate fields and setting one leaves the
        /// other unchanged.
        /// </summary>
        private ETransverseLoad mTransverseLoadr = ETransverseLoad.WithoutTransverseLoad;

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

        private ETransverseLoad mTransverseLoadt = ETransverseLoad.WithoutTransverseLoad;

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
        /// Allocates the torque array exactly once. A count of zero or less throws, and a second
        /// call throws even with the same count, so the size cannot change after the first success.
        /// For example, SetTorqueCount(3) allows indices 0, 1 and 2, and each slot holds Torque's
        /// default value until SetTorque assigns it.
        /// </summary>
        public void SetTorqueCount(int count)
        {
            CheckStillBuilding();

            if (count > 0)
            {
                if (mTorques == null)
                {
                    mTorques = new Torque[count];
                }
                else
                {
                    throw (new Exception(String.Format("Torque array is already set. SetTorqueCount probably is being called more than once.")));
                }
            }
            else
            {
                throw (new Exception(String.Format("SetTorqueCount is called with an invalid number {0}.", count)));
            }
        }

        /// <summary>
        /// Returns 0 instead of throwing when SetTorqueCount was never called, so a loop from 0 to
        /// NumberOfTorques - 1 simply runs zero times.
        /// </summary>
        public int NumberOfTorques
        {
            get
            {
                CheckFullyBuilt();
                return (mTorques == null) ? 0 : (mTorques.GetLength(0));
            }
        }

        /// <summary>
        /// Writes one slot of the array sized by SetTorqueCount. Before that call the size is taken
        /// as 0, so every index is rejected. With a count of 3, index 3 or -1 throws and the
        /// message reports size 3. A slot may be written more than once, and the last write is
        /// kept.
        /// </summary>
        public void SetTorque(int index, Torque torque)
        {
            CheckStillBuilding();
            int size = (mTorques == null) ? 0 : (mTorques.GetLength(0));
            if (0 <= index && index < size)
            {
                mTorques[index] = torque;
            }
            else
            {
                throw (new Exception(String.Format("index {0} is out of bound. Size of the Torque array is {1}.", index, size)));
            }
        }

        /// <summary>
        /// Bounds the index by NumberOfTorques, which is 0 when no array exists, so one test covers
        /// both a bad index and an unsized array. A slot that was allocated but never assigned
        /// returns Torque's default value.
        /// </summary>
        public Torque GetTorque(int index)
        {
            CheckFullyBuilt();

            if (0 <= index && index < NumberOfTorques)
            {
                return (mTorques[index]);
            }
            else
            {
                throw (new Exception(String.Format("Either the index {0} is out of bound or Torque array is not allocated yet. Size of the Torque array is {1}.", index, NumberOfTorques)));
            }
        }

        /// <summary>
        /// Stored exactly as given, with no range or NaN check; if it is never set it reads as 0.0.
        /// </summary>
        private double mStationLocation;
        public double StationLocation
        {
            get
            {
                CheckFullyBuilt();
                return mStationLocation;
            }

            set
            {
                CheckStillBuilding();
                mStationLocation = value;
            }
        }

        /// <summary>
        /// Nullable and null until set, so callers must tell null apart from 0.0. The same holds
        /// for PhiTwoDash and PhiThreeDash. A setter may also store null explicitly.
        /// </summary>
        private double? mPhiOneDash;
        public double? PhiOneDash
        {
            get
            {
                CheckFullyBuilt();
                return mPhiOneDash;
            }

            set
            {
                CheckStillBuilding();
                mPhiOneDash = value;
            }
        }

        private double? mPhiTwoDash;
        public double? PhiTwoDash
        {
            get
            {
                CheckFullyBuilt();
                return mPhiTwoDash;
            }

            set
            {
                CheckStillBuilding();
                mPhiTwoDash = value;
            }
        }

        private double? mPhiThreeDash;
        public double? PhiThreeDash
        {
            get
            {
                CheckFullyBuilt();
                return mPhiThreeDash;
            }

            set
            {
                CheckStillBuilding();
                mPhiThreeDash = value;
            }
        }

        /// <summary>
        /// Cmr and Cmt, like Cbr and Cbt further down, start as null. The plain double fields
        /// around them start at 0.0 instead.
        /// </summary>
        private double? mCmr;
        public double? Cmr
        {
            get
            {
                CheckFullyBuilt();
                return mCmr;
            }

            set
            {
                CheckStillBuilding();
                mCmr = value;
            }
        }

        private double? mCmt;
        public double? Cmt
        {
            get
            {
                CheckFullyBuilt();
                return mCmt;
            }

            set
            {
                CheckStillBuilding();
                mCmt = value;
            }
        }

        /// <summary>
        /// From here on, each r/t pair of plain doubles keeps whatever the builder assigns, with no
        /// sign or range check, and reads as 0.0 when left unset.
        /// </summary>
        private double mDeltaHr;
        public double DeltaHr
        {
            get
            {
                CheckFullyBuilt();
                return mDeltaHr;
            }

            set
            {
                CheckStillBuilding();
                mDeltaHr = value;
            }
        }

        private double mDeltaHt;
        public double DeltaHt
        {
            get
            {
                CheckFullyBuilt();
                return mDeltaHt;
            }

            set
            {
                CheckStillBuilding();
                mDeltaHt = value;
            }
        }

        private double mPnt;
        public double Pnt
        {
            get
            {
                CheckFullyBuilt();
                return mPnt;
            }

            set
            {
                CheckStillBuilding();
                mPnt = value;
            }
        }

        private double mPlt;
        public double Plt
        {
            get
            {
                CheckFullyBuilt();
                return mPlt;
            }

            set
            {
                CheckStillBuilding();
                mPlt = value;
            }
        }

        /// <summary>
        /// These four moment fields are independent. None is derived from another or from the mMr
        /// and mMt arrays in this class.
        /// </summary>
        private double mMntr;
        public double Mntr
        {
            get
            {
                CheckFullyBuilt();
                return mMntr;
            }

            set
            {
                CheckStillBuilding();
                mMntr = value;
            }
        }

        private double mMltr;
        public double Mltr
        {
            get
            {
                CheckFullyBuilt();
                return mMltr;
            }

            set
            {
                CheckStillBuilding();
                mMltr = value;
            }
        }

        private double mMntt;
        public double Mntt
        {
            get
            {
                CheckFullyBuilt();
                return mMntt;
            }

            set
            {
                CheckStillBuilding();
                mMntt = value;
            }
        }

        private double mMltt;
        public double Mltt
        {
            get
            {
                CheckFullyBuilt();
                return mMltt;
            }

            set
            {
                CheckStillBuilding();
                mMltt = value;
            }
        }

        /// <summary>
        /// Stored as supplied: nothing in this class adds up Pnt values, so SumPnt is whatever the
        /// builder assigned.
        /// </summary>
        private double mSumPnt;
        public double SumPnt
        {
            get
            {
                CheckFullyBuilt();
                return mSumPnt;
            }

            set
            {
                CheckStillBuilding();
                mSumPnt = value;
            }
        }

        private double mPfmr;
        public double Pfmr
        {
            get
            {
                CheckFullyBuilt();
                return mPfmr;
            }

            set
            {
                CheckStillBuilding();
                mPfmr = value;
            }
        }

        private double mPfmt;
        public double Pfmt
        {
            get
            {
                CheckFullyBuilt();
                return mPfmt;
            }

            set
            {
                CheckStillBuilding();
                mPfmt = value;
            }
        }

        /// <summary>
        /// Like SumPnt, this is supplied from outside rather than accumulated from DeltaHr or
        /// DeltaHt here.
        /// </summary>
        private double mSumHr;
        public double SumHr
        {
            get
            {
                CheckFullyBuilt();
                return mSumHr;
            }

            set
            {
                CheckStillBuilding();
                mSumHr = value;
            }
        }

        private double mSumHt;
        public double SumHt
        {
            get
            {
                CheckFullyBuilt();
                return mSumHt;
            }

            set
            {
                CheckStillBuilding();
                mSumHt = value;
            }
        }

        /// <summary>
        /// Null until set; a caller reading Cbr or Cbt must handle the null case before using the
        /// value in arithmetic.
        /// </summary>
        private double? mCbr;
        public double? Cbr
        {
            get
            {
                CheckFullyBuilt();
                return mCbr;
            }

            set
            {
                CheckStillBuilding();
                mCbr = value;
            }
        }

        private double? mCbt;
        public double? Cbt
        {
            get
            {
                CheckFullyBuilt();
                return mCbt;
            }

            set
            {
                CheckStillBuilding();
                mCbt = value;
            }
        }

        /// <summary>
        /// Five t-direction moments kept in one array: slot 0 backs M0t, then M25t, M50t and M75t,
        /// and slot 4 backs M100t. The array is created with the object and a new double array
        /// starts at zeros, so unset slots read as 0.0.
        /// </summary>
        private double[] mMt = new double[5];

        public double M0t
        {
            get
            {
                CheckFullyBuilt();
                return mMt[0];
            }

            set
            {
                CheckStillBuilding();
                mMt[0] = value;
            }
        }

        public double M25t
        {
            get
            {
                CheckFullyBuilt();
                return mMt[1];
            }

            set
            {
                CheckStillBuilding();
                mMt[1] = value;
            }
        }

        public double M50t
        {
            get
            {
                CheckFullyBuilt();
                return mMt[2];
            }

            set
            {
                CheckStillBuilding();
                mMt[2] = value;
            }
        }

        public double M75t
        {
            get
            {
                CheckFullyBuilt();
                return mMt[3];
            }

            set
            {
                CheckStillBuilding();
                mMt[3] = value;
            }
        }

        public double M100t
        {
            get
            {
                CheckFullyBuilt();
                return mMt[4];
            }

            set
            {
                CheckStillBuilding();
                mMt[4] = value;
            }
        }

        /// <summary>
        /// A separate field; nothing here derives it from the five slots of mMt, so it holds only
        /// what the builder sets.
        /// </summary>
        private double mMmaxt;
        public double MMaxt
        {
            get
            {
                CheckFullyBuilt();
                return mMmaxt;
            }

            set
            {
                CheckStillBuilding();
                mMmaxt = value;
            }
        }

        /// <summary>
        /// Same five-slot layout as mMt for the r direction, from M0r in slot 0 to M100r in slot 4.
        /// IsReverseCurvature scans only this array.
        /// </summary>
        private double[] mMr = new double[5];

        public double M0r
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

        public double M25r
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

        public double M50r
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

        public double M75r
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

        public double M100r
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
        /// Set directly, like MMaxt, and not computed from the mMr slots.
        /// </summary>
        private double mMmaxr;
        public double MMaxr
        {
            get
            {
                CheckFullyBuilt();
                return mMmaxr;
            }

            set
            {
                CheckStillBuilding();
                mMmaxr = value;
            }
        }

        /// <summary>
        /// Compares Mr with zero using &gt;=, so a value of exactly 0.0 counts as positive. It
        /// reads Mr, not the mMr slots.
        /// </summary>
        public bool PositiveMomentr
        {
            get
            {
                CheckFullyBuilt();
                return Mr >= 0.0;
            }
        }

        /// <summary>
        /// Same test for Mt with no tolerance, so a tiny negative value such as -1e-12 gives false.
        /// </summary>
        public bool PositiveMomentt
        {
            get
            {
                CheckFullyBuilt();
                return Mt >= 0.0;
            }
        }

        /// <summary>
        /// True when the r-direction slots change sign. The first slot counted as nonzero sets the
        /// reference sign, zero slots are skipped, and the first later slot with the opposite sign
        /// returns true. For example, {2, 0, -1, 0, 0} sets sign 1 at slot 0, skips slot 1 and
        /// returns true at slot 2, while {0, 3, 0, 5, 0} and all zeros return false. A NaN slot
        /// makes Math.Sign throw ArithmeticException.
        /// </summary>
        public bool IsReverseCurvature
        {
            get
            {
                CheckFullyBuilt();
                {
                    // 0 means no counted slot has been seen yet; after that it holds +1 or -1 from
                    // the first counted slot.
                    int sign = 0;
                    for (int i = 0; i < mMr.Length; ++i)
                    {
                        int tmp = Math.Sign(mMr[i]);
                        // Both tests must pass: Math.Sign alone would count any nonzero value,
                        // while MathEx.IsZero can also set aside values it treats as zero.
                        if (tmp != 0 && MathExtensions.MathEx.IsZero(mMr[i]) == false)
                        {
                            if (sign == 0)
                            {
                                sign = tmp;
                            }
                            else if (sign != tmp)
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// The stress and the area below are independent fields set separately; nothing here checks
        /// that they belong together.
        /// </summary>
        private double mMaximumCompressiveStress;
        public double MaximumCompressiveStress
        {
            get
            {
                CheckFullyBuilt();
                return mMaximumCompressiveStress;
            }

            set
            {
                CheckStillBuilding();
                mMaximumCompressiveStress = value;
            }
        }

        private double mSectionAreaAtMaximumCompressiveStress;
        public double SectionAreaAtMaximumCompressiveStress
        {
            get
            {
                CheckFullyBuilt();
                return mSectionAreaAtMaximumCompressiveStress;
            }
            set
            {
                CheckStillBuilding();
                mSectionAreaAtMaximumCompressiveStress = value;
            }
        }

        /// <summary>
        /// Top and bottom flange stresses are separate fields with no sign convention enforced, so
        /// each is read back exactly as written.
        /// </summary>
        private double mTopFlangeMaximumFlexuralStress;
        public double TopFlangeMaximumFlexuralStress
        {
            get
            {
                CheckFullyBuilt();
                return mTopFlangeMaximumFlexuralStress;
            }

            set
            {
                CheckStillBuilding();
                mTopFlangeMaximumFlexuralStress = value;
            }
        }

        private double mBottomFlangeMaximumFlexuralStress;
        public double BottomFlangeMaximumFlexuralStress
        {
            get
            {
                CheckFullyBuilt();
                return mBottomFlangeMaximumFlexuralStress;
            }

            set
            {
                CheckStillBuilding();
                mBottomFlangeMaximumFlexuralStress = value;
            }
        }

        /// <summary>
        /// Six flange moments, for the top and bottom flange at max, mid and min section. Each is
        /// an independent field that defaults to 0.0, and none is taken from the mMr or mMt arrays.
        /// </summary>
        private double mTopFlangeMomentAtMaxSection;
        public double TopFlangeMomentAtMaxSection
        {
            get
            {
                CheckFullyBuilt();
                return mTopFlangeMomentAtMaxSection;
            }

            set
            {
                CheckStillBuilding();
                mTopFlangeMomentAtMaxSection = value;
            }
        }

        private double mTopFlangeMomentAtMidSection;
        public double TopFlangeMomentAtMidSection
        {
            get
            {
                CheckFullyBuilt();
                return mTopFlangeMomentAtMidSection;
            }

            set
            {
                CheckStillBuilding();
                mTopFlangeMomentAtMidSection = value;
            }
        }

        private double mTopFlangeMomentAtMinSection;
        public double TopFlangeMomentAtMinSection
        {
            get
            {
                CheckFullyBuilt();
                return mTopFlangeMomentAtMinSection;
            }

            set
            {
                CheckStillBuilding();
                mTopFlangeMomentAtMinSection = value;
            }
        }

        private double mBottomFlangeMomentAtMaxSection;
        public double BottomFlangeMomentAtMaxSection
        {
            get
            {
                CheckFullyBuilt();
                return mBottomFlangeMomentAtMaxSection;
            }

            set
            {
                CheckStillBuilding();
                mBottomFlangeMomentAtMaxSection = value;
            }
        }

        private double mBottomFlangeMomentAtMidSection;
        public double BottomFlangeMomentAtMidSection
        {
            get
            {
                CheckFullyBuilt();
                return mBottomFlangeMomentAtMidSection;
            }

            set
            {
                CheckStillBuilding();
                mBottomFlangeMomentAtMidSection = value;
            }
        }

        private double mBottomFlangeMomentAtMinSection;
        public double BottomFlangeMomentAtMinSection
        {
            get
            {
                CheckFullyBuilt();
                return mBottomFlangeMomentAtMinSection;
            }

            set
            {
                CheckStillBuilding();
                mBottomFlangeMomentAtMinSection = value;
            }
        }

        /// <summary>
        /// Both flags are false until set. The R and T flags are stored separately, and nothing
        /// here relates them to MMaxr or MMaxt.
        /// </summary>
        private bool mIsAngleRestrainedOnlyAtMaximumMomentR;
        public bool IsAngleRestrainedOnlyAtMaximumMomentR
        {
            get
            {
                CheckFullyBuilt();
                return mIsAngleRestrainedOnlyAtMaximumMomentR;
            }
            set
            {
                CheckStillBuilding();
                mIsAngleRestrainedOnlyAtMaximumMomentR = value;
            }
        }

        private bool mIsAngleRestrainedOnlyAtMaximumMomentT;
        public bool IsAngleRestrainedOnlyAtMaximumMomentT
        {
            get
            {
                CheckFullyBuilt();
                return mIsAngleRestrainedOnlyAtMaximumMomentT;
            }
            set
            {
                CheckStillBuilding();
                mIsAngleRestrainedOnlyAtMaximumMomentT = value;
            }
        }

        /// <summary>
        /// Null until SetTorqueCount runs, and its length never changes after that. It is reached
        /// only through the torque members above, which treat null as size 0.
        /// </summary>
        private Torque[] mTorques;
    }
}
