/*
 * Holds the end detail of a hollow-section brace connector as plain settable properties with no
 * checks of their own: the end connection and tee connector kinds, the plate, tee and weld sizes
 * and materials, and two lengths. Each value keeps its type's default until set.
 */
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
    public partial class BoltedRoundPlateConnector : TDirectlyBoltedConnector
    {
        public ConnectionTypes BeamConnectionType { get; set; }

        public double BoltedPlateWidth { get; set; }

        /// <summary>
        /// Takes a HollowSectionEndConnectionType key from 0 to 22, which spans the end details of
        /// several editor families.
        /// </summary>
        public HollowSectionEndConnectionType ConnectionType { get; set; }

        public Material EndPlateMaterial { get; set; }

        public double EndPlateThickness { get; set; }

        public Material EndTeeConnectorMaterial { get; set; }

        public double MemberConnectedLength { get; set; }

        public double SlottedPlateWeldLength { get; set; }

        /// <summary>
        /// Takes an EndTeeConnectorType key from 0 to 9.
        /// </summary>
        public EndTeeConnectorType TeeConnectorType { get; set; }

        public double TeeFlangePlateThickness { get; set; }

        public Section TeeSection { get; set; }

        public double TeeStemPlateThickness { get; set; }

        public Weld Weld { get; set; }

        public double WeldSize { get; set; }
    }
}
