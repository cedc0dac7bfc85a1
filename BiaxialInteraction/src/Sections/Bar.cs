/*
 * Holds a reinforcing bar's description, diameter and area as read-only values set once in the
 * constructor; the stress solver in this document uses only its Area.
 */
using System;

namespace BiaxialInteraction.Sections
{
    /// <summary>
    /// Container for rebar properties.
    /// </summary>
    [Serializable]
    public class Bar
    {
        private readonly string m_description;
        private readonly double m_diameter;
        private readonly double m_area;

        /// <summary>
        /// Values are stored as given, and the area becomes the weight of the bar's point in the
        /// solver's stiffness sums.
        /// </summary>
        public Bar(string description, double diameter, double area)
        {
            m_description = description;
            m_diameter = diameter;
            m_area = area;
        }

        public string Description => m_description;

        public double Diameter => m_diameter;

        public double Area => m_area;
    }
}
