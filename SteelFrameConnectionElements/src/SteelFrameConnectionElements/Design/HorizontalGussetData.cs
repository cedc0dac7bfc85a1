using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Design
{
    /// <summary>
    /// The column of a horizontal gusset joint: section, material, orientation and whether the joint is
    /// at the column's end.
    /// </summary>
    public class HorizontalGussetColumnData
    {
        public Section Section { get; set; }

        public Material Material { get; set; }

        public bool IsColumnEnd { get; set; }

        public SupportOrientation Orientation { get; set; }

        public double SectionDepth => Section.Depth;

        public double SectionWidth => Section.Width;

        /// <summary>
        /// The part of the column a connector on its web is bolted or welded to.
        /// </summary>
        public double WebConnectedThickness => Section.tw;
    }

    /// <summary>
    /// A beam of a horizontal gusset joint: section, material, setback from the column and sideways
    /// offset.
    /// </summary>
    public class HorizontalGussetBeamData
    {
        public Section Section { get; set; }

        public Material Material { get; set; }

        public double Setback { get; set; }

        public double HorizontalEccentricity { get; set; }

        public double Depth => Section.Depth;

        public double FlangeWidth => Section.Width;

        public double WebThickness => Section.tw;
    }

    /// <summary>
    /// The clip angle(s) joining a beam to the gusset: the angle, its length and place on the beam, and
    /// for each leg how it is joined (bolts with their layout and holes, or a weld).
    /// </summary>
    public class HorizontalGussetBeamCAData
    {
        public Section AngleSection { get; set; }

        public Material AngleMaterial { get; set; }

        public bool IsDoubleAngle { get; set; }

        public double Length { get; set; }

        public bool ShortLegOnBeam { get; set; }

        public bool BeamCentered { get; set; }

        public double DistanceToBeamTop { get; set; }

        public bool LocatedAtTop { get; set; }

        public ConnectionTypes BeamSideConnectionType { get; set; }

        public ConnectionTypes SupportSideConnectionType { get; set; }

        public Bolt BeamSideBolts { get; set; }

        public int BeamSideBoltNrows { get; set; }

        public int BeamSideBoltNcols { get; set; }

        public double BeamSideBoltsSpaH { get; set; }

        public double BeamSideBoltsSpaV { get; set; }

        public double BeamSideBoltsAngleLeV { get; set; }

        public double BeamSideBoltsAngleLeH { get; set; }

        public HoleTypes BeamSideBoltsAngleHoleType { get; set; }

        public SlotDirection BeamSideBoltsAngleSlotDirection { get; set; }

        public HoleTypes BeamSideBoltsMemberHoleType { get; set; }

        public SlotDirection BeamSideBoltsMemberSlotDirection { get; set; }

        public Bolt SupportSideBolts { get; set; }

        public int SupportSideBoltNrows { get; set; }

        public int SupportSideBoltNcols { get; set; }

        public double SupportSideBoltsSpaH { get; set; }

        public double SupportSideBoltsSpaV { get; set; }

        public double SupportSideBoltsAngleLeV { get; set; }

        public double SupportSideBoltsAngleLeH { get; set; }

        public HoleTypes SupportSideBoltsAngleHoleType { get; set; }

        public SlotDirection SupportSideBoltsAngleSlotDirection { get; set; }

        public HoleTypes SupportSideBoltsMemberHoleType { get; set; }

        public SlotDirection SupportSideBoltsMemberSlotDirection { get; set; }

        public Weld BeamSideWeld { get; set; }

        public int BeamSideWeldD { get; set; }

        public Weld SupportSideWeld { get; set; }

        public int SupportSideWeldD { get; set; }

        public double Thickness => AngleSection.T;

        /// <summary>
        /// The angle's legs: the short one on the beam when ShortLegOnBeam.
        /// </summary>
        public double LegOnBeamLength => ShortLegOnBeam ? Math.Min(AngleSection.a, AngleSection.b) : Math.Max(AngleSection.a, AngleSection.b);

        public double LegOnSupportLength => ShortLegOnBeam ? Math.Max(AngleSection.a, AngleSection.b) : Math.Min(AngleSection.a, AngleSection.b);

        public double BeamSideWeldSize => WeldTools.WeldDToWeldSize(BeamSideWeldD);

        public double SupportSideWeldSize => WeldTools.WeldDToWeldSize(SupportSideWeldD);

        /// <summary>
        /// The angle's length: the entered one, or longer when a bolted leg's rows with their edge
        /// distances need more.
        /// </summary>
        public double CalculatedLength
        {
            get
            {
                double result = Length;
                if (BeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    result = Math.Max(result, (BeamSideBoltNrows - 1) * BeamSideBoltsSpaV + 2.0 * BeamSideBoltsAngleLeV);
                }
                if (SupportSideConnectionType == ConnectionTypes.Bolted)
                {
                    result = Math.Max(result, (SupportSideBoltNrows - 1) * SupportSideBoltsSpaV + 2.0 * SupportSideBoltsAngleLeV);
                }
                return result;
            }
        }
    }

    /// <summary>
    /// A bolt group directly joining two plates (brace or beam flange to gusset): bolts, rows along the
    /// connector, columns across it, spacings, edge distances on the gusset and holes.
    /// </summary>
    public class HorizontalGussetBraceDBData
    {
        public Bolt Bolts { get; set; }

        public HoleTypes GussetHoleType { get; set; }

        public SlotDirection GussetSlotDirection { get; set; }

        public HoleTypes BraceHoleType { get; set; }

        public SlotDirection BraceSlotDirection { get; set; }

        public int Ncols { get; set; }

        public int Nrows { get; set; }

        public double SpaH { get; set; }

        public double SpaV { get; set; }

        public double GussetLeH { get; set; }

        public double GussetLeV { get; set; }

        /// <summary>
        /// The connector's length along its rows with the edge distance at each end.
        /// </summary>
        public double CalculatedLength => (Nrows - 1) * SpaV + 2.0 * GussetLeV;

        /// <summary>
        /// The width the bolt columns span.
        /// </summary>
        public double CalculatedWidth => (Ncols - 1) * SpaH;
    }

    /// <summary>
    /// The horizontal brace: section, material, setback from the joint, skew, which face of the gusset
    /// it is on and how it is turned.
    /// </summary>
    public class HorizontalGussetBraceData
    {
        public Section Section { get; set; }

        public Material Material { get; set; }

        public double Setback { get; set; }

        public double SkewAngle { get; set; }

        public bool LongAngleLegToGusset { get; set; }

        public bool TopConnected { get; set; }

        public bool Invert { get; set; }

        public bool IsTeeSection => Section.Shape == SectionShapes.Tee;

        /// <summary>
        /// The angle leg against the gusset: the long one when LongAngleLegToGusset.
        /// </summary>
        public double ConnectedAngleLegLength => LongAngleLegToGusset ? Math.Max(Section.a, Section.b) : Math.Min(Section.a, Section.b);

        /// <summary>
        /// The brace's part lying on the gusset: a tee's flange, an angle's leg, a channel's web.
        /// </summary>
        public double ConnectedThickness
        {
            get
            {
                switch (Section.Shape)
                {
                    case SectionShapes.Tee:
                        return Section.tf;
                    case SectionShapes.Angle:
                        return Section.T;
                    default:
                        return Section.tw;
                }
            }
        }

        public double ConnectedWidth
        {
            get
            {
                switch (Section.Shape)
                {
                    case SectionShapes.Tee:
                        return Section.bf;
                    case SectionShapes.Angle:
                        return ConnectedAngleLegLength;
                    default:
                        return Section.d;
                }
            }
        }
    }

    /// <summary>
    /// The gusset plate: thickness, material, clearances and distances to the connectors and its
    /// diagonal cuts.
    /// </summary>
    public class HorizontalCBBGussetData
    {
        public double Thickness { get; set; }

        public Material Material { get; set; }

        public double ColumnClearance { get; set; }

        public double FlangeSideOffset { get; set; }

        public double WebSideDistanceToConnector { get; set; }

        public double FlangeSideDistanceToConnector { get; set; }

        public bool ConsiderDiagonalCutOnBraceSide { get; set; }

        public bool ConsiderDiagonalCutOnColumnSide { get; set; }

        public double DiagonalCutEdgeExternalDistanceToBolts { get; set; }

        public double DistanceFromGussetInsideCutToBraceConnector { get; set; }
    }
}
