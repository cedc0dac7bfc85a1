using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Drawing
{
    /// <summary>
    /// Bolts to draw: their positions in the plate's plane (from the insertion point), diameter
    /// and length.
    /// </summary>
    public class BoltsGroup
    {
        public BoltsGroup(xyz InsertionPoint, xyz[] Positions, double Diameter, double BoltLength)
        {
            this.InsertionPoint = InsertionPoint;
            this.Positions = Positions;
            this.Diameter = Diameter;
            this.BoltLength = BoltLength;
        }

        public xyz InsertionPoint { get; private set; }
        public xyz[] Positions { get; private set; }
        public double Diameter { get; private set; }
        public double BoltLength { get; private set; }
    }

    /// <summary>
    /// A bolt grid to draw: first bolt at the insertion point, columns along X at SpaH, rows
    /// along Y at SpaV.
    /// </summary>
    public class RBoltsGroup
    {
        public RBoltsGroup(xyz InsertionPoint, int Ncols, int Nrows, double Diameter, double SpaH, double SpaV, double Length)
        {
            this.InsertionPoint = InsertionPoint;
            this.Ncols = Ncols;
            this.Nrows = Nrows;
            this.Diameter = Diameter;
            this.SpaH = SpaH;
            this.SpaV = SpaV;
            this.Length = Length;
        }

        public xyz InsertionPoint { get; private set; }
        public int Ncols { get; private set; }
        public int Nrows { get; private set; }
        public double Diameter { get; private set; }
        public double SpaH { get; private set; }
        public double SpaV { get; private set; }
        public double Length { get; private set; }

        public xyz[] Positions
        {
            get
            {
                var result = new List<xyz>();
                for (int row = 0; row < Nrows; row++)
                {
                    for (int column = 0; column < Ncols; column++)
                    {
                        result.Add(new xyz(InsertionPoint.x + column * SpaH, InsertionPoint.y + row * SpaV, InsertionPoint.z));
                    }
                }
                return result.ToArray();
            }
        }
    }

    /// <summary>
    /// Weld lines to draw, each a pair of points, with their size.
    /// </summary>
    public class RWeldGroups
    {
        public RWeldGroups(xyz[][] Lines, double Size)
        {
            this.Lines = Lines;
            this.Size = Size;
        }

        public xyz[][] Lines { get; private set; }
        public double Size { get; private set; }
    }

    /// <summary>
    /// An I section's dimensions as the 3D view welds it.
    /// </summary>
    public struct RSectionIDimensions
    {
        public double d;
        public double bfTop;
        public double bfBot;
        public double tw;
        public double tfTop;
        public double tfBot;
        public double Length;
    }

    /// <summary>
    /// A rectangular tube's dimensions as the 3D view welds it.
    /// </summary>
    public struct RSectionHssRect
    {
        public double a;
        public double b;
        public double t;
        public double Length;
    }

    /// <summary>
    /// An end plate and the beam it closes: the plate's width, the beam's place from the plate's
    /// lower edge, flange thicknesses and slopes, depth at the plate and whether the beam tapers.
    /// </summary>
    public struct RPlateDrawingInfo
    {
        public double Width;
        public double BeamPositionFromPlateLowerBorder;
        public double BeamInitialDepth;
        public double BeamTopTf;
        public double BeamBottomTf;
        public double SlopeAngle;
        public double SlopeAngleTopFlange;
        public double SlopeAngleBottomFlange;
        public bool IsTapered;
    }

    /// <summary>
    /// A haunch under a beam: its depth at the plate, its flange thickness and slope.
    /// </summary>
    public struct RDrawingHaunchData
    {
        public double TaperInitialDepth;
        public double Sectiontf;
        public double TaperBotFlangeSlopeAngle;
    }

    /// <summary>
    /// A beam to draw: its section, offset, drawn length, setback from the support, skew and
    /// slope (degrees), whether it is drawn flipped, its location number, the plate direction and
    /// the flange a built-up I is met at.
    /// </summary>
    public class RDrawingBeamData
    {
        public RDrawingBeamData(SectionIInfo Section, REccentricity Eccentricity, double Length, double Setback, double SkewAngle, double SlopeAngle,
            bool Flip, int Location, PlateDirection PlateDirection, BuiltUpIFlangePosition FlangePosition)
        {
            this.Section = Section;
            this.Eccentricity = Eccentricity;
            this.Length = Length;
            this.Setback = Setback;
            this.SkewAngle = SkewAngle;
            this.SlopeAngle = SlopeAngle;
            this.Flip = Flip;
            this.Location = Location;
            this.PlateDirection = PlateDirection;
            this.FlangePosition = FlangePosition;
        }

        public SectionIInfo Section { get; private set; }
        public REccentricity Eccentricity { get; private set; }
        public double Length { get; private set; }
        public double Setback { get; private set; }
        public double SkewAngle { get; private set; }
        public double SlopeAngle { get; private set; }
        public bool Flip { get; private set; }
        public int Location { get; private set; }
        public PlateDirection PlateDirection { get; private set; }
        public BuiltUpIFlangePosition FlangePosition { get; private set; }
    }

    /// <summary>
    /// A support (column) to draw: its section, offset, drawn length (centred on the joint),
    /// skew and slope (degrees), the plate direction and the flange of a built-up I.
    /// </summary>
    public class RDrawingSupportData
    {
        public RDrawingSupportData(Section Section, REccentricity Eccentricity, double Length, double SkewAngle, double SlopeAngle, PlateDirection PlateDirection, BuiltUpIFlangePosition FlangePosition)
        {
            this.Section = Section;
            this.Eccentricity = Eccentricity;
            this.Length = Length;
            this.SkewAngle = SkewAngle;
            this.SlopeAngle = SlopeAngle;
            this.PlateDirection = PlateDirection;
            this.FlangePosition = FlangePosition;
        }

        public Section Section { get; private set; }
        public REccentricity Eccentricity { get; private set; }
        public double Length { get; private set; }
        public double SkewAngle { get; private set; }
        public double SlopeAngle { get; private set; }
        public PlateDirection PlateDirection { get; private set; }
        public BuiltUpIFlangePosition FlangePosition { get; private set; }
    }
}

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// An anchor group as the 3D view draws it.
    /// </summary>
    public class RAnchorsGroupData
    {
        public RAnchorsGroupData(double Diameter, double Length, AnchorTypes AnchorType, bool LockNutProvided, AnchorHeadTypes HeadType,
            xyz InsertionPoint, BasePlateAnchorsHookOrientation HookOrientation, IList<xyz> Points)
        {
            this.Diameter = Diameter;
            this.Length = Length;
            this.AnchorType = AnchorType;
            this.LockNutProvided = LockNutProvided;
            this.HeadType = HeadType;
            this.InsertionPoint = InsertionPoint;
            this.HookOrientation = HookOrientation;
            this.Points = new List<xyz>(Points).AsReadOnly();
        }

        public double Diameter { get; private set; }
        public double Length { get; private set; }
        public AnchorTypes AnchorType { get; private set; }
        public bool LockNutProvided { get; private set; }
        public AnchorHeadTypes HeadType { get; private set; }
        public xyz InsertionPoint { get; private set; }
        public BasePlateAnchorsHookOrientation HookOrientation { get; private set; }
        public IList<xyz> Points { get; private set; }
    }

    /// <summary>
    /// An anchor group as the DXF views draw it: all anchors, and one per column (InY) and per
    /// row (InX) for the side views.
    /// </summary>
    public class RAnchorsGroupDXFData
    {
        public RAnchorsGroupDXFData(xyz InsertionPoint, xyz[] Points, xyz[] PointsInY, xyz[] PointsInX, BasePlateAnchorsHookOrientation HookOrientation,
            AnchorTypes AnchorType, double Diameter, double Length, bool LockNutProvided, AnchorHeadTypes HeadType)
        {
            this.InsertionPoint = InsertionPoint;
            this.Points = Points;
            this.PointsInY = PointsInY;
            this.PointsInX = PointsInX;
            this.HookOrientation = HookOrientation;
            this.AnchorType = AnchorType;
            this.Diameter = Diameter;
            this.Length = Length;
            this.LockNutProvided = LockNutProvided;
            this.HeadType = HeadType;
        }

        public xyz InsertionPoint { get; private set; }
        public xyz[] Points { get; private set; }
        public xyz[] PointsInY { get; private set; }
        public xyz[] PointsInX { get; private set; }
        public BasePlateAnchorsHookOrientation HookOrientation { get; private set; }
        public AnchorTypes AnchorType { get; private set; }
        public double Diameter { get; private set; }
        public double Length { get; private set; }
        public bool LockNutProvided { get; private set; }
        public AnchorHeadTypes HeadType { get; private set; }
    }
}
