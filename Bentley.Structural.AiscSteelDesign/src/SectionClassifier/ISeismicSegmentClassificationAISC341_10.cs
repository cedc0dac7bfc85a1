namespace Bentley.Structural.AiscSteelDesign.SectionClassifier
{
    /// <summary>
    /// The AISC341-10 seismic classification of a segment.
    /// </summary>
    public interface ISeismicSegmentClassificationAISC341_10
    {
        /// <summary>
        /// Gets the seismic class of the segment.
        /// </summary>
        ESeismicClassificationAISC341_10 SlendernessClassification { get; }
        /// <summary>
        /// The ratio of the width to the thickness for a segment.
        /// </summary>
        double Lambda { get; }
        /// <summary>
        /// Limiting width-to-thickness ratio for moderately ductile members.
        /// </summary>
        double Lambdamd { get; }
        /// <summary>
        /// Limiting width-to-thickness ratio for highly ductile members.
        /// </summary>
        double Lambdahd { get; }
        /// <summary>
        /// Gets the ratio.
        /// </summary>
        double Ratio { get; }
    }
}
