/*
 * Holds a column's base plate design data: shape, dimensions, outline, weld segments and offsets.
 * FromSection fills these from a section, and every property can still be set afterwards.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// Design data of a connection part as the design reads it.
    /// </summary>
    public partial class RDesignColumnInfo
    {
        /// <summary>
        /// FromSection puts one outline here, the very array also stored in Coordinates, so
        /// changing one outline's points changes the other's.
        /// </summary>
        public MathExtensions.XYZ.xyz[][] Border { get; set; }

        public double BotFlangeLength { get; set; }

        public double BotFlangeThickness { get; set; }

        public MathExtensions.XYZ.xyz[] Coordinates { get; set; }

        public double Depth { get; set; }

        public double HollowSectionThickness { get; set; }

        /// <summary>
        /// Row i is one segment, start in column 0 and end in column 1. The last row closes the
        /// outline back to its first point.
        /// </summary>
        public MathExtensions.XYZ.xyz[,] LocalWeldCoordinates { get; set; }

        public double LongitudinalOffset { get; set; }

        public double MaxWidth { get; set; }

        public double SectionIK { get; set; }

        public double SectionIK1 { get; set; }

        public SectionShapes Shape { get; set; }

        public double TopFlangeLength { get; set; }

        public double TopFlangeThickness { get; set; }

        public double TransversalOffset { get; set; }

        public double WebThickness { get; set; }

        public double Width { get; set; }
    }
}
