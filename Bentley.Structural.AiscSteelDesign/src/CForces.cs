/*
 * Ties the shared generic force collection to the AISC CForce type and adds no members.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign
{
    public class CForces : SteelDesign.CForces<CForce>
    {    
    }
}
