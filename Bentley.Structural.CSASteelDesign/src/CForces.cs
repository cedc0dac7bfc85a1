/*
 * Binds the generic force collection to CSA CForce, adding no behaviour.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign
{
    public class CForces : Bentley.Structural.SteelDesign.CForces<CForce>
    {
    }
}
