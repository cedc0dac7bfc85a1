using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    /// <summary>
    /// The Combined Actions Intermediate Results are those that highlight specific intermediate computations/conditions used while
    /// determining member Strength/Stability ratios. This is how much of an affect the combined forces
    /// check equation term had in determining the final code check for the stability or strength.
    /// This will indicate whether the final check was impacted by axial, in-plane, out-of-plane, or shear checks.
    /// Each result is of a CIntermediateResult enumeration comprising of name, value, reference and description.
    /// </summary>
    public interface ICombinedActionsIntermediateResults2005 : ICombinedActionsIntermediateResultsLocal2005
    {
        /// <summary>
        /// Axial terms come in compression and tension pairs, each with a required list and a
        /// capacity list.
        /// </summary>
        CIntermediateResultList PrCompression { get; }

        CIntermediateResultList PcCompression { get; }

        CIntermediateResultList PrTension { get; }

        CIntermediateResultList PcTension { get; }

        /// <summary>
        /// faCompression and FaCompression, like fbw and Fbw below, differ only in case. C# keeps
        /// them apart, but languages that ignore case cannot tell them apart.
        /// </summary>
        CIntermediateResultList faCompression { get; }

        CIntermediateResultList FaCompression { get; }

        CIntermediateResultList faTension { get; }

        CIntermediateResultList FaTension { get; }

        CIntermediateResultList fbw { get; }
        CIntermediateResultList Fbw { get; }

        CIntermediateResultList fbz { get; }
        CIntermediateResultList Fbz { get; }


        CIntermediateResultList fbwTension { get; }
        CIntermediateResultList FbwTension { get; }

        CIntermediateResultList fbzTension { get; }
        CIntermediateResultList FbzTension { get; }


        CIntermediateResultList PrInPlaneFlexureCompression { get; }

        CIntermediateResultList PcInPlaneFlexureCompression { get; }

        CIntermediateResultList MrInPlaneFlexureCompression { get; }

        CIntermediateResultList McInPlaneFlexureCompression { get; }

        CIntermediateResultList PrOutOfPlaneFlexureCompression { get; }

        CIntermediateResultList PcoOutOfFlexureCompression { get; }

        CIntermediateResultList MrOutOfPlaneFlexureCompression { get; }

        CIntermediateResultList McxOutOfPlaneFlexureCompression { get; }

        /// <summary>
        /// These shear capacities are lists here, while the internal IShearCapacities2005 carries
        /// single CCapacity values under the same names.
        /// </summary>
        CIntermediateResultList Vrx { get; }

        CIntermediateResultList Vry { get; }

        CIntermediateResultList Vcx { get; }

        CIntermediateResultList Vcy { get; }

        CIntermediateResultList Tr { get; }

        CIntermediateResultList Tc { get; }

        CIntermediateResultList Fnv { get; }

        CIntermediateResultList Fnn { get; }

        CIntermediateResultList fvbr { get; }

        CIntermediateResultList fvbt { get; }

        CIntermediateResultList fvt { get; }

        CIntermediateResultList fv { get; }

        CIntermediateResultList fbr { get; }

        CIntermediateResultList fbt { get; }

        CIntermediateResultList fa { get; }

        CIntermediateResultList fn { get; }
    }

    /// <summary>
    /// Holds only the moment terms, so a type implementing just this interface exposes no axial,
    /// shear or torsion terms.
    /// </summary>
    public interface ICombinedActionsIntermediateResultsLocal2005
    {
        CIntermediateResultList Mrx { get; }
        CIntermediateResultList Mcx { get; }

        CIntermediateResultList Mry { get; }
        CIntermediateResultList Mcy { get; }
    }
}
