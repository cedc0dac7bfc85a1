using System;
using ConnectionDesignFramework.Forces.G;

namespace ConnectionDesignFrameworkVM
{
    /// <summary>
    /// The worksheet of the ILoadsCV2 table: a column splice's loads, in the V2 table's columns.
    /// </summary>
    public class LoadsCV2_VM : LoadsV2_VM<LoadsCV2Record_VM>
    {
        public LoadsCV2_VM(ILoadsCV2 Loads)
            : base(Loads)
        {
        }
    }

    /// <summary>
    /// One load case of the worksheet; a new one holds zero forces and moments.
    /// </summary>
    [Serializable]
    public class LoadsCV2Record_VM : LoadsV2Record_VM
    {
    }
}
