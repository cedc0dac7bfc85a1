using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// Design data of a connection part as the design reads it.
    /// </summary>
    public partial class RSupportBoltedDesignInfo
    {
        public Definitions.Elements.RSupportInfo BasicInfo { get; set; }

        public RBoltHolesOptimizableInfo BoltInfo { get; set; }
    }
}
