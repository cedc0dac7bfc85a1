using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// Design data of a connection part as the design reads it.
    /// </summary>
    public class RSupportInfo
    {
        public double ConnectedWidth { get; set; }

        public double ConnectionPlateThickness { get; set; }

        public double MaterialFu { get; set; }

        public double MaterialFy { get; set; }

        public Section Section { get; set; }

        public double SectionTw { get; set; }
    }
}
