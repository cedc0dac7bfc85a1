/*
 * Represents one structural member for design checks, holding its section, material and length and
 * answering the geometric and property questions those checks ask. The constructor picks a
 * shape-specific geometry helper from the section's Shape and caches the cosine and sine of the
 * section's principal angle. Protected getters then either forward to that helper for derived
 * dimensions such as clear depth, or read a property straight off the section or material. All
 * state is set once in the constructor and read-only afterwards, and CMemberDesign hands the
 * member out through its Criteria property.
 */
using SteelSectionsLibrary;

namespace Bentley.Structural.SteelDesign
{
    /// <summary>
    /// Subclasses build on the protected getters below, and the member is also the
    /// IMemberDesignCriteria that a design object exposes.
    /// </summary>
    public abstract class CMember : IMemberDesignCriteria
    {
        private readonly ISection mSection;
        private readonly CMaterial mMaterial;
        private readonly double mLength;
        /// <summary>
        /// Shape-specific helper that turns the section's raw dimensions into values such as clear
        /// depth and flange thickness.
        /// </summary>
        private readonly CSectionGeometricDesignCalculations mSectionGeometricDesignCalculations;

        /// <summary>
        /// Cached once because the section never changes for this member, so PrincipalToLocal needs
        /// no trigonometry per call.
        /// </summary>
        private readonly double mCosA, mSinA;

        public CMember(ISection Section, CMaterial Material, double Length)
        {
            mSection = Section;
            mMaterial = Material;
            mLength = Length;
            // The helper is chosen from Section.Shape, so Section must be non-null here and its
            // Shape must agree with the section interface the object implements.
            mSectionGeometricDesignCalculations = CreateSectionGeometricDesignCalculations(Section);

            // System.Math.Cos and Sin take radians, so AngleP is used as an angle in radians.
            mCosA = System.Math.Cos(Section.AngleP);
            mSinA = System.Math.Sin(Section.AngleP);
        }

        /// <summary>
        /// Length is stored as given, with no check for zero or negative values.
        /// </summary>
        public double Length { get { return mLength; } }
        public ISection Section { get { return mSection; } }

        /// <summary>
        /// Rotates a pair of components on the principal axes R and T by the principal angle into
        /// local axes. For example, with AngleP = 0 the values pass through unchanged, and with
        /// AngleP = π/2, R = 1 and T = 0 gives RP = 0 and TP = 1.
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
        /// From here to GetMaxFlangeThickness each getter forwards to the shape helper, so the
        /// value depends on the shape chosen at construction; a cold-formed C box with D = 200 and
        /// t = 2, for instance, gives a clear depth of 196.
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

        protected double GetMinFlangeThickness()
        {
            return mSectionGeometricDesignCalculations.GetMinFlangeThickness();
        }

        /// <summary>
        /// Virtual, like GetSectionAwt and GetSectionRrrP, so a subclass can substitute its own
        /// value for the one from the helper or section.
        /// </summary>
        protected virtual double GetMaxFlangeThickness()
        {
            return mSectionGeometricDesignCalculations.GetMaxFlangeThickness();
        }

        /// <summary>
        /// The getters from here on return a section property directly, without going through the
        /// shape helper.
        /// </summary>
        protected virtual double GetSectionAwt() { return mSection.Awt; }
        protected double GetSectionAwr() { return mSection.Awr; }
        protected double GetSectionArea() {return mSection.Area;}
        /// <summary>
        /// The Zrr and Ztt getters return the section's SrrP and SttP values, and the Srr and Stt
        /// getters below return ZrrP and ZttP; callers receive the property named in each body.
        /// </summary>
        protected double GetSectionZrrPPos() { return mSection.SrrPPos; }
        protected double GetSectionZrrPNeg() { return mSection.SrrPNeg; }
        protected double GetSectionZttPPos() { return mSection.SttPPos; }
        protected double GetSectionZttPNeg() { return mSection.SttPNeg; }
        protected double GetSectionSrrP() { return mSection.ZrrP; }
        protected double GetSectionSttP() { return mSection.ZttP; }
        protected virtual double GetSectionRrrP() { return mSection.RrrP; }
        protected double GetSectionRttP() { return mSection.RttP; }
        protected double GetSectionIrrP() {return mSection.IrrP;}
        protected double GetSectionIttP() {return mSection.IttP;}
        protected double GetSectionJ() { return mSection.J; }
        protected double GetSectionCw() { return mSection.Cw; }
        protected double GetSectionRgc() {return mSection.Rgc;}
        protected double GetSectionTgc() {return mSection.Tgc;}
        protected double GetSectionTorMod() {return mSection.Tormod;}
        protected double GetSectionRsc() {return mSection.Rsc;}
        protected double GetSectionRscP() {return mSection.RscP;}
        protected double GetSectionTsc() {return mSection.Tsc;}
        protected double GetSectionTscP() {return mSection.TscP;}
        protected double GetSectionRrr() { return mSection.Rrr; }
        protected double GetSectionRtt() { return mSection.Rtt; }

