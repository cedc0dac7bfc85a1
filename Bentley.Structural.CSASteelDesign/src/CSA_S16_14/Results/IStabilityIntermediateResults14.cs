using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    public interface IStabilityIntermediateResults14
    {
        /// <summary>
        ///  Factored moment resistance of the frame under combined gravity and horizontal forces
        /// </summary>
        CIntermediateResultList Mfr { get; }

        /// <summary>
        /// Factored moment resistance of the frame under combined gravity and horizontal forces acting alone
        /// </summary>
        CIntermediateResultList Mft { get; }

        /// <summary>
        /// Ratio by which the calculated member moment due to second-order effects exceeds the 
        /// approximate member moment due to second-order effects in a braced or unbraced frame
        /// </summary>
        CIntermediateResultList U2r { get; }

        /// <summary>
        /// Ratio by which the calculated member moment due to second-order effects exceeds the 
        /// approximate member moment due to second-order effects in a braced or unbraced frame under shear forces
        /// </summary>
        CIntermediateResultList U2t { get; }

        /// <summary>
        /// Story height is the h argument of U2, so U2r and U2t depend on it. Keep the name as it
        /// is spelled, because callers bind to it.
        /// </summary>
        CIntermediateResultList StoryHeigth { get; }
    }
}
