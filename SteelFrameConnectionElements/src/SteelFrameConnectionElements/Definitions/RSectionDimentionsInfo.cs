/*
 * Exposes a member section's shape, dimensions and area read-only. Each property reads the wrapped
 * section on every access, so it follows later changes to that section.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// A member section's shape and dimensions as the net and effective area rules read them.
    /// </summary>
    public class RSectionDimentionsInfo
    {
        /// <summary>
        /// Set only by the constructor. A null section makes every property throw when read.
        /// </summary>
        private readonly Section mSection;

        public RSectionDimentionsInfo(Section Section)
        {
            mSection = Section;
        }

        public SectionShapes Shape => mSection.Shape;

        public double d => mSection.d;

        public double bf => mSection.bf;

        public double bfTop => mSection.bfTop;

        public double bfBot => mSection.bfBot;

        public double tf => mSection.tf;

        public double tfTop => mSection.tfTop;

        public double tfBot => mSection.tfBot;

        public double tw => mSection.tw;

        public double t => mSection.t;

        public double a => mSection.a;

        public double b => mSection.b;

        public double k => mSection.k;

        public double T => mSection.T;

        /// <summary>
        /// The section's own area, with no fallback when it is zero, unlike SectionIInfo.Area.
        /// </summary>
        public double Area => mSection.Area;
    }
}
