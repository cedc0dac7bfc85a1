namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Member
{
    /// <summary>
    /// The per-member design code criteria and parameters for tapered members.
    /// </summary>
    public interface ITaperedEndSection
    {
        /// <summary>
        /// SrrPos and SrrNeg are stored separately, one for each sign, and neither is derived from
        /// the other.
        /// </summary>
        double SrrPos { get; set; }

        double SrrNeg { get; set; }

        double d { get; set; }
    }
}
