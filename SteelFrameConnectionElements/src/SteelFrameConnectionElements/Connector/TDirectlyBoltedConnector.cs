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
    public partial class TDirectlyBoltedConnector : TDirectlyConnector
    {
        public double BeamSectionArea { get; set; }

        public double BeamSectionD { get; set; }

        public double BeamSectionT { get; set; }

        public Bolt Bolt { get; set; }

        public int BoltsNCol { get; set; }

        public int BoltsNRow { get; set; }

        public double SpaH { get; set; }

        public double SpaV { get; set; }

        public double VerticalEccentricity { get; set; }
    }
}
