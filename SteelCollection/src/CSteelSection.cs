/*
 * Base of the section shapes kept by CSteelSections. It holds a name, a shape tag and numeric
 * section properties that start at zero and change only through their setters or in derived
 * classes, since the fields are protected. Derived shapes supply segment length, thickness and
 * rigidity, from which the base derives slenderness. A few values are computed on each read: radii
 * of gyration as the square root of a second moment over area, and shear-center coordinates
 * rotated by AngleP. Legacy, new and cover-plate members are virtual defaults returning zero or
 * eRigid0, so any shape that does not override them answers with those.
 */
using System;
using MathExtensions;

namespace SteelCollection
{
    //<summary>
    //Defines section attributes and functions
    //</summary>
    internal abstract class CSteelSection : ISteelSection
    {
        #region fields

        private string mName;
        private ESteelSectionShape mShape;
        /// <summary>
        /// Protected so derived shapes can fill these directly; nothing in this class computes
        /// them, so each reads zero until set.
        /// </summary>
        protected double mArea;
        protected double mAwr;
        protected double mAwt;
        protected double mCw;
        protected double mIrr;
        protected double mItt;
        protected double mIrt;
        /// <summary>
        /// Read as a rotation angle in radians by Rsc and Tsc, because Math.Cos and Math.Sin take
        /// radians.
        /// </summary>
        protected double mAngleP;
        protected double mIrrP;
        protected double mIttP;
        protected double mJ;
        protected double mJrrP;
        protected double mJttP;
        protected double mr0;
        protected double mRgc;
        protected double mTgc;
        /// <summary>
        /// Shear-center coordinates before rotation; Rsc and Tsc rotate them by AngleP on every
        /// read.
        /// </summary>
        protected double mRscP;
        protected double mTscP;
        protected double mTormod;
        protected double mZrr;
        protected double mZtt;
        protected double mZrrP;
        protected double mZttP;
        /// <summary>
        /// Each Pos/Neg pair holds two separate stored values; the base never derives one from the
        /// other.
        /// </summary>
        protected double mSrrPos;
        protected double mSrrNeg;
        protected double mSttPos;
        protected double mSttNeg;
        protected double mSrrPPos;
        protected double mSrrPNeg;
        protected double mSttPPos;
        protected double mSttPNeg;

        #endregion

        #region Abstract Methods

        /// <summary>
        /// Implemented per shape; GetSegmentSlenderness divides length by thickness, so for a given
        /// segment both must describe the same element.
        /// </summary>
        public abstract double GetSegmentLength(ESectionSegment Segment);
        public abstract double GetSegmentThickness(ESectionSegment Segment);
        public abstract ERigid GetSegmentRigidity(ESectionSegment Segment);

        #endregion
        #region Contructors

        /// <summary>
        /// Sets only the name and shape; every numeric property remains zero until a setter or a
        /// derived class assigns it.
        /// </summary>
        public CSteelSection(string Name, ESteelSectionShape Shape)
        {
            this.mName = Name;
            this.mShape = Shape;
        }

        #endregion

        #region ISteelSection Members

        /// <summary>
        /// Name and Shape have no setters, so they keep the constructor values; CSteelSections.Get
        /// matches Name ignoring case.
        /// </summary>
        public string Name
        {
            get
            {
                return this.mName;
            }
        }

        public double Area
        {
            get
            {
                return this.mArea;
            }
            set
            {
                this.mArea = value;
            }
        }

        public double Awr
        {
            get
            {
                return this.mAwr;
            }
            set
            {
                this.mAwr = value;
            }
        }

        public double Awt
        {
            get
            {
                return this.mAwt;
            }
            set
            {
                this.mAwt = value;
            }
        }

        public double Cw
        {
            get
            {
                return this.mCw;
            }
            set
            {
                this.mCw = value;
            }
        }

        public double Irr
        {
            get
            {
                return this.mIrr;
            }
            set
            {
                this.mIrr = value;
            }
        }

        public double Itt
        {
            get
            {
                return this.mItt;
            }
            set
            {
                this.mItt = value;
            }
        }

        public double Irt
        {
            get
            {
                return this.mIrt;
            }
            set
            {
                this.mIrt = value;
            }
        }

