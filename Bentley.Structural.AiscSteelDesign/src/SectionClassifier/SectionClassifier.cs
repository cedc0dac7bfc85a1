using System.Runtime.InteropServices;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using Float64 = System.Double;

namespace Bentley.Structural.AiscSteelDesign.SectionClassifier
{
    /// <summary>
    /// The flexure slenderness categories.
    /// </summary>
    public enum EFlexureSlendernessClassification
    {
        /// <summary>
        /// Compact.
        /// </summary>
        ClassCompact = 0,
        /// <summary>
        /// Non-compact.
        /// </summary>
        ClassNonCompact = 1,
        /// <summary>
        /// Slender.
        /// </summary>
        ClassSlender = 2
    }

    /// <summary>
    /// The compression slenderness categories.
    /// </summary>
    public enum ECompressionSlendernessClassification
    {
        /// <summary>
        /// Non slender.
        /// </summary>
        ClassNonSlender = 0,
        /// <summary>
        /// Slender.
        /// </summary>
        ClassSlender = 1
    }

    /// <summary>
    /// The seismic slenderness categories according AISC 341-05.
    /// </summary>
    public enum ESeismicClassificationAISC341_05
    {
        /// <summary>
        /// Compact.
        /// </summary>
        ClassCompact = 0,
        /// <summary>
        /// Non-compact.
        /// </summary>
        ClassNonCompact = 1
    }

    /// <summary>
    /// The seismic slenderness categories according AISC 341-10.
    /// </summary>
    public enum ESeismicClassificationAISC341_10
    {
        /// <summary>
        /// Highly ductile.
        /// </summary>
        ClassHighlyDuctile = 0,
        /// <summary>
        /// Moderately ductile.
        /// </summary>
        ClassModeratelyDuctile = 1,
        /// <summary>
        /// Non ductile.
        /// </summary>
        ClassNonDuctile = 2
    }

    /// <summary>
    /// The principal axis of a section.
    /// </summary>
    public enum EAxis
    {
        /// <summary>
        /// Strong axis.
        /// </summary>
        R = 0,

        /// <summary>
        /// Weak axis.
        /// </summary>
        T = 1
    }

