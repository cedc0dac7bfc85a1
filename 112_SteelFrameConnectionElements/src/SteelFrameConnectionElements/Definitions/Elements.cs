using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// A weld as the 3D view draws it: kind and size.
    /// </summary>
    public struct RWeldInfo
    {
        public RWeldInfo(WeldTypeDraw WeldType, double Size)
        {
            this.WeldType = WeldType;
            this.Size = Size;
        }

        public WeldTypeDraw WeldType { get; private set; }
        public double Size { get; private set; }
    }

    /// <summary>
    /// A cope cut from a beam's top and bottom flange: its length and depth at each.
    /// </summary>
    public struct RCope
    {
        public RCope(double TopLength, double TopDepth, double BottomLength, double BottomDepth)
        {
            this.TopLength = TopLength;
            this.TopDepth = TopDepth;
            this.BottomLength = BottomLength;
            this.BottomDepth = BottomDepth;
        }

        public double TopLength { get; private set; }
        public double TopDepth { get; private set; }
        public double BottomLength { get; private set; }
        public double BottomDepth { get; private set; }
    }

    /// <summary>
    /// How far a drawn member is moved from the joint's origin.
    /// </summary>
    public struct REccentricity
    {
        public REccentricity(double X, double Y, double Z)
        {
            this.X = X;
            this.Y = Y;
            this.Z = Z;
        }

        public double X { get; private set; }
        public double Y { get; private set; }
        public double Z { get; private set; }
    }

    /// <summary>
    /// A drawn beam's copes; none when built with no arguments.
    /// </summary>
    public struct RCopedData
    {
        public RCopedData(RCope Cope)
        {
            this.Cope = Cope;
            IsCoped = true;
        }

        public bool IsCoped { get; private set; }
        public RCope Cope { get; private set; }
    }
}

namespace SteelFrameConnectionElements.Design
{
    /// <summary>
    /// An I section with the flange of a built-up I that a connection part meets.
    /// </summary>
    public class SectionIInfo
    {
        public SectionIInfo(Section Section, BuiltUpIFlangePosition FlangePosition)
        {
            this.Section = Section;
            this.FlangePosition = FlangePosition;
        }

        public Section Section { get; private set; }

        public BuiltUpIFlangePosition FlangePosition { get; private set; }
    }
}
