using System;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// The member a connection is made to, as the design reads it: its section and material and
    /// where the connection is (at its flange, or at its web); the connected plate's thickness and
    /// width are the flange's (thickness tf, the section's width: bf of an I, d of a pipe) or the
    /// web's (tw, the depth between the fillets).
    /// </summary>
    public partial class RSupportInfo
    {
        public RSupportInfo(Section Section, Material Material, JointType PositionType)
        {
            this.Section = Section;
            this.PositionType = PositionType;
            if (Material != null)
            {
                MaterialFy = Material.Fy;
                MaterialFu = Material.Fu;
            }
            if (Section != null)
            {
                SectionShape = Section.Shape;
                SectionTw = Section.tw;
                bool web = PositionType == JointType.BeamToColumnWeb;
                ConnectedThickness = web ? Section.tw : Section.tf;
                ConnectedWidth = web ? Section.d - 2.0 * Section.k : Section.Width;
                ConnectedDepth = Section.Depth;
            }
        }

        public double ConnectedThickness { get; set; }

        public double ConnectedWidth { get; set; }

        /// <summary>
        /// The member's depth.
        /// </summary>
        public double ConnectedDepth { get; set; }

        public double ConnectionPlateThickness { get; set; }

        public double MaterialFu { get; set; }

        public double MaterialFy { get; set; }

        public JointType PositionType { get; set; }

        public Section Section { get; set; }

        public SectionShapes SectionShape { get; set; }

        public double SectionTw { get; set; }
    }
}
