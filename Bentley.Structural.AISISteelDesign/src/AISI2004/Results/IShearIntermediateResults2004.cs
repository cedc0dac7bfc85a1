/*
 * Holds the read-only intermediate lists of the shear checks, each in t and r variants. They cover
 * the nominal shear strength, Fvt/Fvr, kvt/kvr, the depth of the web's flat portion, and the shear
 * area.
 */
using Designer=Bentley.Structural.SteelDesign;
namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    public interface IShearIntermediateResults2004
    {
        Designer.CIntermediateResultList Vnt {get; }

        Designer.CIntermediateResultList Vnr {get; }

        Designer.CIntermediateResultList Fvt { get; }

        Designer.CIntermediateResultList Fvr { get; }

        Designer.CIntermediateResultList kvt { get; }

        Designer.CIntermediateResultList kvr { get; }

        /// <summary>
        /// Only these two names use an underscore suffix (_hr, _ht) instead of a bare r or t.
        /// </summary>
        Designer.CIntermediateResultList DepthOfFlatPortionOfWeb_hr { get; }

        Designer.CIntermediateResultList DepthOfFlatPortionOfWeb_ht { get; }

        Designer.CIntermediateResultList ShearArear { get; }

        Designer.CIntermediateResultList ShearAreat { get; }
    }    
}
