/*
 * Tracks an axis-aligned 3D bounding box by keeping running minimum and maximum X, Y and Z values.
 * Update widens the box to take in a point or another box, and Width and Height give its X and Y
 * extents. Because it is a mutable struct, calling Update on a copy, such as a property result,
 * leaves the original unchanged.
 */
using System;
using xyz = MathExtensions.XYZ.xyz;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// Holds the Maximum and Minimum X,Y and Z dimensions of Dxf file
    /// </summary>

    public struct RLimits
    {
        private double m_MinX;
        private double m_MinY;
        private double m_MinZ;

        private double m_MaxX;
        private double m_MaxY;
        private double m_MaxZ;

        /// <summary>
        /// Minimums start at initialValue and maximums at its negation. With the default of +∞, the
        /// first update replaces all six values. An untouched box has a Width and Height of +∞, and
        /// merging it into another box changes nothing. default(RLimits) instead starts all six at
        /// 0.
        /// </summary>
        public RLimits(double initialValue = Double.PositiveInfinity)
        {
            m_MinX = initialValue;
            m_MinY = initialValue;
            m_MinZ = initialValue;

            m_MaxX = -initialValue;
            m_MaxY = -initialValue;
            m_MaxZ = -initialValue;
        }

        public void Update(RLimits value)
        {
            UpdateMax(value.Max);
            UpdateMin(value.Min);
        }

        public void Update(xyz value)
        {
            UpdateMax(value);
            UpdateMin(value);
        }

        /// <summary>
        /// Math.Max and Math.Min return NaN when either argument is NaN, so one NaN coordinate
        /// stays in that field for good.
        /// </summary>
        public void UpdateMax(xyz value)
        {
            m_MaxX = Math.Max(m_MaxX, value.x);
            m_MaxY = Math.Max(m_MaxY, value.y);
            m_MaxZ = Math.Max(m_MaxZ, value.z);
        }

        public void UpdateMin(xyz value)
        {
            m_MinX = Math.Min(m_MinX, value.x);
            m_MinY = Math.Min(m_MinY, value.y);
            m_MinZ = Math.Min(m_MinZ, value.z);
        }

        public double Width
        {
            get
            {
                // For example, a MinX of -2 and a MaxX of 3 give a Width of 5.
                return Math.Abs(m_MinX - m_MaxX);
            }
        }

        public double Height
        {
            get
            {
                return Math.Abs(m_MinY - m_MaxY);
            }
        }

        public xyz Max
        {
            get
            {
                return new xyz(m_MaxX, m_MaxY, m_MaxZ);
            }
        }

        public xyz Min
        {
            get
            {
                return new xyz(m_MinX, m_MinY, m_MinZ);
            }
        }

        public double MinX
        {
            get
            {
                return m_MinX;
            }
        }

        public double MinY
        {
            get
            {
                return m_MinY;
            }
        }

        public double MinZ
        {
            get
            {
                return m_MinZ;
            }
        }

        public double MaxX
        {
            get
            {
                return m_MaxX;
            }
        }

        public double MaxY
        {
            get
            {
                return m_MaxY;
            }
        }

        public double MaxZ
        {
            get
            {
                return m_MaxZ;
            }
        }
    }
}
