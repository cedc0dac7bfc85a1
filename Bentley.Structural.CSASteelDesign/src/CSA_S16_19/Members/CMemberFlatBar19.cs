/*
 * Designs a solid rectangular flat bar as a CSA S16-19 member. The whole section is classified as
 * a single bar element, with d as the width and b as the thickness. Flexural-torsional buckling is
 * switched off, and lateral-torsional buckling is checked only when the two sides differ. The
 * shear ratios are the two side ratios, and the shear buckling coefficient comes from the design
 * code.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Results;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SectionClassifier;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode;
using MathExtensions;
using System;
using SteelSectionsLibrary;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.Members
{
  /// <summary>
  /// Design a flat bar section
  /// </summary>
  /// <seealso cref="CMember19" />
  internal class CMemberFlatBar19 : CMember19
  {
    #region Private Fields
    private readonly IDesignCode19 mDesignCode;
    private readonly ISectionRectangularBar mSection;
    #endregion Private Fields

    #region Protected Methods
    protected override void AddSegmentsToCompressionClassification(CSectionClassifier SectionClassifier)
    {
      // Compression and bending classification add the identical single bar element.
      SectionClassifier.AddElement(mSection.d, mSection.b, GetMaterialFy(), EElementType.Bars);
    }

    protected override void AddSegmentsToBendingClassification(CSectionClassifier SectionClassifier, EElementInCompression ElementInCompression)
    {
      SectionClassifier.AddElement(mSection.d, mSection.b, GetMaterialFy(), EElementType.Bars);
    }

    #endregion Protected Methods

    #region Constructors

    public CMemberFlatBar19(IDesignCode19 DesignCode, ISeismicDesignCode19 SeismicDesignCode, ISectionRectangularBar Section, CMaterial Material, double Length) : base(DesignCode, SeismicDesignCode, Section, Material, Length)
    {
      mDesignCode = DesignCode;
      mSection = Section;
    }
    #endregion Constructors

    #region CMember19 Override
    public override bool FlexuralTorsionalBucklingApply()
    {
      return false;
    }
    public override bool LateralTorsionalBucklingApply()
    {
      // Sides equal within MathEx tolerance mean a square bar, which skips the lateral-torsional
      // check.
      return !MathEx.IsEqual(mSection.b, mSection.d);
    }
    protected override double? GetShearSectionDepthToThicknessRatior()
    {
      // The r ratio is b/d and the t ratio is its inverse; b 100 and d 10 give 10 and 0.1.
      return new Nullable<double>(mSection.b / mSection.d);
    }
    protected override double? GetShearSectionDepthToThicknessRatiot()
    {
      return new Nullable<double>(mSection.d / mSection.b);
    }
    public override double? kvt()
    {
      return mDesignCode.WebPlateBucklingCoefficient();
    }


    #endregion CMember19 Override
  }
}
