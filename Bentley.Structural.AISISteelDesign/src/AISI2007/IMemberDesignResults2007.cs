/*
 * Extends the generic member design results, typed on Force and Forces, with a capacities and
 * intermediate-results pair for each check: tension, bending, web crippling, shear, compression
 * and combined forces. Most pairs reuse the AISI2004 result interfaces. Bending and axial
 * compression use 2007 interfaces instead; the compression one adds a distortional buckling
 * capacity list.
 */
using SteelDesigner=Bentley.Structural.SteelDesign;
using Result2004=Bentley.Structural.AISISteelDesign.AISI2004.Results;
using Result2007=Bentley.Structural.AISISteelDesign.AISI2007.Results;

namespace Bentley.Structural.AISISteelDesign.AISI2007
{
    public interface IMemberDesignResults2007:SteelDesigner.IMemberDesignResults<Force, Forces>
    {
        Result2004.IAxialTensionCapacities2004 AxialTensionCapacities { get; }
        Result2004.IAxialTensionIntermediateResults2004 AxialTensionIntermediateResults { get; }

        /// <summary>
        /// Bending here and axial compression below are the only pairs typed with Result2007
        /// interfaces.
        /// </summary>
        Result2007.IBendingCapacities2007 BendingCapacities { get; }
        Result2007.IBendingIntermediateResults2007 BendingIntermediateResults { get; }

        Result2004.ICripplingCapacities2004 WebCripplingCapacities { get; }
        Result2004.ICripplingIntermediateResults2004 WebCripplingIntermediateResults { get; }

        Result2004.IShearCapacities2004 ShearCapacities { get; }
        Result2004.IShearIntermediateResults2004 ShearIntermediateResults { get; }

        Result2007.IAxialCompressionCapacities2007 AxialCompressionCapacities { get; }
        Result2007.IAxialCompressionIntermediateResults2007 AxialCompressionIntermediateResults { get; }

        Result2004.ICombinedForcesCapacities2004 CombinedForcesCapacities { get; }
        Result2004.ICombinedForcesIntermediateResults2004 CombinedForcesIntermediateResults { get; }

        /// <summary>
        /// Dimensional limits and stability expose intermediate results only, with no capacities
        /// list.
        /// </summary>
        Result2004.IDimensionalLimitsIntermediateResults2004 DimensionalLimitsIntermediateResults { get; }

        Result2004.IStabilityIntermediateResults2004 StabilityIntermediateResults { get; }
    }
}
