/*
 * Holds the integer warning codes used by this code edition and the result interface for one
 * designed member. Warnings are grouped by number: 100 for tension, 200 to 204 for compression,
 * and 205 to 210 for seismic checks. The results interface fixes the generic member result type to
 * CForce and CForces. For each force type it exposes a capacities object paired with an
 * intermediate-results object, while stability and seismic design expose intermediate results
 * only.
 */
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Results;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09
{
    #region Warning Constants

    /// <summary>
    /// These are plain int constants rather than an enum, so nothing enforces unique values. The
    /// seismic block continues the 200 series at 205 instead of starting a series of its own.
    /// </summary>
    public static class WarningsConstants09
    {
        #region Tension Members Warnings
        public const int WNG_TENSION_MEMBERS_SLENDERNESS_EXCEED_MAXIMUM_VALUE = 100;
        #endregion

        #region Compression Members Warnings
        public const int WNG_COMPRESSION_FIXED_FREE_END_CONDITION_IN_BRACED_FRAME_MEMBERS = 200;
        public const int WNG_COMPRESSION_PIN_PIN_END_RESTRAINT_IN_MOMENT_FRAME_MEMBER = 201;
        public const int WNG_COMPRESSION_MEMBERS_SLENDERNESS_MAJOR_AXIS_EXCEED_MAXIMUM_VALUE = 202;
        public const int WNG_COMPRESSION_MEMBERS_SLENDERNESS_MINOR_AXIS_EXCEED_MAXIMUM_VALUE = 203;
        public const int WNG_COMPRESSION_MEMBERS_INTEMEDIATE_CONNECTORS_SPACING_EXCEED_MAXIMUM_VALUE = 204;
        #endregion

        #region Seismic Warning
        public const int WNG_COLUMNS_LIMITED_DUCTILITY_MUST_BE_I_SHAPED = 205;
        public const int WNG_BRACE_SLENDERNESS_EXCEED_MAXIMUM_VALUE = 206;
        public const int WNG_BRACE_INDIVIDUAL_PART_SLENDERNESS_EXCEED_MAXIMUM_VALUE = 207;
        public const int WNG_U2_EXCEED_MAXIMUM_VALUE = 208;
        public const int WNG_SECTION_YIELD_UNDER_SERVICE_LOAD_ABOUT_MAJOR_AXIS = 209;
        public const int WNG_SECTION_YIELD_UNDER_SERVICE_LOAD_ABOUT_MINOR_AXIS = 210;
        #endregion
        
    }
    #endregion

    /// <summary>
    /// Callers read each check through the matching pair of properties. For example, bending
    /// capacity comes from BendingCapacities and its supporting values from
    /// BendingIntermediateResults.
    /// </summary>
    public interface IMemberDesignResults09 : IMemberDesignResults< CForce, CForces >
    {
        #region Tension Forces
        IAxialTensionCapacities09 AxialTensionCapacities { get; }

        IAxialTensionIntermediateResults09 AxialTensionIntermediateResults { get; }
        #endregion


        #region Compression Forces
        IAxialCompressionCapacities09 AxialCompressionCapacities { get; }

        IAxialCompressionIntermediateResults09 AxialCompressionIntermediateResults { get; }
        #endregion


        #region Shear Forces
        IShearCapacities09 ShearCapacities { get; }
        IShearIntermediateResults09 ShearIntermediateResults { get; }
        #endregion


        #region Bending Forces
        IBendingCapacities09 BendingCapacities { get; }
        IBendingIntermediateResults09 BendingIntermediateResults { get; }
        #endregion

        #region Combined Forces
        ICombinedForcesCapacities09 CombinedForcesCapacities { get; }
        ICombinedForcesIntermediateResults09 CombinedForcesIntermediateResults { get; }
        #endregion

        #region Stability
        /// <summary>
        /// Stability has no capacities counterpart, unlike the force groups above.
        /// </summary>
        IStabilityIntermediateResults09 StabilityIntermediateResults { get; }
        #endregion

        #region Seismic Design
        ISeismicDesignIntermediateResults09 SeismicDesignIntermediateResults { get; }
        #endregion
    }
}
