/*
 * Specializes the shared member design for rectangular hollow sections. It gives the section
 * classifier the flange and web walls, supplies the effective-width and neutral-axis geometry used
 * for effective-section inertia, and provides the shear areas and slenderness ratios. It also
 * fixes several behaviour switches: flexural-torsional buckling is off, lateral-torsional buckling
 * is checked only when B and H differ, and square class 1 or 2 sections use a square-HSS
 * interaction formula. Seismic limits come from a seismic design code that the constructor stores
 * next to the design code.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using SteelSectionsLibrary;
using MathExtensions;
using System;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Members
{
    class CMemberHollowRectangular19 : CMember19
    {
        private readonly IDesignCode19 mDesignCode;
        private readonly ISectionBox mSection;
        private ISeismicDesignCode19 mSeismicDesignCode;

        /// <summary>
        /// Effective width of one flange treated as supported along both edges, from tf and Fy. The
        /// non-effective inertias below take B minus this width as the ineffective strip.
        /// </summary>
        private double GetFlangeEffectiveWidth()
        {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongTwoEdges(mSection.tf, GetMaterialFy());
        }

        /// <summary>
        /// Flat flange width, taken as B less four web thicknesses. Example: B = 200, tw = 8 gives
        /// 168.
        /// </summary>
        private double GetFlangesbel()
        {
            return mSection.B - 4.0 * mSection.tw;
        }
        /// <summary>
        /// Flat web height, taken as H less four flange thicknesses. Example: H = 300, tf = 10
        /// gives 260.
        /// </summary>
        private double GetWebsh()
        {
            return mSection.H - 4.0 * mSection.tf;
        }
        private double GetWebShearArea()
        {
            return 2.0 * mSection.H * mSection.tw;
        }
        /// <summary>
        /// Under axial compression all four walls are compressed. Each AddElement call registers
        /// one element, so the two identical flange calls and the two identical web calls count
        /// every wall once.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
             SectionClassifier.AddElement(
                GetFlangesbel(),
                mSection.tf,
                GetMaterialFy(),
                EElementType.FlangesOfRectangularHollow,
                0.0);
            SectionClassifier.AddElement(
                GetFlangesbel(),
                mSection.tf,
                GetMaterialFy(),
                EElementType.FlangesOfRectangularHollow,
                0.0);

            SectionClassifier.AddElement(
                GetWebsh(),
                mSection.tw,
                GetMaterialFy(),
                EElementType.WebsOfRectangularHollow,
                0.0);
            SectionClassifier.AddElement(
                GetWebsh(),
                mSection.tw,
                GetMaterialFy(),
                EElementType.WebsOfRectangularHollow,
                0.0);  
        }

        /// <summary>
        /// In bending one flange and one web represent the section. ElementInCompression is not
        /// read because both flanges are identical.
        /// </summary>
        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(
                GetFlangesbel(),
                mSection.tf,
                GetMaterialFy(),
                EElementType.FlangesOfRectangularHollow,
                0.0);
            SectionClassifier.AddElement(
                GetWebsh(),
                mSection.tw,
                GetMaterialFy(),
                EElementType.WebsOfRectangularHollow,
                0.0);
        }

        /// <summary>
        /// Fe and Fez are ignored. Only ClassH selects the hot-rolled parameter; every other
        /// manufacturing category gets the welded one.
        /// </summary>
        public override double ParameterForCompressiveResistance(double Fe, double Fez)
        {
            if (ManufacturingCategory == EManufacturingCategory.ClassH)
                return mDesignCode.ParameterForCompressiveResistanceForHotRolled();

            return mDesignCode.ParameterForCompressiveResistanceForWelded();
        }

        /// <summary>
        /// Returns Fex unchanged, which matches FlexuralTorsionalBucklingApply returning false.
        /// </summary>
        public override double FeFlexuralTorsionalBuckling(double Fex, double Fey, double Fez)
        {
            return Fex;
        }
        public override bool FlexuralTorsionalBucklingApply()
        {
            return false;
        }

        /// <summary>
        /// Steiner inertia of one flange's ineffective strip, of width B minus the effective width
        /// and thickness tf, placed at the flange mid-thickness. Example: H = 300, tf = 10 puts the
        /// strip 150 - 5 = 145 from the neutral axis.
        /// </summary>
        protected override double GetNonEffectiveInertiarrPos()
        {
            return mDesignCode.SteinerInertiaOfSegment(
                mSection.B - GetFlangeEffectiveWidth(),
                mSection.tf,
                GetDistanceToNeutralAxistPos() - mSection.tf / 2.0);
        }

        /// <summary>
        /// The section is doubly symmetric, so each negative-side value delegates to its
        /// positive-side counterpart.
        /// </summary>
        protected override double GetNonEffectiveInertiarrNeg()
        {
            return GetNonEffectiveInertiarrPos();
        }

        /// <summary>
        /// Own inertia of the same ineffective strip about the other axis, with no offset term.
        /// </summary>
        protected override double GetNonEffectiveInertiattPos()
        {
            return mDesignCode.InertiaOfSegment(
                mSection.tf,
                mSection.B - GetFlangeEffectiveWidth());
        }

        protected override double GetNonEffectiveInertiattNeg()
        {
            return GetNonEffectiveInertiattPos();
        }

        /// <summary>
        /// Distances to the neutral axis are half the outer width for r and half the outer height
        /// for t.
        /// </summary>
        protected override double GetDistanceToNeutralAxisrPos()
        {
            return mSection.B / 2.0;
        }

        protected override double GetDistanceToNeutralAxisrNeg()
        {
            return GetDistanceToNeutralAxisrPos();
        }

        protected override double GetDistanceToNeutralAxistPos()
        {
            return mSection.H / 2.0;
        }

        protected override double GetDistanceToNeutralAxistNeg()
        {
            return GetDistanceToNeutralAxistPos();
        }

        /// <summary>
        /// ElementInCompression is ignored because either flange gives the same area, B times tf.
        /// </summary>
        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            return mSection.B * mSection.tf;
        }

        /// <summary>
        /// Uses the unbraced length for the compressed side, the section's IttP and J, and the
        /// material E and G. The trailing argument is passed as zero.
        /// </summary>
        public override double MuDoublySymmetricSections(EElementInCompression ElementInCompression, double Omega2)
        {
            // Bentley-TS-827 clause 2.3.3.1.1 step 7

            return mDesignCode.MuForDoubleSymmetricSections(
                Omega2,
                Lb(ElementInCompression),
                GetMaterialE(),
                GetMaterialG(),
                mSection.IttP,
                mSection.J,
                0.0);
        }

        /// <summary>
        /// Shear area along t is two webs, each H - 4tf deep and tw thick. Example: H = 300, tf =
        /// 10, tw = 8 gives 2 × 260 × 8 = 4160.
        /// </summary>
        protected override double GetShearAreat()
        {
            // CSA18 clause: M.2.5

            return 2.0 *
                (mSection.H - 4.0 * mSection.tf) *
                mSection.tw;
        }

        /// <summary>
        /// Same construction along r, using B for the depth. Example: B = 200, tf = 10, tw = 8
        /// gives 2 × 160 × 8 = 2560.
        /// </summary>
        protected override double GetShearArear()
        {
            // CSA18 clause: M.2.5

            return 2.0 *
                (mSection.B - 4.0 * mSection.tf) *
                mSection.tw;
        }

        /// <summary>
        /// Depth-to-thickness ratio for t shear. Example: (300 - 40) / 8 = 32.5.
        /// </summary>
        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            // CSA18 clause: M.2.5

            return (mSection.H - 4.0 * mSection.tf) / mSection.tw;
        }

        /// <summary>
        /// Depth-to-thickness ratio for r shear, built from B the same way.
        /// </summary>
        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            // CSA18 clause: M.2.5

            return (mSection.B - 4.0 * mSection.tf) / mSection.tw;
        }

        /// <summary>
        /// Hands every argument to the base class and keeps typed references to the box section,
        /// the design code and the seismic code. The seismic overrides further down read the stored
        /// seismic code.
        /// </summary>
        public CMemberHollowRectangular19(
            IDesignCode19 DesignCode,
            ISeismicDesignCode19 SeismicDesignCode,
            ISectionBox Section,
            CMaterial Material,
            double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
            mSeismicDesignCode = SeismicDesignCode;
        }

        /// <summary>
        /// Uses MathEx.IsEqual, so a square section within that tolerance skips lateral-torsional
        /// buckling.
        /// </summary>
        public override bool LateralTorsionalBucklingApply()
        {
            return !MathEx.IsEqual(mSection.B, mSection.H);
        }
        public override bool HasTwoFlanges()
        {
            return true;
        }

        /// <summary>
        /// Cvr is ignored. The area is 2 × (B - 4tw) × tf, evaluated with Fy by the design code's
        /// formula for sections without two flanges. Example: B = 200, tw = 8, tf = 10 gives 3360.
        /// </summary>
        public override double? FactoredShearResistancer(double? Cvr)
        {
            // CSA18 clause: M.2.3 && M.2.5 

            return mDesignCode.FactoredShearResistanceForCrossSectionsNotHavingTwoFlanges(
                2.0 * (mSection.B - 4.0 * mSection.tw) * mSection.tf,
                GetMaterialFy());
        }

        /// <summary>
        /// Squareness here is an absolute difference under 0.1 in section units, not the MathEx
        /// tolerance used by LateralTorsionalBucklingApply. For example, B = 200 and H = 200.05
        /// counts as square. Non-square sections, and square ones that fail the class 1/2 test,
        /// fall back to the base formula. The square-HSS path does not use Beta.
        /// </summary>
        public override double AxialCompressionAndBendingStrength(
            double Cf,
            double Cr,
            double U1x,
            double Mfx,
            double Mrx,
            double U1y,
            double Mfy,
            double Mry,
            double? Beta,
            ESectionClass SectionClass)
        {
            // Bentley-TS-825 clause 4.2

            if (Math.Abs(mSection.B - mSection.H) < 0.1)
            {
                if (AxialCompressionAndBendingClass1And2ForIAndHSSSectionApply(SectionClass))
                {
                    return mDesignCode.AxialCompressionAndBendingForClass1AndClass2SquareHSS(
                        Cf,
                        Cr,
                        U1x,
                        Mfx,
                        Mrx,
                        U1y,
                        Mfy,
                        Mry);
                }
                else
                    return base.AxialCompressionAndBendingStrength(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry, Beta, SectionClass);
            }
            else
                return base.AxialCompressionAndBendingStrength(Cf, Cr, U1x, Mfx, Mrx, U1y, Mfy, Mry, Beta, SectionClass);
        }

        /// <summary>
        /// Returns the seismic code's HSS probable yield stress value.
        /// </summary>
        public override double MinimumProbableYieldStress()
        {
            return mSeismicDesignCode.MaximumProbableYieldStressForHSS();
        }
        /// <summary>
        /// ClassLimit1 is ignored; the limit depends only on Fy through the rectangular-HSS rule.
        /// </summary>
        public override double MaximumWidthToThicknessRatioLimit1(double ClassLimit1)
        {
            return mSeismicDesignCode.MaxWidthToThicknessRatioForRectangularHSS(GetMaterialFy());
        }
        /// <summary>
        /// Returns limit 1 unchanged, so both width-to-thickness limits coincide for this section.
        /// </summary>
        public override double MaximumWidthToThicknessRatioLimit2(double ClassLimit1, double ClassLimit2)
        {
            return ClassLimit1;
        }

        /// <summary>
        /// The HSS limit applies only when ductility is not Moderately and either spectral ratio
        /// reaches its threshold. Example: a short-period ratio of 0.8 with a one-second ratio of
        /// 0.1 qualifies; 0.5 with 0.2 falls through to the base limit.
        /// </summary>
        public override double? MaximumSlendernessRatio()
        {
            if (Ductility() != EDuctility.Moderately)
            {
                if (MathEx.IsGreaterOrEqualThan(SeismicDesignCriteria.ShortPeriodSpectralAccelerationRatio, 0.75) ||
                    MathEx.IsGreaterOrEqualThan(SeismicDesignCriteria.OneSecondSpectralAccelerationRatio, 0.3))
                {
                    return mSeismicDesignCode.MaximumSlendernessRatioForHSS();
                }
            }
            return base.MaximumSlendernessRatio();
        }
    }
}
