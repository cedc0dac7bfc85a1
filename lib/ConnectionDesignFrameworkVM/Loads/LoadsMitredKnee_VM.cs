using System;
using ConnectionDesignFramework.Forces.G;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsMitredKnee table: a mitred knee's loads, in the V2M3Ax table's columns.
    /// </summary>
    public class LoadsMitredKnee_VM : LoadsV2M3Ax_VM<LoadsMitredKneeRecord_VM>
    {
        public LoadsMitredKnee_VM(ILoadsMitredKnee Loads)
            : base(Loads)
        {
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moment.
    /// </summary>
    [Serializable]
    public class LoadsMitredKneeRecord_VM : LoadsV2M3AxRecord_VM
    {
    }
}
