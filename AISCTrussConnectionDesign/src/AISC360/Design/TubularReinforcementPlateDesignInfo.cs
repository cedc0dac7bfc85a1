/*
 * Holds one reinforcing plate's material, length, width, thickness and plate type as a value for
 * tubular connection design. It exposes the material's yield stress as Fyn and its modulus as E.
 */
using System;
using SteelTrussConnectionElements;
using ConnectionDesignFramework.Database;

namespace AISCTrussConnectionDesign.AISC360.Design
{
    public struct TubularReinforcementPlateDesignInfo
    {
        private readonly Material m_material;
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_thickness;
        private readonly TrussReinforcingPlateType m_type;
        /// <summary>
        /// No checks are made here, so zero or negative dimensions are stored unchanged.
        /// </summary>
        public TubularReinforcementPlateDesignInfo(Material material, double length, double width, double thickness, TrussReinforcingPlateType type)
        {
            m_material = material;
            m_length = length;
            m_width = width;
            m_thickness = thickness;
            m_type = type;
        }

        public double Length { get { return m_length; } }
        public double Width { get { return m_width; } }
        public double Thickness { get { return m_thickness; } }
        public TrussReinforcingPlateType Type { get { return m_type; } }
        /// <summary>
        /// Fyn and E are read from the stored material on each access; they are not copied into
        /// fields of their own.
        /// </summary>
        public double Fyn { get { return m_material.Fy; } }
        public double E { get { return m_material.E; } }
    }
}
