using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// A weld as a design's alerts read it: its weld, size and kind.
    /// </summary>
    public partial class RWeldInfoAlert
    {
        public Weld Weld { get; set; }

        public double WeldSize { get; set; }

        public WeldTypeDraw WeldType { get; set; }
    }
}
