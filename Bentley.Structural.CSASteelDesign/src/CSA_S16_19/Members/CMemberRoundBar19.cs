/*
 * Specializes the member checks for a solid round bar of diameter d. Classification registers one
 * element with the diameter as both width and thickness, the shear slenderness ratios are fixed at
 * 1, and lateral-torsional and flexural-torsional buckling are both switched off. Only the web
 * plate buckling coefficient comes from the design code.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Members
{
    class CMemberRoundBar19 : CMember19
    {
        /// <summary>
        /// Typed copies of the constructor arguments, assigned after the base constructor has run.
        /// </summary>
        private readonly IDesignCode19 mDesignCode;
        private readonly ISectionCircularBar mSection;

        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            // The diameter serves as both width and thickness, in compression and in bending
            // alike.
            SectionClassifier.AddElement(mSection.d, mSection.d, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
        }

        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(mSection.d, mSection.d, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
        }


        public CMemberRoundBar19(IDesignCode19 DesignCode, ISeismicDesignCode19 SeismicDesignCode,ISectionCircularBar Section, CMaterial Material, double Length)
            : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        #region Shear

        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            // Fixed at 1 on both axes, whatever the diameter.
            return 1;
        }

        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return 1;
        }

        public override double? kvt()
        {
            return mDesignCode.WebPlateBucklingCoefficient();
        }
        #endregion

        #region LTB
        public override bool LateralTorsionalBucklingApply()
        {
            return false;
        }
        #endregion

        #region Torisonal

        public override bool FlexuralTorsionalBucklingApply()
        {
            return false;
        }
        #endregion
    }
}
