using System;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    public partial class RDesignColumnInfo
    {
        /// <summary>
        /// A column standing on a base plate, from its section, about its own axis (x across the
        /// flanges, y along the web): its dimensions, its outline and its weld lines (each a
        /// segment: start in column 0, end in column 1). An I's outline runs round its flanges
        /// and web; a tube's is its outer rectangle.
        /// </summary>
        internal static RDesignColumnInfo FromSection(Section Section, double LongitudinalOffset, double TransversalOffset)
        {
            RDesignColumnInfo info = new RDesignColumnInfo { LongitudinalOffset = LongitudinalOffset, TransversalOffset = TransversalOffset };
            if (Section == null)
            {
                return info;
            }
            info.Shape = Section.Shape;
            info.Depth = Section.Depth;
            info.Width = Section.Width;
            info.MaxWidth = Math.Max(Section.Depth, Section.Width);
            info.TopFlangeLength = Section.bfTop;
            info.BotFlangeLength = Section.bfBot;
            info.TopFlangeThickness = Section.tfTop;
            info.BotFlangeThickness = Section.tfBot;
            info.WebThickness = Section.tw;
            info.SectionIK = Section.k;
            info.SectionIK1 = Section.k1;
            info.HollowSectionThickness = Section.T > 0 ? Section.T : Section.t;
            double d = info.Depth / 2, tw = Section.tw / 2;
            xyz[] outline;
            if (Section.Shape == SectionShapes.IBeam || Section.Shape == SectionShapes.BuiltUpI)
            {
                double top = Section.bfTop / 2, bottom = Section.bfBot / 2;
                outline = new[]
                {
                    new xyz(-bottom, -d, 0), new xyz(bottom, -d, 0), new xyz(bottom, -d + Section.tfBot, 0), new xyz(tw, -d + Section.tfBot, 0),
                    new xyz(tw, d - Section.tfTop, 0), new xyz(top, d - Section.tfTop, 0), new xyz(top, d, 0), new xyz(-top, d, 0),
                    new xyz(-top, d - Section.tfTop, 0), new xyz(-tw, d - Section.tfTop, 0), new xyz(-tw, -d + Section.tfBot, 0), new xyz(-bottom, -d + Section.tfBot, 0)
                };
            }
            else
            {
                double w = info.Width / 2;
                outline = new[] { new xyz(-w, -d, 0), new xyz(w, -d, 0), new xyz(w, d, 0), new xyz(-w, d, 0) };
            }
            info.Coordinates = outline;
            info.Border = new[] { outline };
            info.LocalWeldCoordinates = new xyz[outline.Length, 2];
            for (int i = 0; i < outline.Length; i++)
            {
                info.LocalWeldCoordinates[i, 0] = outline[i];
                info.LocalWeldCoordinates[i, 1] = outline[(i + 1) % outline.Length];
            }
            return info;
        }
    }
}
