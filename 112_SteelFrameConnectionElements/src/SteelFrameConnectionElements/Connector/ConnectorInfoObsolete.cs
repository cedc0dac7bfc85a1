using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// A connection part of a gusset or brace joint, as the joint builds it and its design reads it.
    /// </summary>
    public partial class ConnectorInfoObsolete
    {
        public ConnectionTypes BeamConnectionType { get; set; }

        public TGenericPlate BeamPlate { get; set; }

        public double BeamSectionD { get; set; }

        public double BeamSectionTf { get; set; }

        public TGenericPlate BottomFlangePlate { get; set; }

        public double BottomFlangePlateDistToBeamEdge { get; set; }

        public double BottomFlangePlateWeldSetback { get; set; }

        public double BottomFlangePlateWidth { get; set; }

        public bool DoubleConnector { get; set; }

        public TGenericPlate ExtentionPlate { get; set; }

        public double ExtentionPlateColumnWebWeldSize { get; set; }

        public double ExtentionWidth { get; set; }

        public double HorizontalEccentricity { get; set; }

        public bool IsBottomFlangePlateFullPenetrationWeld { get; set; }

        public bool IsTopFlangePlateFullPenetrationWeld { get; set; }

        public int Location { get; set; }

        public double ShearPlateWeldSize { get; set; }

        public TGenericPlate SupportPlate { get; set; }

        public JointType SupportPositionType { get; set; }

        public TGenericPlate TopFlangePlate { get; set; }

        public double TopFlangePlateDistToBeamEdge { get; set; }

        public double TopFlangePlateWeldSetback { get; set; }

        public double TopFlangePlateWidth { get; set; }

        public ConnectionDesignFramework.Design.UpdateDataDelegate UpdateData { get; set; }
    }
}
