using System;
using SteelDesignLibrary;
using UnitConversions;

namespace NORSOKSteelDesign
{
    public interface IConfiguration
    {
        double Version { get; }

        EUnits CurrentUnits { get; set; }
    }

    /// <summary>
    /// Adds Psd to the shared force fields. The wrapper exposes it as HydPress.
    /// </summary>
    public interface INORSOKForce : IForceBase
    {
        double Psd { get; set; }
    }

    public interface INORSOKMaterial : IMaterial
    {
        double Fy { get; set; }
    }
}
