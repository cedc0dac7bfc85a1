using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using SteelTrussConnectionElements.Drawing;

namespace SteelTrussConnectionElements
{
    /// <summary>
    /// A chord or branch of a truss design joint: section, material, slope to the chord in
    /// degrees and rotation about its own axis (a rotated tube shows its width in the joint's
    /// plane).
    /// </summary>
    public struct TrussMemberData
    {
        public Section Section;
        public Material Material;
        public double SlopeAngle;
        public BraceRotationAngle Rotation;

        public bool Rotated => Rotation == BraceRotationAngle.Angle90;

        /// <summary>
        /// The section's name, as drawings label the member.
        /// </summary>
        public string Description => Section != null ? Section.Name : string.Empty;

        /// <summary>
        /// The tube's size in the joint's plane: the rectangle's side facing the plane, or the
        /// pipe's diameter.
        /// </summary>
        public double InPlaneDepth => ToTubeSection().Depth;

        public TubeSection ToTubeSection()
        {
            if (Section.Shape == SectionShapes.Pipe)
            {
                return new TubeSection(true, Section.d, Section.d, Section.T);
            }
            return Rotated ? new TubeSection(false, Section.b, Section.a, Section.T) : new TubeSection(false, Section.a, Section.b, Section.T);
        }
    }

    /// <summary>
    /// The welds of the branches to the chord: electrode, kind, size in sixteenths of an inch as
    /// entered, and the size the design works with (set from WeldD, changed by optimization).
    /// </summary>
    public struct TrussWeldData
    {
        private int m_weldD;

        public Weld Weld;
        public TrussWeldType WeldType;
        public double WeldSize;

        public int WeldD
        {
            get { return m_weldD; }
            set
            {
                m_weldD = value;
                WeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }
    }

    /// <summary>
    /// A plate reinforcing the chord's face (flange) or sides.
    /// </summary>
    public struct TrussReinforcingPlateData
    {
        public TrussReinforcingPlateType Type;
        public Material Material;
        public double Length;
        public double Width;
        public double Thickness;
    }

    public static class TrussWeldTypeExtensions
    {
        /// <summary>
        /// Penetration welds draw and report as groove welds.
        /// </summary>
        public static WeldTypeDraw ToWeldType(this TrussWeldType weldType)
        {
            return weldType == TrussWeldType.Fillet ? WeldTypeDraw.Fillet : WeldTypeDraw.Groove;
        }
    }
}
