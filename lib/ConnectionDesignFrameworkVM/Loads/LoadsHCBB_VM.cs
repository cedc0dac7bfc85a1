using System;
using ConnectionDesignFramework.Forces.G;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsHCBB table: a horizontal gusset's loads, in the column-beam-brace gusset's columns.
    /// </summary>
    public class LoadsHCBB_VM : LoadsCBB_VM<LoadsHCBBRecord_VM>
    {
        public LoadsHCBB_VM(ILoadsHCBB Loads)
            : base(Loads)
        {
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsHCBBRecord_VM : LoadsCBBRecord_VM
    {
    }
}
