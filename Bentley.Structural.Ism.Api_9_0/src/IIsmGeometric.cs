/*
 * Tolerance-aware equality for geometry, taking a proportional and an absolute tolerance; it is a
 * separate overload, not an override of object.Equals.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmGeometric
    {
        bool Equals(IIsmGeometric other, double proportionalTolerance, double absoluteTolerance);
    }
}
