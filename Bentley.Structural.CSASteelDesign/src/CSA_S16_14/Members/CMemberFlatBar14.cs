/*
 * Adapts a solid rectangular bar to the member base class. The whole bar is classified as a single
 * bar element built from d and b, and the two shear depth-to-thickness ratios are reciprocals of
 * each other. For example, with b = 10 and d = 100 the r ratio is 0.1 and the t ratio is 10.
 * Flexural-torsional buckling is switched off, and lateral-torsional buckling applies only when
 * the bar is not square.
 */
using SteelSectionsLibrary;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SectionClassifier;
using MathExtensions;
using UnitConversions;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.SeismicDesignCode;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Members
{
    internal class CMemberFlatBar14 : CMember14
    {
        #region Private Fields

        private readonly IDesignCode14 mDesignCode;
        private readonly ISectionRectangularBar mSection;

        #endregion

        #region Protected Methods

        /// <summary>
        /// d is passed as the element width and b as its thickness, for both compression and
        /// bending.
        /// </summary>
        protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
        {
            SectionClassifier.AddElement(mSection.d, mSection.b, GetMaterialFy(), EElementType.Bars);
        }

        protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
        {
            SectionClassifier.AddElement(mSection.d, mSection.b, GetMaterialFy(), EElementType.Bars);
        }

        protected override double? GetShearSectionDepthToThicknessRatior()
        {
            return mSection.b / mSection.d;
        }

        protected override double? GetShearSectionDepthToThicknessRatiot()
        {
            return mSection.d / mSection.b;
        }

        #endregion

        #region Public Constructors

        public CMemberFlatBar14(IDesignCode14 DesignCode, ISeismicDesignCode14 SeismicDesignCode, ISectionRectangularBar Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
        {
            mDesignCode = DesignCode;
            mSection = Section;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Flexural-torsional buckling never governs for this member, so the base skips that check.
        /// </summary>
        public override bool FlexuralTorsionalBucklingApply()
        {
            return false;
        }
        /// <summary>
        /// A square bar (b equal to d within MathEx tolerance) has no weak axis, so
        /// lateral-torsional buckling is not applied.
        /// </summary>
        public override bool LateralTorsionalBucklingApply()
        {
            return !MathEx.IsEqual(mSection.b, mSection.d);
        }

        /// <summary>
        /// The shear buckling coefficient about t comes straight from the design code's web plate
        /// value.
        /// </summary>
        public override double? kvt()
        {
            return mDesignCode.WebPlateBucklingCoefficient();
        }

        #endregion
    }
}