        public double AngleP
        {
            get
            {
                return this.mAngleP;
            }
            set
            {
                this.mAngleP = value;
            }
        }

        public double IrrP
        {
            get
            {
                return this.mIrrP;
            }
            set
            {
                this.mIrrP = value;
            }
        }

        public double IttP
        {
            get
            {
                return this.mIttP;
            }
            set
            {
                this.mIttP = value;
            }
        }

        public double J
        {
            get
            {
                return this.mJ;
            }
            set
            {
                this.mJ = value;
            }
        }

        public double JrrP
        {
            get
            {
                return this.mJrrP;
            }
            set
            {
                this.mJrrP = value;
            }
        }

        public double JttP
        {
            get
            {
                return this.mJttP;
            }
            set
            {
                this.mJttP = value;
            }
        }

        public double r0
        {
            get
            {
                return this.mr0;
            }
            set
            {
                this.mr0 = value;
            }
        }

        public double Rgc
        {
            get
            {
                return this.mRgc;
            }
            set
            {
                this.mRgc = value;
            }
        }

        public double RscP
        {
            get
            {
                return this.mRscP;
            }
            set
            {
                this.mRscP = value;
            }
        }

        public ESteelSectionShape Shape
        {
            get
            {
                return this.mShape;
            }
        }

        public double TscP
        {
            get
            {
                return this.mTscP;
            }
            set
            {
                this.mTscP = value;
            }
        }

        /// <summary>
        /// Rotates the point (RscP, TscP) by AngleP: cos(-a) equals cos a and sin(-a) equals -sin
        /// a, so Rsc = RscP cos a - TscP sin a. Example: AngleP pi/2, RscP 1 and TscP 0 give Rsc 0.
        /// </summary>
        public double Rsc
        {
            get
            {
                return this.mRscP * Math.Cos(- this.mAngleP) + this.mTscP * Math.Sin(- this.mAngleP);
            }
        }

        /// <summary>
        /// Second row of the same rotation, Tsc = RscP sin a + TscP cos a; the example above gives
        /// Tsc 1. Neither value is stored, so changing AngleP, RscP or TscP changes both at once.
        /// </summary>
        public double Tsc
        {
            get
            {
                return - this.mRscP * Math.Sin(- this.mAngleP) + this.mTscP * Math.Cos(- this.mAngleP);
            }
        }

        /// <summary>
        /// Centroid offset read by the derived
        /// GetTwiceDistanceCentroidToInsideFaceCompressionFlange overrides; it must be set before
        /// they give meaningful results.
        /// </summary>
        public double Tgc
        {
            get
            {
                return this.mTgc;
            }
            set
            {
                this.mTgc = value;
            }
        }

        public double Tormod
        {
            get
            {
                return this.mTormod;
            }
            set
            {
                this.mTormod = value;
            }
        }

        public double Zrr
        {
            get
            {
                return this.mZrr;
            }
            set
            {
                this.mZrr = value;
            }
        }

        public double Ztt
        {
            get
            {
                return this.mZtt;
            }
            set
            {
                this.mZtt = value;
            }
        }

        public double ZrrP
        {
            get
            {
                return this.mZrrP;
            }
            set
            {
                this.mZrrP = value;
            }
        }

        public double ZttP
        {
            get
            {
                return this.mZttP;
            }
            set
            {
                this.mZttP = value;
            }
        }

        public double SrrPos
        {
            get
            {
                return this.mSrrPos;
            }
            set
            {
                this.mSrrPos = value;
            }
        }

        public double SrrNeg
        {
            get
            {
                return this.mSrrNeg;
            }
            set
            {
                this.mSrrNeg = value;
            }
        }

        public double SttPos
        {
            get
            {
                return this.mSttPos;
            }
            set
            {
                this.mSttPos = value;
            }
        }

        public double SttNeg
        {
            get
            {
                return this.mSttNeg;
            }
            set
            {
                this.mSttNeg = value;
            }
        }

        public double SrrPPos
        {
            get
            {
                return this.mSrrPPos;
            }
            set
            {
                this.mSrrPPos = value;
            }
        }

        public double SrrPNeg
        {
            get
            {
                return this.mSrrPNeg;
            }
            set
            {
                this.mSrrPNeg = value;
            }
        }

