using System.Runtime.InteropServices;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Results;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10
{
    /// <summary>
    /// The member design results interface for the AISC 360-10 design code.
    /// </summary>
    [ComVisible(true)]
    [Guid("1b6414b6-9dd9-4450-9682-4ad4addf39df")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IMemberDesignResults2010 : IMemberDesignResults<CForce, CForces>, AISC360_05.IMemberDesignResults2005
    {
        #region CheckResults

        /// <summary>
        /// The AISC tension results.
        /// </summary>
        IAxialTensionCapacities2005 AxialTensionCapacities { get; }
        /// <summary>
        /// The AISC tension intermediate results.
        /// </summary>
        IAxialTensionIntermediateResults2005 AxialTensionIntermediateResults { get; }
        /// <summary>
        /// The AISC compression results.
        /// </summary>
        ICompressionCapacities2005 CompressionCapacities { get; }
        /// <summary>
        /// The AISC compression intermediate results.
        /// </summary>
        ICompressionIntermediateResults2005 CompressionIntermediateResults { get; }
        /// <summary>
        /// The AISC flexure results.
        /// </summary>
        IFlexureCapacities2010 FlexureCapacities { get; }
        /// <summary>
        /// The AISC flexureLocal results.
        /// </summary>
        IFlexureCapacitiesLocal2005 FlexureCapacitiesLocal { get; }
        /// <summary>
        /// The AISC 360-10 flexure intermediate results.
        /// </summary>
        IFlexureIntermediateResults2010 FlexureIntermediateResults { get; }
        /// <summary>
        /// The AISC flexureLocal intermediate results.
        /// </summary>
        IFlexureIntermediateResultsLocal2005 FlexureIntermediateResultsLocal { get; }
        /// <summary>
        /// The AISC shear results.
        /// </summary>
        IShearCapacities2005 ShearCapacities { get; }
        /// <summary>
        /// The AISC shear intermediate results.
        /// </summary>
        IShearIntermediateResults2005 ShearIntermediateResults { get; }
        /// <summary>
        /// The AISC torsion results.
        /// </summary>
        ITorsionCapacities2005 TorsionCapacities { get; }
        /// <summary>
        /// The AISC torsion intermediate results.
        /// </summary>
        ITorsionIntermediateResults2005 TorsionIntermediateResults { get; }
        /// <summary>
        /// The AISC combined action results.
        /// </summary>
        ICombinedActionsCapacities2005 CombinedActionCapacities { get; }
        /// <summary>
        /// The AISC combined action results with local results.
        /// </summary>
        ICombinedActionsCapacitiesLocal2005 CombinedActionCapacitiesLocal { get; }
        /// <summary>
        /// The AISC combined action intermediate results.
        /// </summary>
        ICombinedActionsIntermediateResults2005 CombinedActionIntermediateResults { get; }
        /// <summary>
        /// The AISC combined action intermediate results with local results.
        /// </summary>
        ICombinedActionsIntermediateResultsLocal2005 CombinedActionIntermediateResultsLocal { get; }
        #endregion

        #region StabilityResults
        /// <summary>
        /// The AISC 360-10 stability intermediate results.
        /// </summary>
        IStabilityIntermediateResults2005 StabilityIntermediateResults { get; }
        /// <summary>
        /// The AISC 360-10 forces results.
        /// </summary>
        IForcesResult2005 ForcesResults { get; }
        #endregion

        #region SeismicProvisions

        /// <summary>
        /// The AISC 341-10 seismic provisions results.
        /// </summary>
        ISeismicProvisionsIntermediateResults2010 SeismicProvisionsIntermediateResults { get; }

        #endregion
    }
}
