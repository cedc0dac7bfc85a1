/*
 * Read-only intermediate shear results: sixteen lists forming eight r and t pairs, running from
 * Vp, Kv and Av through TauCRE, LambdaW, Taub and Vcr to Vn.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    public interface IShearIntermediateResults07LSD
    {
        /// <summary>
        /// Each quantity declares its r member just before its t member, so the two halves of a
        /// pair sit side by side.
        /// </summary>
        CIntermediateResultList Vpr { get; }

        CIntermediateResultList Vpt { get; }

        CIntermediateResultList Kvr { get; }

        CIntermediateResultList Kvt { get; }

        CIntermediateResultList Avr { get; }

        CIntermediateResultList Avt { get; }

        CIntermediateResultList TauCREr { get; }

        CIntermediateResultList TauCREt { get; }

        CIntermediateResultList LambdaWr { get; }

        CIntermediateResultList LambdaWt { get; }

        CIntermediateResultList Taubr { get; }

        CIntermediateResultList Taubt { get; }

        CIntermediateResultList Vcrr { get; }

        CIntermediateResultList Vcrt { get; }

        CIntermediateResultList Vnr { get; }

        CIntermediateResultList Vnt { get; }
    }
}
