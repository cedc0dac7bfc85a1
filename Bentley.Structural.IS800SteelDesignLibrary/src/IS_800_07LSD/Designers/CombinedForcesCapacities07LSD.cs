using Bentley.Structural.SteelDesign;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Designers
{
    /// <summary>
    /// Axial tension capacities used by the combined forces check.
    /// </summary>
    internal interface ICombinedForcesAxialTensionCapacities07LSD
    {
        /// <summary>
        /// Tension view read by the combined check. It exposes the governing value along with the
        /// gross and net components.
        /// </summary>
        CCapacity Td
        {
            get;
        }

        CCapacity Tdg
        {
            get;
        }

        CCapacity Tdn
        {
            get;
        }
    }

    /// <summary>
    /// Bending capacities used by the combined forces check.
    /// </summary>
    internal interface ICombinedForcesBendingCapacities07LSD
    {
        CCapacity Mdz
        {
            get;
        }

        CCapacity Mdy
        {
            get;
        }

        /// <summary>
        /// LambdaLT is an intermediate result, not a capacity. The combined check needs it for
        /// K_LT.
        /// </summary>
        CIntermediateResult LambdaLT
        {
            get;
        }
    }

    /// <summary>
    /// Compression capacities used by the combined forces check.
    /// </summary>
    internal interface ICombinedForcesCompressionCapacities07LSD
    {
        CCapacity Pd
        {
            get;
        }

        CCapacity Pdz
        {
            get;
        }

        CCapacity Pdy
        {
            get;
        }

        /// <summary>
        /// Lambdaz and Lambday feed K when Kz and Ky are derived.
        /// </summary>
        CIntermediateResult Lambdaz
        {
            get;
        }

        CIntermediateResult Lambday
        {
            get;
        }
    }

    /// <summary>
    /// Section classification results used by the combined forces check.
    /// </summary>
    internal interface ICombinedForcesSectionClassificationCapacities07LSD
    {
        /// <summary>
        /// The semi-compact limits and element classifications decide whether the
        /// plastic-and-compact or the semi-compact combined equations apply.
        /// </summary>
        CCapacity FlangeSemicompactLimit
        {
            get;
        }

        CCapacity WebSemicompactLimit
        {
            get;
        }

        IElementClassification FlangeClassification
        {
            get;
        }

        IElementClassification WebClassification
        {
            get;
        }

        /// <summary>
        /// Used for angle sections, alongside the Sum_Legs_Angle element type.
        /// </summary>
        IElementClassification SumOfLegsClassification
        {
            get;
        }
    }

    /// <summary>
    /// Shear capacities used by the combined forces check.
    /// </summary>
    internal interface ICombinedForcesShearCapacities07LSD
    {
        /// <summary>
        /// Vdz and Vdy give the shear ratio that decides whether high-shear bending strengths are
        /// used.
        /// </summary>
        CCapacity Vdz
        {
            get;
        }

        CCapacity Vdy
        {
            get;
        }
    }

    /// <summary>
    /// Seismic design capacity.
    /// </summary>
    internal interface ISeismicDesignCapacities07LSD
    {
        CCapacity SeismicCapacity
        {
            get;
        }
    }
}
