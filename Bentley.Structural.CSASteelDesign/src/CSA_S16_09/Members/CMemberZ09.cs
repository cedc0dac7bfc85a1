/*
 * Provides the Z-section geometry to the CMember09 design hooks from the ISectionZ dimensions and
 * the IDesignCode09 formulas. The section has two equal flanges of width bf with a web between
 * them, so the compression areas, web depth and flange inertia ignore which element is in
 * compression. Each Neg variant of the neutral-axis distances and non-effective inertias returns
 * its Pos value. Flange local buckling reduces each flange to its effective width, and the
 * leftover strip feeds the non-effective inertia terms.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Members
{
    class CMemberZ09 : CMember09
    {
        private readonly ISectionZ mSection;
        private readonly IDesignCode09 mDesignCode;

        private double GetFlangeEffectiveWidth()
        {
            return mDesignCode.EffectiveWidthForFlangeSupportedAlongOneEdge(mSection.tf, GetMaterialFy());
        }

        /// <summary>
        /// Takes no element argument: the half-depth always comes from hoIShapedSections with Tgc
        /// and tf.
        /// </summary>
        private double GetDepthOfWebInCompression()
        {
            return mDesignCode.hoIShapedSections(mSection.d, mSection.Tgc, mSection.tf) / 2;
        }

        /// <summary>
        /// Flanges are classified at their full width bf, where the T halves it, and the web
        /// between them is d less both flange thicknesses: d = 200 and tf = 10 give 180.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);//Top Flange
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);//Bottom Flange

            SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges); //Web
        }

        /// <summary>
        /// Bending registers one flange and the web; ElementInCompression is not used.
        /// </summary>
        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(mSection.bf, mSection.tf, GetMaterialFy(), EElementType.SupportedAlongOneEdgeSymmetricAxis);
            SectionClassifier.AddElement(mSection.d - 2 * mSection.tf, mSection.tw, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
        }
        
        protected override double GetNonEffectiveInertiarrPos()//Rectangle added to the effective area of the built up I shaped section for the position of the neutral axis
        {
            // The strip offset is d/2 less tf/2, so d = 200 and tf = 10 give 95; the Neg variant
            // returns the same value for the other flange.
            return mDesignCode.SteinerInertiaOfSegment(mSection.bf - GetFlangeEffectiveWidth(), mSection.tf, GetDistanceToNeutralAxistPos() - mSection.tf / 2);
        }

        protected override double GetNonEffectiveInertiarrNeg()//Rectangle added to the effective area of the built up I shaped section for the position of the neutral axis
        {
            return GetNonEffectiveInertiarrPos();
        }

        protected override double GetNonEffectiveInertiattPos()
        {
            return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf - GetFlangeEffectiveWidth());
        }

        protected override double GetNonEffectiveInertiattNeg()
        {
            return GetNonEffectiveInertiattPos();
        }

        protected override double GetDistanceToNeutralAxisrPos()
        {
            // Example: bf = 80 and Rgc = 20 give 60.
            return mSection.bf - mSection.Rgc;
        }

        protected override double GetDistanceToNeutralAxisrNeg()
        {
            return GetDistanceToNeutralAxisrPos();
        }

        /// <summary>
        /// Both extreme fibres sit at d/2, so Tgc has no effect here, although it does in
        /// GetDepthOfWebInCompression.
        /// </summary>
        protected override double GetDistanceToNeutralAxistPos()
        {
            return mSection.d / 2;
        }

        protected override double GetDistanceToNeutralAxistNeg()
        {
            return GetDistanceToNeutralAxistPos();
        }

        protected override double GetCompressionFlangeArea(EElementInCompression ElementInCompression)
        {
            return mSection.tf * mSection.bf ;
        }

        protected override double GetCompressionWebArea(EElementInCompression ElementInCompression)
        {
            return GetDepthOfWebInCompression() * mSection.tw;
        }

        /// <summary>
        /// Both flanges carry shear along r, giving 2·bf·tf, while shear along t uses the full
        /// depth d times tw rather than a clear depth.
        /// </summary>
        protected override double GetShearArear()
        {
            return 2 * mSection.bf * mSection.tf;
        }

        protected override double GetShearAreat()
        {
            return mSection.d * mSection.tw;
        }

        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            return mSection.bf / mSection.tf;
        }

        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return mSection.d / mSection.tw;
        }

        /// <summary>
        /// Stiffener spacing over the full depth d; ClearDistanceBetweenStiffeners must have a
        /// value, since .Value is read.
        /// </summary>
        protected override double? GetShearSectionStiffenerDistanceToDepthRatiot()
        {
            return ClearDistanceBetweenStiffeners.Value / mSection.d;
        }

        protected override double? GetDistanceFromTopFlangeToShearCenter()
        {
            return mSection.d / 2 + mSection.Tgc + mSection.TscP;
        }

        public CMemberZ09(IDesignCode09 DesignCode, ISeismicDesignCode09 SeismicDesignCode, ISectionZ Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        public override bool HasTwoFlanges()
        {
            return true;
        }

        /// <summary>
        /// Full flange inertia from tf and bf, whichever element is in compression.
        /// </summary>
        public override double? CompressionFlangeInertia(EElementInCompression ElementInCompression)
        {
            return mDesignCode.InertiaOfSegment(mSection.tf, mSection.bf);
        }

        /// <summary>
        /// True only when the base LoadHeightPosition is TopFlange.
        /// </summary>
        public override bool CombinedBendingAndTorsionApply()
        {
            return LoadHeightPosition == ELoadHeightPosition.TopFlange;
        }
    }
}
