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
    public partial class TClawAngleConnector : TConnector
    {
        public TGenericPlate AngleBeam { get; set; }

        public TGenericPlate AngleSupport { get; set; }

        public double BeamSectionArea { get; set; }

        public Bolt Bolt { get; set; }

        public HoleTypes HoleType { get; set; }

        public bool JustOneSide { get; set; }

        public bool LongSideOverGusset { get; set; }

        public Section Section { get; set; }

        public double SupportMaterialFu { get; set; }
    }
}
