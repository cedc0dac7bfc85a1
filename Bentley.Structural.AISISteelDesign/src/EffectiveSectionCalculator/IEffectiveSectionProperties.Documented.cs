namespace Bentley.Structural.AISISteelDesign.EffectiveSectionCalculator
{
    /// <summary>
    /// Read-only. Names end in rr and tt where the summaries say a-a and b-b, and each axis keeps
    /// separate positive and negative moduli.
    /// </summary>
    public interface IEffectiveSectionProperties
    {

        /// <summary>
        /// two sided effective area
        /// </summary>
        double Ae { get; }

        /// <summary>
        /// effective section modulus in negative a -a
        /// </summary>
        double SeNegrr { get; }

        /// <summary>
        /// effective section modulus in positive a-a
        /// </summary>
        double SePosrr { get; }

        /// <summary>
        /// effective section modulus in positive b-b
        /// </summary>
        double SePostt { get; }

        /// <summary>
        /// effective section modulus in negative b-b
        /// </summary>
        double SeNegtt { get; }
    }
}
