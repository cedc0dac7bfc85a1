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
    public partial class RBeamToColumnConnectorInfo
    {
        public Plates.TRectangularPlate BasicPlateInfo { get; set; }

        public MomentConnectorTypes ConnectorType { get; set; }

        public double DistanceBetweenFlanges { get; set; }

        public double WeldSize { get; set; }
    }
}