        /// <summary>
        /// Maps the section's Shape to the geometry helper for that shape. Each case converts the
        /// section with an as cast, which yields null when the object does not implement the
        /// matching interface, so the Shape value and the object's type have to agree.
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
                case EShape.Angle:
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
                case EShape.TwoCFaceToFace:
                    return new CSection2CFaceToFaceGeometricDesignCalculations(Section as ISection2CFaceToFace);
                // Solid bars (SolidCircle, SolidRectangle) use the base helper, with no shape-specific overrides.
                case EShape.SolidCircle:
                case EShape.SolidRectangle:
                    return new CSectionGeometricDesignCalculations(Section);
                case EShape.IWithChannelCaps:
                    return new CSectionIWithChannelCapGeometricDesignCalculations(Section as ISectionIWithChannelCap);
                case EShape.IWithCoverPlates:
                    return new CSectionIWithCoverPlatesGeometricCalculations(Section as ISectionIWithCoverPlates);
                case EShape.IWeldedWithCoverPlates:
                    return new CSectionIWeldedWithCoverPlatesGeometricCalculations(Section as ISectionIWeldedWithCoverPlates);
                case EShape.StarAngle:
                    return new CSectionStarAngleGeometricDesignCalculations(Section as ISectionStarAngle);
                // Where a cold-formed enum name carries no lip suffix, the case decides the
                // variant: ColdFormedEqualLegAngles and ColdFormedI2C go to the with-lips helpers,
                // while ColdFormedHat and ColdFormedC go to the without-lips ones.
                case EShape.ColdFormedEqualLegAnglesWithoutLips:
                    return new CSectionColdFormedLWithoutLipsGeometricDesignCalculations(Section as ISectionColdFormedEqualLegAnglesWithoutLips);
                case EShape.ColdFormedEqualLegAngles:
                    return new CSectionColdFormedLWithLipsGeometricDesignCalculations(Section as ISectionColdFormedEqualLegAnglesWithLips);
                case EShape.ColdFormedHat:
                    return new CSectionColdFormedHatWithoutLipsGeometricDesignCalculations(Section as ISectionColdFormedHatWithoutLips);
                case EShape.ColdFormedHatWithLips:
                    return new CSectionColdFormedHatWithLipsGeometricDesignCalculations(Section as ISectionColdFormedHatWithLips);
                case EShape.ColdFormedCylindricalTube:
                    return new CSectionColdFormedCylindricalTubeGeometricDesignCalculations(Section as ISectionColdFormedCylindricalTube);
                case EShape.ColdFormedRectangularTube:
                    return new CSectionColdFormedRectangularTubeGeometricDesignCalculations(Section as ISectionColdFormedRectangularTube);
                case EShape.ColdFormedZWithLips:
                    return new CSectionColdFormedZWithLipsGeometricDesignCalculations(Section as ISectionColdFormedZWithLips);
                case EShape.ColdFormedZWithoutLips:
                    return new CSectionColdFormedZWithoutLipsGeometricDesignCalculations(Section as ISectionColdFormedZWithoutLips);
                case EShape.ColdFormedCWithLips:
                    return new CSectionColdFormedCWithLipsGeometricDesignCalculations(Section as ISectionColdFormedCWithLips);
                case EShape.ColdFormedC:
                    return new CSectionColdFormedCWithoutLipsGeometricDesignCalculations(Section as ISectionColdFormedCWithoutLips);
                case EShape.ColdFormedI2C:
                    return new CSectionColdFormedI2CWithLipsGeometricDesignCalculations(Section as ISectionColdFormedI2CWithLips);
                case EShape.ColdFormedI2CWithoutLips:
                    return new CSectionColdFormedI2CWithoutLipsGeometricDesignCalculations(Section as ISectionColdFormedI2CWithoutLips);
                case EShape.ColdFormedCBox:
                    return new CSectionColdFormedCBoxGeometricDesignCalculations(Section as ISectionColdFormedCBox);
                // Any shape value not listed here falls back to the base helper. A
                // newly added EShape value without its own case gets base geometry without any
                // error.
                default:
                    return new CSectionGeometricDesignCalculations(Section);
            }
        }
    }
}
