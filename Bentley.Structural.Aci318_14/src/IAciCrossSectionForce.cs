/*
 * Named force components at a location on the section; CreateSectionForce defaults My, Vx and Tz
 * to zero.
 */
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciCrossSectionForce
    {
        string Name { get; }
        IPoint2D ForceLocation { get; }

        double Pz { get; }
        double Mx { get; }
        double My { get; }
        double Vy { get; }
        double Vx { get; }
        double Tz { get; }
    }
}
