/*
 * Holds a flat set of section values as mutable doubles, with no logic of its own. Each property
 * reads and writes one private field, and nothing is computed, validated or linked between
 * properties. Callers fill the values through the setters and read them back through
 * ISectionProperties. Any property that is never set reads as 0.0, the default for a double field.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using MathExtensions;
using SteelSectionsLibrary;
using System;
using static System.Math;
using static MathExtensions.MathEx;
using static Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode.IDesignCode07LSD;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member
{
    /// <summary>
    /// Every setter accepts any double, including zero, negative, NaN or infinity, and stores it
    /// unchanged. Keeping related values consistent with each other, such as a positive and a
    /// negative modulus, is left to whoever fills the object.
    /// </summary>
    class SectionProperties : ISectionProperties
    {
        /// <summary>
        /// Backing store for d; like every field here it starts at 0.0 and changes only through its
        /// property.
        /// </summary>
        double m_d;
        public double d
        {
            get
            {
                return m_d;
            }
            set
            {
                m_d = value;
            }
        }
        double m_A;
        public double Area
        {
            get
            {
                return m_A;
            }
            set
            {
                m_A = value;
            }
        }
        double m_rx;
        public double rx
        {
            get
            {
                return m_rx;
            }
            set
            {
                m_rx = value;
            }
        }
        double m_ry;
        public double ry
        {
            get
            {
                return m_ry;
            }
            set
            {
                m_ry = value;
            }
        }
        double m_xo;
        public double xo
        {
            get
            {
                return m_xo;
            }
            set
            {
                m_xo = value;
            }
        }
        double m_yo;
        public double yo
        {
            get
            {
                return m_yo;
            }
            set
            {
                m_yo = value;
            }
        }
        double m_Ix;
        public double Ix
        {
            get
            {
                return m_Ix;
            }
            set
            {
                m_Ix = value;
            }
        }
        double m_Iy;
        public double Iy
        {
            get
            {
                return m_Iy;
            }
            set
            {
                m_Iy = value;
            }
        }
        double m_Cw;
        public double Cw
        {
            get
            {
                return m_Cw;
            }
            set
            {
                m_Cw = value;
            }
        }
        double m_J;
        public double J
        {
            get
            {
                return m_J;
            }
            set
            {
                m_J = value;
            }
        }
        double m_ygc;
        public double ygc
        {
            get
            {
                return m_ygc;
            }
            set
            {
                m_ygc = value;
            }
        }
        /// <summary>
        /// SxPos and SxNeg are backed by m_SrrPos and m_SrrNeg, so searching for the property name
        /// will not find the field. The Pos and Neg values are stored separately and never derived
        /// from each other.
        /// </summary>
        double m_SrrPos;
        public double SxPos
        {
            get
            {
                return m_SrrPos;
            }
            set
            {
                m_SrrPos = value;
            }
        }
        double m_SrrNeg;
        public double SxNeg
        {
            get
            {
                return m_SrrNeg;
            }
            set
            {
                m_SrrNeg = value;
            }
        }
        /// <summary>
        /// SyPos and SyNeg likewise use m_SttPos and m_SttNeg as their backing fields.
        /// </summary>
        double m_SttPos;
        public double SyPos
        {
            get
            {
                return m_SttPos;
            }
            set
            {
                m_SttPos = value;
            }
        }
        double m_SttNeg;
        public double SyNeg
        {
            get
            {
                return m_SttNeg;
            }
            set
            {
                m_SttNeg = value;
            }
        }

        /// <summary>
        /// Zx and Zy are independent of the Sx and Sy values above; setting one never updates
        /// another.
        /// </summary>
        double m_Zx;
        public double Zx
        {
            get
            {
                return m_Zx;
            }
            set
            {
                m_Zx = value;
            }
        }

        double m_Zy;
        public double Zy
        {
            get
            {
                return m_Zy;
            }
            set
            {
                m_Zy = value;
            }
        }
    }
}
