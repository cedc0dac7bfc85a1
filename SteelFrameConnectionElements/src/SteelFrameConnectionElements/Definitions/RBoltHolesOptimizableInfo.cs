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
    public partial class RBoltHolesOptimizableInfo
    {
        public HoleTypes HoleType { get; set; }

        public double Leh { get; set; }

        public double Lev { get; set; }

        public SlotDirection VertSlot { get; set; }
    }
}
