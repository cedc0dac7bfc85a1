/*
 * Describes one steel section as a fixed name and shape, a large block of settable geometric
 * properties, and six read-only doubles. Queries then report, per plate segment, its length,
 * thickness, rigidity and slenderness. Further measures of flanges and depth take a moment sign
 * where the answer can depend on it. I-sections with cover plates have a parallel set of segment
 * queries keyed by their own enumeration.
 */
namespace SteelCollection
{
    /// <summary>
    /// A steel section: its name, shape, properties (R and T local axes, P for principal) and plate
    /// elements.
    /// </summary>
    public interface ISteelSection
    {
        string Name { get; }

        ESteelSectionShape Shape { get; }

        double Area { get; set; }

        double Awr { get; set; }

        double Awt { get; set; }

        double Cw { get; set; }

        double Irr { get; set; }

        double Itt { get; set; }

        double Irt { get; set; }

        double AngleP { get; set; }

        double IrrP { get; set; }

        double IttP { get; set; }

        double J { get; set; }

        double JrrP { get; set; }

        double JttP { get; set; }

        double r0 { get; set; }

        double Rgc { get; set; }

        double RscP { get; set; }

        double TscP { get; set; }

        double Tgc { get; set; }

        double Tormod { get; set; }

        double Zrr { get; set; }

        double Ztt { get; set; }

        double ZrrP { get; set; }

        double ZttP { get; set; }

        double SrrPos { get; set; }

        double SrrNeg { get; set; }

        double SttPos { get; set; }

        double SttNeg { get; set; }

        double SrrPPos { get; set; }

        double SrrPNeg { get; set; }

        double SttPPos { get; set; }

        double SttPNeg { get; set; }

        /// <summary>
        /// These six properties have no setter, so callers can read them but never assign them
        /// through this interface.
        /// </summary>
        double Rsc { get; }

        double Tsc { get; }

        double RrrP { get; }

        double RttP { get; }

        double Rrr { get; }

        double Rtt { get; }

        double GetSegmentLength(ESectionSegment Segment);

        double GetSegmentThickness(ESectionSegment Segment);

        ERigid GetSegmentRigidity(ESectionSegment Segment);

        double GetSegmentSlenderness(ESectionSegment Segment);

        double GetDistanceBetweenFlangeCentroids();

        /// <summary>
        /// The flag gives the sign of the moment, and with it which flange these queries treat as
        /// the compression flange, so an unsymmetric section can answer differently for true and
        /// false.
        /// </summary>
        double GetTwiceDistanceCentroidToInsideFaceCompressionFlange(bool PositiveMoment);

        double GetClearDistanceBetweenFlanges();

        /// <summary>
        /// Width and thickness come back through out parameters, so one call gives both values for
        /// the same flange.
        /// </summary>
        void GetCompressionFlange(bool PositiveMoment, out double Width, out double Thickness);

        double GetFullNominalDepth();

        double GetOverallWebThickness();

        double GetTwiceDistancePlasticNeutralAxisToInsideFaceCompressionFlange(bool PositiveMoment);

        bool ConsiderAsBox { get; }

        /// <summary>
        /// These four mirror the generic segment queries above but take EICoverPlateSectionSegment
        /// instead of ESectionSegment.
        /// </summary>
        double GetICoverPlateSegmentLength(EICoverPlateSectionSegment Segment);

        double GetICoverPlateSegmentThickness(EICoverPlateSectionSegment Segment);

        ERigid GetICoverPlateSegmentRigidity(EICoverPlateSectionSegment Segment);

        double GetICoverPlateSegmentSlenderness(EICoverPlateSectionSegment Segment);
    }
}