        public double SttPPos
        {
            get
            {
                return this.mSttPPos;
            }
            set
            {
                this.mSttPPos = value;
            }
        }

        public double SttPNeg
        {
            get
            {
                return this.mSttPNeg;
            }
            set
            {
                this.mSttPNeg = value;
            }
        }

        public double RrrP
        {
            get
            {
                // Zero area returns 0 instead of dividing; otherwise the radius is sqrt(IrrP /
                // Area), e.g. IrrP 100 and Area 4 give 5. A negative ratio would make Math.Sqrt
                // return NaN. CSteelI2CSection takes the smaller of RrrP and RttP from a helper
                // channel.
                if (MathEx.IsZero(this.mArea)) return 0;
                return Math.Sqrt(this.mIrrP / this.mArea);
            }
        }

        public double RttP
        {
            get
            {
                if (MathEx.IsZero(this.mArea)) return 0;
                // Same guard and formula, using IttP.
                return Math.Sqrt(this.mIttP / this.mArea);
            }
        }

        public double Rrr
        {
            get
            {
                // Uses Irr rather than IrrP; CSteelI2CSection reads Rtt and Rrr of its helper
                // channel for its two built-up property sets.
                if (MathEx.IsZero(this.mArea)) return 0;
                return Math.Sqrt(this.mIrr / this.mArea);
            }
        }

        public double Rtt
        {
            get
            {
                if (MathEx.IsZero(this.mArea)) return 0;
                return Math.Sqrt(this.mItt / this.mArea);
            }
        }
        public virtual double GetSegmentSlenderness(ESectionSegment Segment)
        {
            return this.GetSegmentLength(Segment) / this.GetSegmentThickness(Segment);
        }

        #endregion

        #region ISteelSection Legacy members

        /// <summary>
        /// Legacy defaults return zero; CSteelISection, CSteelZSection and
        /// CSteelIWithChannelCapSection override all six, while the L and T sections keep these
        /// zeros.
        /// </summary>
        public virtual double GetDistanceBetweenFlangeCentroids()
        {
            return 0;
        }

        public virtual double GetTwiceDistanceCentroidToInsideFaceCompressionFlange(bool PositiveMoment)
        {
            return 0;
        }

        public virtual double GetClearDistanceBetweenFlanges()
        {
            return 0;
        }

        /// <summary>
        /// Both outputs are assigned because out parameters must be set before returning.
        /// </summary>
        public virtual void GetCompressionFlange(bool PositiveMoment, out double Width, out double Thickness)
        {
            Width = 0;
            Thickness = 0;
        }

        public virtual double GetFullNominalDepth()
        {
            return 0;
        }

        public virtual double GetOverallWebThickness()
        {
            return 0;
        }

        #endregion

        #region ISteelSection New Members

        /// <summary>
        /// The default answer is zero unless a derived shape overrides it.
        /// </summary>
        public virtual double GetTwiceDistancePlasticNeutralAxisToInsideFaceCompressionFlange(bool PositiveMoment)
        {
            return 0;
        }

        /// <summary>
        /// False by default; a shape must override this to be treated as a box.
        /// </summary>
        public virtual bool ConsiderAsBox
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region ISteelSection ICoverPlate Members

        /// <summary>
        /// Cover-plate segment defaults: zero length, zero thickness and eRigid0 rigidity.
        /// </summary>
        public virtual double GetICoverPlateSegmentLength(EICoverPlateSectionSegment Segment)
        {
            return 0;
        }

        public virtual double GetICoverPlateSegmentThickness(EICoverPlateSectionSegment Segment)
        {
            return 0;
        }

        public virtual ERigid GetICoverPlateSegmentRigidity(EICoverPlateSectionSegment Segment)
        {
            return ERigid.eRigid0;
        }

        public virtual double GetICoverPlateSegmentSlenderness(EICoverPlateSectionSegment Segment)
        {
            // Thickness is read once and checked first, so a shape without cover-plate overrides
            // gets slenderness 0 rather than 0/0, which would be NaN.
            double Thickness = this.GetICoverPlateSegmentThickness(Segment);
            if (MathEx.IsZero(Thickness)) return 0;
            return this.GetICoverPlateSegmentLength(Segment) / Thickness;
        }

        #endregion
    }
}
