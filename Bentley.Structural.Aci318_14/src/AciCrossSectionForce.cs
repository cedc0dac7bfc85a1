using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.GeometryApi1;
using System;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// The section forces of one load case at one location. Compression is negative Pz. The
    /// transforms move the forces as a rigid body and return new forces.
    /// </summary>
    internal class AciCrossSectionForce : CrossSectionForce, IAciCrossSectionForce
    {
        public AciCrossSectionForce(string name, IPoint2D forceLocation, double pz, double mx, double my, double vy, double vx, double tz)
            : base(name, forceLocation, pz, mx, my, vy, vx, tz) { }

        /// <summary>
        /// Keeps the resultant of Pz where it is (see ResultantAxialForceLocation), and adds the
        /// torsion the shears make about the new location.
        /// </summary>
        public override ICrossSectionForce TransformedToLocation(IPoint2D location)
        {
            double dx = ForceLocation.X - location.X;
            double dy = ForceLocation.Y - location.Y;
            return new AciCrossSectionForce(Name, location, Pz, Mx - Pz * dy, My + Pz * dx, Vy, Vx, Tz + dx * Vy - dy * Vx);
        }

        public override ICrossSectionForce Scaled(double scaleFactor)
        {
            return new AciCrossSectionForce(Name, ForceLocation, Pz * scaleFactor, Mx * scaleFactor, My * scaleFactor, Vy * scaleFactor, Vx * scaleFactor, Tz * scaleFactor);
        }

        /// <summary>
        /// Scaled, with any axial compression dropped (tension is kept and scaled).
        /// </summary>
        public AciCrossSectionForce ScaledWithNoCompression(double scaleFactor)
        {
            return new AciCrossSectionForce(Name, ForceLocation, Math.Max(Pz, 0.0) * scaleFactor, Mx * scaleFactor, My * scaleFactor, Vy * scaleFactor, Vx * scaleFactor, Tz * scaleFactor);
        }

        /// <summary>
        /// The other force is moved to this location first; the name stays this force's.
        /// </summary>
        public override ICrossSectionForce WithForceAddedIn(ICrossSectionForce otherForce)
        {
            var other = (AciCrossSectionForce)otherForce.TransformedToLocation(ForceLocation);
            return new AciCrossSectionForce(Name, ForceLocation, Pz + other.Pz, Mx + other.Mx, My + other.My, Vy + other.Vy, Vx + other.Vx, Tz + other.Tz);
        }

        public override ICrossSectionForce ZeroForce()
        {
            return new AciCrossSectionForce(Name, ForceLocation, 0, 0, 0, 0, 0, 0);
        }
    }
}
