/*
 * Member checks for a solid round bar. Classification receives a single element whose width and
 * thickness are both d, and the shear ratios are fixed at 1. Flexural-torsional and
 * lateral-torsional buckling are both switched off, and kvt uses the general plate buckling
 * coefficient.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Members
{
    internal class CMemberRoundBar09 : CMember09
    {
        private readonly IDesignCode09 mDesignCode;
        private readonly ISectionCircularBar mSection;

        public CMemberRoundBar09(IDesignCode09 DesignCode, ISeismicDesignCode09 SeismicDesignCode, ISectionCircularBar Section, CMaterial Material, double Length)
            : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            // Passing d as both width and thickness fixes the ratio at 1; for example, d=30 gives
            // 30/30.
            SectionClassifier.AddElement(mSection.d, mSection.d, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
        }

        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(mSection.d, mSection.d, GetMaterialFy(), EElementType.WebsSupportedOnBothEdges);
        }

        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            return 1;
        }

        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return 1;
        }

        /// <summary>
        /// Returns false whatever the length or restraints, as does the lateral-torsional check
        /// below.
        /// </summary>
        public override bool FlexuralTorsionalBucklingApply()
        {
            return false;
        }

        public override bool LateralTorsionalBucklingApply()
        {
            return false;
        }

        public override double? kvt()
        {
            return mDesignCode.WebPlateBucklingCoefficient();
        }
    }
}
