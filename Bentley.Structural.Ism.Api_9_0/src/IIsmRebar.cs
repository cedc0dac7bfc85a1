using System;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// Reinforcement held by a member: its bar material, use and end hooks.
    /// </summary>
    public interface IIsmRebar : IIsmSubObject
    {
        IIsmRebarMaterial Material { get; set; }

        Nullable<IsmRebarUse> Use { get; set; }

        Nullable<IsmRebarHook> StartHook { get; set; }

        Nullable<IsmRebarHook> EndHook { get; set; }

        /// <summary>
        /// Extension of the start hook past the bend, when it is not the detailing code's own.
        /// </summary>
        Nullable<Double> CustomStartHookExtension { get; set; }

        Nullable<Double> CustomEndHookExtension { get; set; }

        /// <summary>
        /// Orders the rebar's geometry the one way the API stores it.
        /// </summary>
        void PutInStandardForm();
    }
}
