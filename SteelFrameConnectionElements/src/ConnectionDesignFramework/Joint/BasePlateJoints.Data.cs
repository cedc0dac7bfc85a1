namespace ConnectionDesignFramework.Joint
{
    using System;
    using ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.BasePlate;
    using SteelFrameConnectionElements.Definitions.Elements;

    /// <summary>
    /// The design data of a column base: the plate at its offsets, the concrete (the pedestal
    /// where there is one), the anchors in rows, the plate's fillet weld to the column; a
    /// stiffened plate's stiffeners stand on it over the stiffener channel's depth.
    /// </summary>
    public partial class BasePlateJoint
    {
        public BasePlateJointData BasePlateJointData
        {
            get
            {
                RDesignBasePlateInfo plate = new RDesignBasePlateInfo(BasePlateLongitudinalDim, BasePlateTransversalDim, BasePlateThickness, BasePlateMaterial, BasePlateLongitudinalOffset, BasePlateTransversalOffset);
                RDesignConcreteSupportInfo support = SupportWithPedestal
                    ? new RDesignConcreteSupportInfo(SupportPedestalLongitudinalDim, SupportPedestalTransversalDim, SupportMaterial)
                    : new RDesignConcreteSupportInfo(SupportLongitudinalDim, SupportTransversalDim, SupportMaterial);
                RDesignAnchorWithRowsAndColumnsInfo anchors = new RDesignAnchorWithRowsAndColumnsInfo(Anchor, AnchorMaterial, plate, AnchorsNrRows, AnchorsNrPerRow, AnchorsLeV, AnchorsLeH);
                return new BasePlateJointData(plate, support, anchors, new RWeldDefinition(BasePlateWeld, WeldTypeDraw.Fillet, BasePlateWeldD),
                    BasePlateConnectionType, StiffenerChannelSection == null ? 0.0 : StiffenerChannelSection.d);
            }
        }

        public RDesignColumnInfo GetColumnDesignInfo()
        {
            return RDesignColumnInfo.FromSection(ColumnSection, 0.0, 0.0);
        }
    }

    /// <summary>
    /// The base plate of a braced column base, and the column as the plate's support.
    /// </summary>
    public partial class GussetBasePlateBracesJoint
    {
        public BasePlateJointData BasePlateJointData
        {
            get
            {
                RDesignBasePlateInfo plate = new RDesignBasePlateInfo(BasePlateLongitudinalDim, BasePlateTransversalDim, BasePlateThickness, BasePlateMaterial, BasePlateLongitudinalOffset, BasePlateTransversalOffset);
                RDesignConcreteSupportInfo support = SupportWithPedestal
                    ? new RDesignConcreteSupportInfo(SupportPedestalLongitudinalDim, SupportPedestalTransversalDim, SupportMaterial)
                    : new RDesignConcreteSupportInfo(SupportLongitudinalDim, SupportTransversalDim, SupportMaterial);
                RDesignAnchorWithRowsAndColumnsInfo anchors = new RDesignAnchorWithRowsAndColumnsInfo(Anchor, AnchorMaterial, plate, AnchorsNrRows, AnchorsNrPerRow, AnchorsLeV, AnchorsLeH);
                return new BasePlateJointData(plate, support, anchors, new RWeldDefinition(BasePlateWeld, WeldTypeDraw.Fillet, BasePlateWeldD), BasePlateType.Welded, 0.0);
            }
        }

        public RSupportInfo SupportInfo => new RSupportInfo(ColumnSection, ColumnMaterial, JointType.BeamToColumnFlange);
    }
}
