/*
 * Holds settable bounds and step sizes for a plate's long and transverse dimensions and its
 * thickness, plus a choice of what to conserve during optimization.
 */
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
    public partial class ROptimizationParameters
    {
        public BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }

        public double PlateDimStep { get; set; }

        public double PlateMaxLongDim { get; set; }

        public double PlateMaxTransvDim { get; set; }

        /// <summary>
        /// Stored independently of PlateMaxLongDim; nothing here ties the two together.
        /// </summary>
        public double PlateMinLongDim { get; set; }

        public double PlateMinTransvDim { get; set; }

        public double PlateThicknessStep { get; set; }
    }
}
