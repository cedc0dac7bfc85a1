/*
 * Stores one set of section forces at a location: an axial force, two moments, two shears and a
 * torsion, with named getters, an int indexer and an exact-equality check. The indexer, ForceCount
 * and IsIdentical all follow the ForceIndex order, which differs from the constructor's argument
 * order. Transforming, scaling, adding and creating a zero force are left abstract for derived
 * classes.
 */
using System;
using GeometryApi = Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    public abstract class CrossSectionForce : ICrossSectionForce
    {
        private readonly string m_name;
        private readonly GeometryApi.IPoint2D m_forceLocation;
        private readonly double m_pz;
        private readonly double m_mx;
        private readonly double m_my;
        private readonly double m_vy;
        private readonly double m_vx;
        private readonly double m_tz;

        /// <summary>
        /// The indexer order is Pz, Mx, Vy, My, Vx, Tz, numbered 0 to 5. This is not the
        /// constructor order (pz, mx, my, vy, vx, tz).
        /// </summary>
        public enum ForceIndex
        {
            Pz = 0,
            Mx,
            Vy,
            My,
            Vx,
            Tz,
        }

        public abstract ICrossSectionForce TransformedToLocation(GeometryApi.IPoint2D location);

        public abstract ICrossSectionForce Scaled(double scaleFactor);

        public abstract ICrossSectionForce WithForceAddedIn(ICrossSectionForce otherForce);

        public abstract ICrossSectionForce ZeroForce();

        protected CrossSectionForce()
        {
        }
        /// <summary>
        /// Throws when forceLocation is null; the name is stored without any check.
        /// </summary>
        public CrossSectionForce(string name, GeometryApi.IPoint2D forceLocation, double pz, double mx, double my, double vy, double vx, double tz)
        {
            if (forceLocation == null)
                throw new Exception("null location passed into CrossSectionForce constructor");
            m_name = name;
            m_forceLocation = forceLocation;
            m_pz = pz;
            m_mx = mx;
            m_my = my;
            m_vy = vy;
            m_vx = vx;
            m_tz = tz;
        }

        public string Name 
        { 
            get 
            { 
                return m_name; 
            } 
        }
        public GeometryApi.IPoint2D ForceLocation 
        { 
            get 
            { 
                return m_forceLocation; 
            } 
        }
        public double Pz 
        { 
            get 
            { 
                return m_pz; 
            } 
        }
        public double Mx 
        { 
            get 
            { 
                return m_mx; 
            } 
        }
        public double My 
        { 
            get 
            { 
                return m_my; 
            } 
        }
        public double Vy 
        { 
            get 
            { 
                return m_vy; 
            } 
        }
        public double Vx 
        { 
            get 
            { 
                return m_vx; 
            } 
        }
        public double Tz 
        { 
            get 
            { 
                return m_tz; 
            } 
        }

        /// <summary>
        /// Only Xaxis and Yaxis give a moment; None, BothAxes and any other value throw.
        /// </summary>
        public double Moment(Orientation bendingAxisOrientation)
        {
            switch (bendingAxisOrientation)
            {
                case Orientation.Xaxis:
                    return Mx;
                case Orientation.Yaxis:
                    return My;
                case Orientation.None:
                case Orientation.BothAxes:
                default:
                    throw new Exception("Undefined axis in CrossSection::MomentAboutAxis");
            }
        }

        /// <summary>
        /// Returns the point where the axial force alone would produce the held moments, shifting x
        /// by My/Pz and y by -Mx/Pz. With location (0, 0), Pz = 100, My = 200 and Mx = 50, the
        /// result is (2, -0.5). When Pz is exactly zero the shift is undefined, so the stored
        /// location is returned.
        /// </summary>
        public GeometryApi.IPoint2D ResultantAxialForceLocation()
        {
            if (Pz == 0.0)
                return ForceLocation;
            double resX = ForceLocation.X + My/Pz;
            double resY = ForceLocation.Y - Mx/Pz; 
            return GeometryApi.Create.Point2D(resX, resY);
        }
        public double this[int index]
        {
            get
            {
                // The int is cast to ForceIndex, so any value outside 0 to 5 reaches the default
                // branch and throws IndexOutOfRangeException.
                switch ((ForceIndex)index)
                {
                    case ForceIndex.Pz:
                        return m_pz;
                    case ForceIndex.Mx:
                        return m_mx;
                    case ForceIndex.Vy:
                        return m_vy;
                    case ForceIndex.My:
                        return m_my;
                    case ForceIndex.Vx:
                        return m_vx;
                    case ForceIndex.Tz:
                        return m_tz;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
        }

        public int ForceCount 
        { 
            get 
            { 
                // Counts the ForceIndex names, giving 6; adding an enum member changes both this
                // count and the loop in IsIdentical.
                return Enum.GetNames(typeof(ForceIndex)).Length; 
            } 
        }
        /// <summary>
        /// Compares the location, then each of the six components by exact Equals with no
        /// tolerance; double.Equals treats NaN as equal to NaN. The name is not compared.
        /// </summary>
        public bool IsIdentical(ICrossSectionForce otherForce)
        {
            if (!ForceLocation.Equals(otherForce.ForceLocation))
                return false;
            for (int i = 0; i < ForceCount; i++)
            {
                if (!this[i].Equals(otherForce[i]))
                    return false;
            }
            return true;
        }

   }
}
