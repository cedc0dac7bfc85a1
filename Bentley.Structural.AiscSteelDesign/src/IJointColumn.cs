namespace Bentley.Structural.AiscSteelDesign
{
    /// <summary>
    /// Column above or below a joint. CreateJointColumn takes Fy, Z, Ag, Pc, d in that order. Mpci
    /// divides the same-named Pc by Ag, so a zero Ag gives infinity.
    /// </summary>
    public interface IJointColumn
    {
        /// <summary>
        /// Gets the specified minimum yield stress of the column.
        /// </summary>
        double Fy { get; }

        /// <summary>
        /// Gets the column plastic section modulus about the major axis. 
        /// </summary>
        double Z { get; }

        /// <summary>
        /// Gets the column cross-sectional area
        /// </summary>
        double Ag { get; }

        /// <summary>
        /// Gets the required axial strength based on the critical load combination used for Pe,story
        /// </summary>
        double Pc { get; }

        /// <summary>
        /// Gets the column dpeth
        /// </summary>
        double d { get; }
    }
}
