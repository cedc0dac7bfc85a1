/*
 * The abstract base for a designed member. It holds the section, material and length, and builds
 * one geometry calculator chosen by the section's shape. Derived designers read section
 * properties, material constants and geometric quantities through its protected getters. The
 * geometric getters delegate to the calculator picked at construction. The section getters read
 * the section object directly. The cosine and sine of the section's principal angle are cached
 * once, so PrincipalToLocal can rotate principal-axis pairs without recomputing them.
 */
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;
using System;

namespace SteelDesignLibrary
{
    public abstract class CMember : IMemberDesignCriteria
    {
        /// <summary>
        /// Maps each EShape to its calculator class. The `as` casts give null rather than throwing
        /// when the section object does not implement the named interface, so a section's Shape
        /// must agree with its runtime type.
        /// </summary>
        private CSectionGeometricDesignCalculations CreateSectionGeometricDesignCalculations(ISection Section)
        {
            switch (Section.Shape)
            {
                case EShape.I:
                    return new CSectionIGeometricDesignCalculations(Section as ISectionI);

                case EShape.Box:
                    return new CSectionBoxGeometricDesignCalculations(Section as ISectionBox);

                case EShape.CircularTube:
                    return new CSectionCHGeometricDesignCalculations(Section as ISectionCH);

                // Shapes listed together share one calculator and cast to the same interface.
                case EShape.Angle:
                case EShape.SinglePlateChannel:
                    return new CSectionLGeometricDesignCalculations(Section as ISectionL);

                case EShape.Tee:
                    return new CSectionTGeometricDesignCalculations(Section as ISectionT);

                case EShape.BuiltUpI:
                case EShape.AnyCustomI:
                    return new CSectionBuiltUpIGeometricDesignCalculations(Section as ISectionBuiltUpI);

                case EShape.Channel:
                    return new CSectionCGeometricDesignCalculations(Section as ISectionC);

                case EShape.Zed:
                    return new CSectionZGeometricDesignCalculations(Section as ISectionZ);

                case EShape.Custom:
                    return new CSectionCustomGeometricDesignCalculations(Section as ISectionCustom);

                case EShape.DoubleAngle:
                    return new CSectionDoubleAngleGeometricDesignCalculations(Section as ISectionDoubleAngle);

                case EShape.I2C:
                    return new CSectionI2CGeometricDesignCalculations(Section as ISectionI2C);

                // These solid shapes get the base calculator, the same one the default branch
                // returns.
                case EShape.SolidRectangle:
                case EShape.SolidCircle:
                    return new CSectionGeometricDesignCalculations(Section);

                case EShape.IWithChannelCaps:
                    return new CSectionIWithChannelCapGeometricDesignCalculations(Section as ISectionIWithChannelCap);

                case EShape.IWithCoverPlates:
                    return new CSectionIWithCoverPlatesGeometricCalculations(Section as ISectionIWithCoverPlates);

                case EShape.IWeldedWithCoverPlates:
                    return new CSectionIWeldedWithCoverPlatesGeometricCalculations(Section as ISectionIWeldedWithCoverPlates);

                case EShape.ColdFormedRectangularTube:
                case EShape.ColdFormedSquareTube:
                    return new CSectionCFRectangularTubeGeometricDesignCalculations(Section as ISectionColdFormedRectangularTube);

                case EShape.ColdFormedC:
                case EShape.ColdFormedCWithLips:
                    return new CSectionCFCWithoutLipsGeometricDesignCalculations(Section as ISectionColdFormedCWithoutLips);

                case EShape.ColdFormedZWithLips:
                case EShape.ColdFormedZWithoutLips:
                    return new CSectionCFZWithoutLipsGeometricDesignCalculations(Section as ISectionColdFormedZWithoutLips);

                case EShape.ColdFormedHat:
                    return new CSectionCFHatWithoutLipsGeometricDesignCalculations(Section as ISectionColdFormedHatWithoutLips);

                case EShape.ColdFormedCylindricalTube:                    
                    return new CSectionCFCylindricalTubeGeometricDesignCalculations(Section as ISectionColdFormedCylindricalTube);

                case EShape.ColdFormedEqualLegAngles:
                case EShape.ColdFormedEqualLegAnglesWithoutLips:
                    return new CSectionCFEqualLegAnglesWithoutLipsGeometricDesignCalculations(Section as ISectionColdFormedEqualLegAnglesWithoutLips);

                case EShape.ColdFormedI2C:
                case EShape.ColdFormedI2CWithoutLips:
                    return new CSectionCFI2CWithoutLipsGeometricDesignCalculations(Section as ISectionColdFormedI2CWithoutLips);

                case EShape.AAHSTOTub:
                    return new CSectionAAHSTOTubGeometricCalculations(Section as ISectionAASSHTOTub);

                case EShape.StarAngle:
                    return new CSectionStarAngleGeometricDesignCalculations(Section as ISectionStarAngle);

                case EShape.QuadAngle:
                    return new CSectionQuadAngleGeometricDesignCalculations(Section as ISectionQuadAngle);

                // Any shape not listed above falls back to the base calculator built on the plain
                // ISection.
                default:
                    return new CSectionGeometricDesignCalculations(Section);
            }
        }

