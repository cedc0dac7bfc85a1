/*
 * Collects the read-only intermediate lists behind the combined-force interaction checks. These
 * include per-axis coefficients, shear capacities with their forces, tension and compression
 * capacities with their forces, web crippling values, and bending capacities with their moments.
 */
using Designer=Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    public interface ICombinedForcesIntermediateResults2004
    {
        Designer.CIntermediateResultList Alphax {get; }

        Designer.CIntermediateResultList Alphay {get; }

        Designer.CIntermediateResultList Cmx { get; }

        Designer.CIntermediateResultList Cmy { get; }

        Designer.CIntermediateResultList PhiVnx { get; }

        Designer.CIntermediateResultList PhiVny { get; }

        Designer.CIntermediateResultList Vx { get; }

        Designer.CIntermediateResultList Vy { get; }

        /// <summary>
        /// PhiTn with Pt, then PhiPn and PhiPno with Pc, pair capacities with forces for the
        /// tension and compression interactions.
        /// </summary>
        Designer.CIntermediateResultList PhiTn { get; }

        Designer.CIntermediateResultList Pt { get; }

        Designer.CIntermediateResultList PhiPn { get; }

        Designer.CIntermediateResultList PhiPno { get; }

        Designer.CIntermediateResultList Pc { get; }

        /// <summary>
        /// PnCrippling and Pcripling are two separate lists used for the bending and crippling
        /// interaction.
        /// </summary>
        Designer.CIntermediateResultList PnCrippling { get; }

        Designer.CIntermediateResultList Pcripling { get; }

        Designer.CIntermediateResultList Mnxo { get; }

        Designer.CIntermediateResultList PhiMnxo { get; }

        Designer.CIntermediateResultList PhiMnyo { get; }

        /// <summary>
        /// The o, plain and t suffixes give separate bending capacity lists; PhiMnxo has a matching
        /// Mnxo without Phi, but PhiMnyo has none.
        /// </summary>
        Designer.CIntermediateResultList PhiMnx { get; }

        Designer.CIntermediateResultList PhiMny { get; }

        Designer.CIntermediateResultList PhiMnxt { get; }

        Designer.CIntermediateResultList PhiMnyt { get; }

        Designer.CIntermediateResultList Mx { get; }

        Designer.CIntermediateResultList My { get; }


    }
}
