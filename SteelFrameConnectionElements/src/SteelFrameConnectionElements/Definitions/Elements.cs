using System;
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

        /// <summary>
        /// A part on the bottom flange sees the section upside down: its "top" values are the
        /// section's bottom ones.
        /// </summary>
        private bool Flipped => FlangePosition == BuiltUpIFlangePosition.Bottom;

        public double d => Section.d;

        public double tw => Section.tw;

        public double T => Section.T;

        public double k1 => Section.k1;

        public double bfTop => Flipped ? Section.bfBot : Section.bfTop;

        public double bfBot => Flipped ? Section.bfTop : Section.bfBot;

        public double tfTop => Flipped ? Section.tfBot : Section.tfTop;

        public double tfBot => Flipped ? Section.tfTop : Section.tfBot;

        public double kTop => Flipped ? Section.kBot : Section.kTop;

        public double kBot => Flipped ? Section.kTop : Section.kBot;

        public double ThickestElement => Math.Max(tw, Math.Max(tfTop, tfBot));

        /// <summary>
        /// The catalogue's area, else the three plates'.
        /// </summary>
        public double Area => Section.Area > 0 ? Section.Area : bfTop * tfTop + bfBot * tfBot + (d - tfTop - tfBot) * tw;

        /// <summary>
        /// The neutral axis's height above the bottom face, from the three plates.
        /// </summary>
        private double Centroid
        {
            get
            {
                double web = d - tfTop - tfBot;
                double top = bfTop * tfTop, bottom = bfBot * tfBot, webArea = web * tw;
                double area = top + bottom + webArea;
                return area <= 0 ? d / 2.0 : (bottom * tfBot / 2.0 + webArea * (tfBot + web / 2.0) + top * (d - tfTop / 2.0)) / area;
            }
        }

        /// <summary>
        /// The catalogue's second moments, else the three plates' about the neutral axis.
        /// </summary>
        public double Ixx
        {
            get
            {
                if (Section.Ixx > 0)
                {
                    return Section.Ixx;
                }
                double c = Centroid, web = d - tfTop - tfBot;
                return Plate(bfTop, tfTop, d - tfTop / 2.0 - c) + Plate(bfBot, tfBot, tfBot / 2.0 - c) + Plate(tw, web, tfBot + web / 2.0 - c);
            }
        }

        public double Iyy => Section.Iyy > 0 ? Section.Iyy : (tfTop * Math.Pow(bfTop, 3) + tfBot * Math.Pow(bfBot, 3) + (d - tfTop - tfBot) * Math.Pow(tw, 3)) / 12.0;

        private static double Plate(double Width, double Height, double Offset)
        {
            return Width * Math.Pow(Height, 3) / 12.0 + Width * Height * Offset * Offset;
        }

        /// <summary>
        /// Elastic moduli at the top and bottom faces (strong axis) and at the top and bottom
        /// flanges' tips (weak axis).
        /// </summary>
        public double SxxTop => Ixx / (d - Centroid);

        public double SxxBot => Ixx / Centroid;

        public double SyyTop => Iyy / (bfTop / 2.0);

        public double SyyBot => Iyy / (bfBot / 2.0);

        public double Zxx => Section.Zxx;

        public double Zyy => Section.Zyy;
    }
}