        /// <summary>
        /// Section must not be null, because its Shape and AngleP are read here. The calculator and
        /// the trigonometric values are fixed for the member's lifetime.
        /// </summary>
        public CMember(ISection Section, IMaterial Material, double Length)
        {
            mSection = Section;
            mMaterial = Material;
            mLength = Length;

            mSectionGeometricDesignCalculations = CreateSectionGeometricDesignCalculations(Section);
            // Math.Cos and Math.Sin take radians, so AngleP is used as a radian angle.
            mCosA = System.Math.Cos(Section.AngleP);
            mSinA = System.Math.Sin(Section.AngleP);
        }

        public double Length { get { return mLength; } }

        /// <summary>
        /// Rotates an (R, T) pair by the cached angle. At angle 0 the values are unchanged. At π/2,
        /// R=1, T=0 gives RP≈0, TP≈1.
        /// </summary>
        public void PrincipalToLocal(double R, double T, out double RP, out double TP)
        {
            RP = R * mCosA - T * mSinA;
            TP = R * mSinA + T * mCosA;
        }

        protected double GetMaterialE()
        {
            return mMaterial.E;
        }

        protected double GetMaterialG()
        {
            return mMaterial.G;
        }

        /// <summary>
        /// This and the other geometric getters return whatever the shape-specific calculator
        /// chosen in the constructor computes for this section.
        /// </summary>
        protected double GetClearDepth()
        {
            return mSectionGeometricDesignCalculations.GetClearDistanceBetweenFlanges();
        }

        protected double GetDistanceBetweenFlangeCentroids()
        {
            return mSectionGeometricDesignCalculations.GetDistanceBetweenFlangeCentroids();
        }

        protected double GetAverageFlangeThickness()
        {
            return mSectionGeometricDesignCalculations.GetAverageFlangeThickness();
        }

        protected double GetMaxSectionThickness()
        {
            return mSectionGeometricDesignCalculations.GetMaxSectionThickness();
        }

        private readonly ISection mSection;
        private readonly IMaterial mMaterial;
        private readonly double mLength;
        /// <summary>
        /// Chosen once by CreateSectionGeometricDesignCalculations, so a member never changes shape
        /// calculator.
        /// </summary>
        private readonly CSectionGeometricDesignCalculations mSectionGeometricDesignCalculations;
        private readonly double mCosA;
        private readonly double mSinA;

        protected int GetNumberOfWebs()
        {
            return mSectionGeometricDesignCalculations.GetNumberOfWebs();
        }

        protected int GetNumberOfFlanges()
        {
            return mSectionGeometricDesignCalculations.GetNumberOfFlanges();
        }

        protected double GetClearDistanceBetweenWebs()
        {
            return mSectionGeometricDesignCalculations.GetClearDistanceBetweenWebs();
        }

        protected double GetMaxWebThickness()
        {
            return mSectionGeometricDesignCalculations.GetMaxWebThickness();
        }

        protected  double GetMinFlangeThickness()
        {
            return  mSectionGeometricDesignCalculations.GetMinFlangeThickness();
        }

        /// <summary>
        /// Virtual, so a derived member can supply its own Awt instead of the section's.
        /// </summary>
        virtual protected double GetSectionAwt()
        {
            return mSection.Awt;
        }

        /// <summary>
        /// The section getters from here on read the stored section on every call; nothing is
        /// cached.
        /// </summary>
        protected double GetSectionAwr()
        {
            return mSection.Awr;
        }

        protected double GetSectionArea()
        {
            return mSection.Area;
        }

        protected double GetSectionZrrPPos()
        {
            return mSection.SrrPPos;
        }

        protected double GetSectionZrrPNeg()
        {
            return mSection.SrrPNeg;
        }

        protected double GetSectionZttPPos()
        {
            return mSection.SttPPos;
        }

        protected double GetSectionZttPNeg()
        {
            return mSection.SttPNeg;
        }

        protected double GetSectionSrrP()
        {
            return mSection.ZrrP;
        }

        protected double GetSectionSttP()
        {
            return mSection.ZttP;
        }

        /// <summary>
        /// Virtual, so a derived member can replace the section's RrrP.
        /// </summary>
        virtual protected double GetSectionRrrP()
        {
            return mSection.RrrP;
        }

        protected double GetSectionRttP()
        {
            return mSection.RttP;
        }

        protected double GetSectionIrrP()
        {
            return mSection.IrrP;
        }

        protected double GetSectionIttP()
        {
            return mSection.IttP;
        }

        protected double GetSectionJ()
        {
            return mSection.J;
        }

        protected double GetSectionCw()
        {
            return mSection.Cw;
        }

        protected double GetSectionRgc()
        {
            return mSection.Rgc;
        }

        protected double GetSectionTgc()
        {
            return mSection.Tgc;
        }

        protected double GetSectionTorMod()
        {
            return mSection.Tormod;
        }

        protected double GetSectionRsc()
        {
            return mSection.Rsc;
        }

        protected double GetSectionRscP()
        {
            return mSection.RscP;
        }

        protected double GetSectionTsc()
        {
            return mSection.Tsc;
        }

        protected double GetSectionTscP()
        {
            return mSection.TscP;
        }

        protected double GetSectionRrr()
        {
            return mSection.Rrr;
        }

        protected double GetSectionRtt()
        {
            return mSection.Rtt;
        }
    }
}
