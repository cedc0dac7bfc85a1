/*
 * Declares a named section force with components Pz, Mx and My at a 2D point. The components can
 * also be read by integer index, with ForceCount as the count. The relocate, scale and add members
 * each return an ICrossSectionForce, and IsIdentical compares two forces.
 */
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface ICrossSectionForce
    {
        string Name { get; }
        IPoint2D ForceLocation { get; }
        double Pz { get; }
        double Mx { get; }
        double My { get; }
        double this[int index] { get; }
        int ForceCount { get; }
        ICrossSectionForce TransformedToLocation(IPoint2D location);
        ICrossSectionForce Scaled(double scaleFactor);
        ICrossSectionForce WithForceAddedIn(ICrossSectionForce otherForce);
        bool IsIdentical(ICrossSectionForce otherForce);
    }
}
