/*
 * Force collection built on CForces that holds CNORSOKForce items behind the INORSOKForce
 * interfaces.
 */
using SteelDesignLibrary;

namespace NORSOKSteelDesign
{
    class CNORSOKForceList : CForces<CNORSOKForce, INORSOKForce, INORSOKForceList>, INORSOKForceList
    {
    }

}
