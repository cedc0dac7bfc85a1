/*
 * The kinds a load group or load case can have; LoadGroup.Type and LoadCase.LoadCaseType both use
 * this enum.
 */
namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The kind of the loads of a load group.
    /// </summary>
    public enum LoadGroupType
    {
        /// <summary>
        /// NONE is the first value and so the default: a group or case whose type is never set
        /// reads NONE.
        /// </summary>
        NONE,
        DEAD,
        LIVE,
        ROOF_LIVE,
        WIND_STATIC,
        WIND_DYNAMIC,
        WIND_X,
        WIND_COMB_X,
        WIND_ICE,
        SEISMIC_STATIC,
        SEISMIC_PX,
        SEISMIC_PY,
        SEISMIC_PZ,
        SEISMIC_V,
        SNOW,
        SNOW_DRIFT,
        RAIN,
        PONDING,
        TEMPERATURE,
        SOIL,
        FLUIDS,
        FLOOD,
        DUST,
        ICE,
        ACCIDENTAL,
        CRANE_HOOK,
        GRAVITY,
        IMPERFECTION,
        MASS,
        PUSH,
        TRAFFIC
    }
}
