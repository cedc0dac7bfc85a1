// Stand-in for the desktop program's automation interface: constants its callers pass as plain integers.
namespace STAADLibBentley
{
    public class OpenStaadConstants
    {
        /// <summary>
        /// How the direction of an inclined nodal load is given: along the global axes, along a
        /// local axis at the node, or towards a reference point.
        /// </summary>
        public enum STF_INCLINED_MODES
        {
            INC_GLOBAL_NORMAL,
            INC_JOINT_LOCAL,
            INC_JOINT_REF_POINT
        }
    }
}
