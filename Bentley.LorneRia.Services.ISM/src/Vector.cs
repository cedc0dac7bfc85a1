/*
 * Tests whether a point used as a vector has magnitude below 1e-8.
 */
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.LorneRia.Services.ISM
{
    static class Vector
    {
        static public bool IsZero(IIsmPoint3D Vector)
        {
            return Vector.Magnitude() < 1e-8;
        }
    }
}
