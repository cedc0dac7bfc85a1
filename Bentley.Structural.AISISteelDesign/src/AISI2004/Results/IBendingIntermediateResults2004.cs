/*
 * Lists the read-only intermediate results of the bending checks, one CIntermediateResultList per
 * quantity. Nearly every quantity comes as an r and a t pair, so implementers must fill both sides
 * of a pair. The quantities ro, Kz, Lz and Sigmaz have no pair, and neither do
 * RBendingReductionFactor and MnReducedByRotationalStiffness. The nominal moments here share their
 * names, minus the Phi prefix, with the lists in IBendingCapacities2004.
 */
using SteelDesigner=Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    public interface IBendingIntermediateResults2004
    {
        /// <summary>
        /// The positive and negative section values are split by r and t, and Ser and Set sit next
        /// to MnSectionStrengthr and MnSectionStrengtht.
        /// </summary>
        SteelDesigner.CIntermediateResultList  SePosr{get;}
        SteelDesigner.CIntermediateResultList  SeNegr{get;}
        SteelDesigner.CIntermediateResultList  SePost{get;}
        SteelDesigner.CIntermediateResultList  SeNegt{get;}
        SteelDesigner.CIntermediateResultList  Ser{get;}
        SteelDesigner.CIntermediateResultList  MnSectionStrengthr { get;}
        SteelDesigner.CIntermediateResultList  Set{get;}
        SteelDesigner.CIntermediateResultList  MnSectionStrengtht{get;}
        SteelDesigner.CIntermediateResultList   Cbr{get;}
        SteelDesigner.CIntermediateResultList   Cbt{get;}
        SteelDesigner.CIntermediateResultList   ro{get;}
        SteelDesigner.CIntermediateResultList   Kr{get;}
        SteelDesigner.CIntermediateResultList   Lr{get;}
        SteelDesigner.CIntermediateResultList   Kt{get;}
        SteelDesigner.CIntermediateResultList   Lt{get;}
        SteelDesigner.CIntermediateResultList   Sigmaer{get;}
        SteelDesigner.CIntermediateResultList   Sigmaet{get;}
        /// <summary>
        /// Kz, Lz and Sigmaz have no r/t split, unlike the Kr/Lr and Kt/Lt pairs above them.
        /// </summary>
        SteelDesigner.CIntermediateResultList   Kz{get;}
        SteelDesigner.CIntermediateResultList   Lz{get;}
        SteelDesigner.CIntermediateResultList   Sigmaz{get;}
        SteelDesigner.CIntermediateResultList   Sfr{get;}
        SteelDesigner.CIntermediateResultList   Sft{get;}
        SteelDesigner.CIntermediateResultList   CTFr{get;}
        SteelDesigner.CIntermediateResultList   CTFt{get;}
        SteelDesigner.CIntermediateResultList   Csr{get;}
        SteelDesigner.CIntermediateResultList   Cst { get; }
        SteelDesigner.CIntermediateResultList   Fer{get;}
        SteelDesigner.CIntermediateResultList   Fet{get;}
        SteelDesigner.CIntermediateResultList   Fcr{get;}
        SteelDesigner.CIntermediateResultList   Fct{get;}
        SteelDesigner.CIntermediateResultList   Scr{get;}
        SteelDesigner.CIntermediateResultList   Sct{get;}

        // moments
        SteelDesigner.CIntermediateResultList  MnLateralTorsionalBucklingStrengthr { get;}
        SteelDesigner.CIntermediateResultList  MnLateralTorsionalBucklingStrengtht { get;}
        /// <summary>
        /// Lur and Lut sit between the lateral-torsional buckling moments and the closed tubular
        /// moments, one for each r/t variant.
        /// </summary>
        SteelDesigner.CIntermediateResultList  Lur { get;}
        SteelDesigner.CIntermediateResultList  Lut { get; }
        SteelDesigner.CIntermediateResultList  MnClosedCyllindricalTubularStrengthr { get;}
        SteelDesigner.CIntermediateResultList  MnClosedCyllindricalTubularStrengtht { get;}

        /// <summary>
        /// These two are single lists; MnReducedByRotationalStiffness matches
        /// PhiMnReducedByRotationalStiffness in IBendingCapacities2004 by name.
        /// </summary>
        SteelDesigner.CIntermediateResultList  RBendingReductionFactor { get;}

        SteelDesigner.CIntermediateResultList  MnReducedByRotationalStiffness { get;}

    }
}
