namespace Bentley.Structural.AiscSteelDesign
{
    /// <summary>
    /// Beam framing into a joint. CreateJointBeam takes the values in the order Fy, Ry, Z, which
    /// differs from the Mpri parameter order.
    /// </summary>
    public interface IJointBeam
    {
        /// <summary>
        /// Gets the specified minimum yield point of the beam.
        /// </summary>
        double Fy { get; }

        /// <summary>
        /// Gets the ratio of the expected to minimum yield stress expected to be developed in the beam
        /// </summary>
        double Ry { get; }

        /// <summary>
        /// Gets the beam plastic section modulus about the major axis. For reduced beam sections, Zb is the plastic section modulus at the reduced section.
        /// </summary>
        double Z { get; }
    }
}
