/*
 * Treats a solid rectangular bar as a single Bars element of width d and thickness b.
 * Flexural-torsional buckling is turned off, and lateral-torsional buckling applies only when the
 * two sides differ. The two shear depth-to-thickness ratios are reciprocals of each other.
 */
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode;
using MathExtensions;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Members
{
  internal class CMemberFlatBar09 : CMember09
  {
    #region Private

    private readonly IDesignCode09 mDesignCode;
    private readonly ISectionRectangularBar mSection;

    #endregion

    #region Protected

    protected override void AddSegmentsToCompressionClassification(Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier.CSectionClassifier SectionClassifier)
    {
      SectionClassifier.AddElement(mSection.d, mSection.b, GetMaterialFy(), EElementType.Bars);
    }

    protected override void AddSegmentsToBendingClassification(Bentley.Structural.CSASteelDesign.CSA_S16_09.SectionClassifier.CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
    {
      SectionClassifier.AddElement(mSection.d, mSection.b, GetMaterialFy(), EElementType.Bars);
    }

    #endregion

    #region Public

    public CMemberFlatBar09(IDesignCode09 DesignCode, ISeismicDesignCode09 SeismicDesignCode, ISectionRectangularBar Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
    {
      mDesignCode = DesignCode;
      mSection = Section;
    }

    public override bool FlexuralTorsionalBucklingApply()
    {
      return false;
    }

    public override double? kvt()
    {
      return mDesignCode.WebPlateBucklingCoefficient();
    }

    protected override double? GetShearSectionDepthToThicknessRatior()
    {
      // The r and t ratios swap b and d. Example: b 50 and d 10 give 5 about r and 0.2 about t.
      return new double?(mSection.b / mSection.d);
    }

    protected override double? GetShearSectionDepthToThicknessRatiot()
    {
      return new double?(mSection.d / mSection.b);
    }

    public override bool LateralTorsionalBucklingApply()
    {
      // A square bar, where b equals d by MathEx tolerance, is exempt; any other proportion is
      // checked.
      return (mSection.b.IsEqual(mSection.d) == false);
    }
    #endregion
  }
}
