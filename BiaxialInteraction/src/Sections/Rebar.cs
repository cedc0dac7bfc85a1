/*
 * Holds one reinforcing bar: its Bar size, its position as an xyz and its steel material. All
 * three are fixed at construction, and the class is marked Serializable.
 */
using System;
using BiaxialInteraction.Materials;
using MathExtensions.XYZ;
using Bentley.Structural.GeometryApi1;

namespace BiaxialInteraction.Sections
{
    [Serializable]
    public class Rebar
    {
        private readonly Bar m_bar;

        private readonly xyz m_point;

        private readonly ISteelMaterial m_material;

        public Rebar(Bar bar, xyz point, ISteelMaterial material)
        {
            m_bar = bar;
            m_point = point;
            m_material = material;
        }

        /// <summary>
        /// Takes a 2D point from the geometry API and builds an xyz from its X and Y only.
        /// </summary>
        public Rebar(Bar bar, IPoint2D point, ISteelMaterial material) : this(bar, new xyz(point.X, point.Y), material)
        {
        }

        public Bar Bar => m_bar;

        public xyz Point => m_point;

        public ISteelMaterial Material => m_material;
    }
}
