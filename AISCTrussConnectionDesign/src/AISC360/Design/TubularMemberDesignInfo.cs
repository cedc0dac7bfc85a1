/*
 * Wraps a material, a section, a slope and a rotation flag into a read-only value whose properties
 * feed the tubular joint checks. When the rotated flag is set, depth and width trade places, as do
 * the x and y section moduli, so callers always read the values for the member as placed.
 */
using ConnectionDesignFramework.Database;
namespace AISCTrussConnectionDesign.AISC360.Design
{
    public struct TubularMemberDesignInfo
    {
        private readonly Material m_material;

        private readonly Section m_section;

        private readonly double m_slope;

        private readonly bool m_rotated;

        public TubularMemberDesignInfo(Material material, Section section, double slope, bool rotated)
        {
            m_material = material;
            m_section = section;
            m_slope = slope;
            m_rotated = rotated;
        }

        public double Fyn => m_material.Fy;

        public double Fun => m_material.Fu;

        public double E => m_material.E;

        /// <summary>
        /// With rotated set, a section of Depth 8 and Width 4 reports SectionDepth 4 and
        /// SectionWidth 8.
        /// </summary>
        public double SectionDepth => m_rotated == false ? m_section.Depth : m_section.Width;

        public double SectionWidth => m_rotated == false ? m_section.Width : m_section.Depth;

        /// <summary>
        /// Takes three wall thicknesses off the width: width 6 and T 0.25 give 5.25.
        /// </summary>
        public double FlatWidth => SectionWidth - 3 * m_section.T;

        public double FlatDepth => SectionDepth - 3 * m_section.T;

        public double Thickness
        {
            get
            {
                // Only rectangular and pipe shapes yield a thickness; any other shape throws
                // ArgumentException.
                switch (m_section.Shape)
                {
                    case ConnectionDesignFramework.Database.SectionShapes.Rectangular:
                    case ConnectionDesignFramework.Database.SectionShapes.Pipe:
                        return m_section.T;
                    default:
                        throw new System.ArgumentException();
                }
            }
        }

        public double SectionArea => m_section.Area;

        /// <summary>
        /// Follows the same swap as depth and width, giving Syy when rotated.
        /// </summary>
        public double ElasticSectionModulus => m_rotated == false ? m_section.Sxx : m_section.Syy;

        public double PlasticSectionModulusZx => m_rotated == false ? m_section.Zxx : m_section.Zyy;

        public double PlasticSectionModulusZy => m_rotated == false ? m_section.Zyy : m_section.Zxx;

        public SectionShapes Shape => m_section.Shape;

        public double SlopeAngle => m_slope;

        public bool IsRoundSection => m_section.Shape == ConnectionDesignFramework.Database.SectionShapes.Pipe;
    }
}
