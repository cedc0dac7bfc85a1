using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    /// <summary>Represents the public interface of a set of arrays of intermediate results for the governing code-checking load combination</summary>
    public interface ICombinedForcesIntermediateResults07WSD
    {
        /// <summary> Storage for the array of axial tensile stress. </summary>
        CIntermediateResultList ft { get; }

        /// <summary> Storage for the array of allowable compressive stress in axial compression.</summary>
        CIntermediateResultList fat { get; }

        /// <summary>Storage for the array of computed compressive stress in axial compression.</summary>
        CIntermediateResultList fc { get; }

        /// <summary>Storage for the array of axial compressive stresses, Z axis.</summary>
        CIntermediateResultList facz { get; }

        /// <summary>Storage for the array of axial compressive stresses, Y axis.</summary>
        CIntermediateResultList facy { get; }

        /// <summary>Storage for the array of flexural tensile stresses, Z axis.</summary>
        CIntermediateResultList fbtz { get; }

        /// <summary>Storage for the array of flexural tensile permissible stresses, Z axis.</summary>
        CIntermediateResultList fabtz { get; }

        /// <summary>Storage for the array of flexural tensile stresses, Y axis.</summary>
        CIntermediateResultList fbty { get; }

        /// <summary>Storage for the array of flexural tensile permissible stresses, Y axis.</summary>
        CIntermediateResultList fabty { get; }

        /// <summary>Storage for the array of flexural compressive stresses, Z axis.</summary>
        CIntermediateResultList fbcz { get; }

        /// <summary>Storage for the array of flexural compressive permissible stresses, Z axis.</summary>
        CIntermediateResultList fabcz { get; }

        /// <summary>Storage for the array of flexural compressive stresses, Y axis.</summary>
        CIntermediateResultList fbcy { get; }

        /// <summary>Storage for the array of flexural compressive permissible stresses, Y axis.</summary>
        CIntermediateResultList fabcy { get; }

        /// <summary>Storage for the array of moment coefficients, Z axis.</summary>
        CIntermediateResultList Cmz { get; }

        /// <summary>Storage for the array of moment coefficients, Y axis.</summary>
        CIntermediateResultList Cmy { get; }

        /// <summary>Storage for the array of moment coefficients for lateral torsional buckling.</summary>
        CIntermediateResultList CmLT { get; }

        /// <summary>Storage for the array of effective length factors, Z axis.</summary>
        CIntermediateResultList Kz { get; }

        /// <summary>Storage for the array of effective length factors, Y axis.</summary>
        CIntermediateResultList Ky { get; }

        /// <summary>Storage for the array of effective length factors for lateral torsional buckling.</summary>
        CIntermediateResultList KLT { get; }

        /// <summary>Storage for the array of computed slenderness ratios, Z axis.</summary>
        CIntermediateResultList LambdaZ { get; }

        /// <summary>Storage for the array of computed slenderness ratios, Y axis.</summary>
        CIntermediateResultList LambdaY { get; }

        /// <summary>Storage for the array of computed slenderness ratios, LT axis.</summary>
        CIntermediateResultList LambdaLT { get; }

        /// <summary>Storage for the array of slenderness ratios, Z axis.</summary>
        CIntermediateResultList nz { get; }

        /// <summary>Storage for the array of slenderness ratios, Y axis.</summary>
        CIntermediateResultList ny { get; }
    }
}