    /// <summary>
    /// The built up properties interface, helper for computing flexure.
    /// </summary>
    [ComVisible(true)]
    [Guid("d728cfd0-66cd-41dc-b091-f98cea5c65d1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IBuiltUpProperties
    {
        /// <summary>
        /// The distance, measured perpendicular depth of the plastic neutral axis from the compression flange if the entire cross section were subjected to compressive stress equal to (section, top flange).
        /// </summary>
        double hp { get; }
        /// <summary>
        /// The height of built up beam.
        /// </summary>
        double hc { get; }
        /// <summary>
        /// The elastic section modulus for built up section referred to the tension flange.
        /// </summary>
        double Sxt { get; }
        /// <summary>
        /// The elastic section modulus for built up section referred to the compression flange.
        /// </summary>
        double Sxc { get; }
        /// <summary>
        /// The plastic section modulus for built up section for strong axis.
        /// </summary>
        double Zx { get; }
    }

    /// <summary>
    /// The compression categories.
    /// </summary>
    [ComVisible(true)]
    [Guid("98e1a6f1-a2a8-4b21-8446-f682e3ec4729")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICompressionSegmentClassification
    {
        /// <summary>
        /// Gets whether the segment is non-slender or slender.
        /// </summary>
        ECompressionSlendernessClassification SlendernessClassification { get; }
        /// <summary>
        /// Limiting Width-to-Thickness ratio for slender flage.
        /// </summary>
        CIntermediateResult Lambdar { get; }
        /// <summary>
        /// The ratio of the width to the thickness for a segment.
        /// </summary>
        CIntermediateResult Lambda { get; }
        /// <summary>
        /// Gets the ratio.
        /// </summary>
        Float64 Ratio { get; }
    }

    /// <summary>
    /// The flexure categories.
    /// </summary>
    [ComVisible(true)]
    [Guid("D779EE96-20DC-4451-A73D-2D3D81B2D5C7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IFlexureSegmentClassification
    {
        /// <summary>
        /// Gets whether the segment is compact, non-compact or slender.
        /// </summary>
        EFlexureSlendernessClassification SlendernessClassification { get; }
        /// <summary>
        /// Limiting Width-to-Thickness ratio for compact flage.
        /// </summary>
        CIntermediateResult Lambdap { get; }
        /// <summary>
        /// Limiting Width-to-Thickness ratio for non-compact flage.
        /// </summary>
        CIntermediateResult Lambdar { get; }
        /// <summary>
        /// The ratio of the width to the thickness for a segment.
        /// </summary>
        CIntermediateResult Lambda { get; }
    }

    /// <summary>
    /// The seismic categories.
    /// </summary>
    [ComVisible(true)]
    [Guid("B19E3FB5-7BA5-459C-B7CB-2B72AB5AA2E2")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISeismicSegmentClassificationAISC341_05
    {
        /// <summary>
        /// Gets whether the segment is compact or non-compact.
        /// </summary>
        ESeismicClassificationAISC341_05 SlendernessClassification { get; }
        /// <summary>
        /// Maximum width-to-thickness ratio for seismically compact members.
        /// </summary>
        Float64 Lambdaps { get; }
        /// <summary>
        /// The ratio of the width to the thickness for a segment.
        /// </summary>
        Float64 Lambda { get; }
        /// <summary>
        /// Gets the ratio.
        /// </summary>
        Float64 Ratio { get; }
    }

    /// <summary>
    /// Gets design code classification parameters, the ASIC 360-05 - ASIC 360-10 interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("C0056A55-D2B8-4BED-B68A-96316284982F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComConversionLoss]
    public interface IDesignCodeClassification
    {
        /// <summary>
        /// Determines the limiting width-to-thickness ratios for a given  segment.
        /// </summary>
        /// <param name="SectionShape">The shape of the section which this segments belongs to.</param>
        /// <param name="SegmentType">Indicates whether the segment is Unstiffened or Stiffened.</param>
        /// <param name="E">The modulus of elasticity.</param>
        /// <param name="Fy">The yield stress.</param>
        /// <param name="WidthToThicknessRatio">Gives the width-to-thickness ratio.</param>
        /// <param name="HasContinuousContact">Determines whether the element has the section has Continuous Contact.</param>
        /// <param name="WebSlenderness">The section's web slenderness.</param>
        /// <param name="Lambdar">The result parameter Limiting Width-to-Thickness Ratio for non-slender segments.</param>
        void LimitingWidthToThicknessRatiosForCompression(EShape SectionShape, ESegmentType SegmentType, Float64 E, Float64 Fy, Float64 WidthToThicknessRatio, bool HasContinuousContact, Float64 WebSlenderness, out Float64 Lambdar);

        /// <summary>
        /// Determines the limiting width-to-thickness ratios for a given segment.
        /// </summary>
        /// <param name="SectionShape">The shape of the section which this segments belongs to.</param>
        /// <param name="SegmentType">Indicates whether the segment is Unstiffened or Stiffened.</param>
        /// <param name="Axis">The principal axis of the segment.</param>
        /// <param name="PositiveMoment">Indicates whether the moment is positive or negative.</param>
        /// <param name="IsSinglySymmetric">Indicates whether the section is singly symmetric or not.</param>
        /// <param name="WebClassification">Indicates compact non compact or slender for web classification.</param>
        /// <param name="E">The modulus of elasticity.</param>
        /// <param name="Fy">The yield stress.</param>
        /// <param name="WidthToThicknessRatio">Gives the width-to-thickness ratio.</param>
        /// <param name="BuiltUpProperties">Gives compute values for built up sections.</param>
        /// <param name="WebSlenderness">The section's web slenderness.</param>
        /// <param name="Lambdap">The result parameter Limiting Width-to-Thickness Ratio for non-compact segments.</param>
        /// <param name="Lambdar">The result parameter Limiting Width-to-Thickness Ratio for non-slender segments.</param>
        void LimitingWidthToThicknessRatiosForFlexure(EShape SectionShape, ESegmentType SegmentType, EAxis Axis, bool PositiveMoment, bool IsSinglySymmetric, EFlexureSlendernessClassification WebClassification, Float64 E, Float64 Fy, Float64 WidthToThicknessRatio, IBuiltUpProperties BuiltUpProperties,Float64 WebSlenderness, out Float64 Lambdap, out Float64 Lambdar);

        /// <summary>
        /// Compute the effective width for uniformly compressed slender element.
        /// </summary>
        /// <param name="E">The modulus of elasticity.</param>
        /// <param name="f">The compressive stress.</param>
        /// <param name="t">The thickness of the element.</param>
        /// <param name="b">The width of the element.</param>
        /// <returns>The effective width b_e for uniformly compressed slender element.</returns>
        Float64 EffectiveWidthForUniformlyCompressedSlenderElement(Float64 E, Float64 f, Float64 t, Float64 b);

        /// <summary>
        /// Compute the effective width for flanges of square or rectangular compressed slender element.
        /// </summary>
        /// <param name="E">The modulus of elasticity.</param>
        /// <param name="f">The compressive stress.</param>
        /// <param name="t">The thickness of the element.</param>
        /// <param name="b">The width of the element.</param>
        /// <returns>The effective width b_e for flanges of square or rectangular compressed slender element.</returns>
        Float64 EffectiveWidthForFlangesOfSquareOrRectangularSlenderElement (Float64 E, Float64 f, Float64 t, Float64 b);

        /// <summary>
        /// Computes the slenderness ratio.
        /// </summary>
        /// <param name="Width">The width fo a segment.</param>
        /// <param name="Thickness">The thickness of a segment.</param>
        /// <returns>The width to thickness ratio.</returns>
        Float64 SlendernessRatio(Float64 Width, Float64 Thickness);
    }
}
