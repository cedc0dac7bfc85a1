namespace Bentley.Structural.AiscSteelDesign
{
    /// <summary>
    /// Unset comes first, so a default-initialised value reads Unset rather than a real torque
    /// type.
    /// </summary>
    public enum TorqueType
    {
        /// <summary>
        /// No type was defined.
        /// </summary>
        Unset,

        /// <summary>
        /// angle only
        /// </summary>
        Concentrated,

        /// <summary>
        /// angle only
        /// </summary>
        TorqueAtEnd,

        /// <summary>
        /// angle only
        /// </summary>
        UniformTorque,
    }
}
