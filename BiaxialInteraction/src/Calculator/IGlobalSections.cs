/*
 * Top height and gravity center of the whole rotated section set.
 */
using MathExtensions.XYZ;

namespace BiaxialInteraction.Calculator
{
    internal interface IGlobalSections
    {
        double MaxY { get; }

        xyz GravityCenter { get; }
    }
}
