/*
 * Holds a column base plate's design data as plain settable properties. These cover the plate, the
 * anchors, the concrete support or pedestal, the column, a stiffener channel, and optimisation
 * limits and flags. BasePlateJointData in the other part of this partial class reads a subset of
 * them. It builds the plate info first, because the anchor info takes it. It chooses pedestal or
 * plain support dimensions by SupportWithPedestal, adds a fillet weld, and takes a stiffener
 * depth. GetColumnDesignInfo reads ColumnSection.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The design data of a connection of this kind, as its connection assigns and reads it.
    /// </summary>
    public partial class BasePlateJoint : SteelFrameJoint
    {
        public override string DesignTag => string.Empty;

        /// <summary>
        /// Anchor, AnchorMaterial, AnchorsNrRows, AnchorsNrPerRow, AnchorsLeV and AnchorsLeH go, in
        /// that order, with the plate info into the anchor info; rows come before the count per
        /// row.
        /// </summary>
        public Anchor Anchor { get; set; }

        public BasePlateAnchorsGeometry AnchorGeometry { get; set; }

        public bool AnchorLockNutProvided { get; set; }

        public Material AnchorMaterial { get; set; }

        public AnchorTypes AnchorType { get; set; }

        public double AnchorsLeH { get; set; }

        public double AnchorsLeV { get; set; }

        public double AnchorsLength { get; set; }

        public int AnchorsNrPerRow { get; set; }

        public int AnchorsNrRows { get; set; }

        public double AnchorsSpa { get; set; }

        /// <summary>
        /// Passed as is into BasePlateJointData, whereas the braced joint always passes
        /// BasePlateType.Welded.
        /// </summary>
        public BasePlateType BasePlateConnectionType { get; set; }

        public BasePlateLocationOnSupport BasePlateLocation { get; set; }

        /// <summary>
        /// Together with the transversal dimension, thickness, material and both offsets, this
        /// forms the plate info.
        /// </summary>
        public double BasePlateLongitudinalDim { get; set; }

        public double BasePlateLongitudinalOffset { get; set; }

        public Material BasePlateMaterial { get; set; }

        public double BasePlateThickness { get; set; }

        public double BasePlateTransversalDim { get; set; }

        public double BasePlateTransversalOffset { get; set; }

        public Weld BasePlateWeld { get; set; }

        /// <summary>
        /// Paired with BasePlateWeld, this is always drawn as a fillet weld in BasePlateJointData.
        /// </summary>
        public int BasePlateWeldD { get; set; }

        public double ColumnFinalDepth { get; set; }

        public double ColumnInitialDepth { get; set; }

        public double ColumnLength { get; set; }

        public Material ColumnMaterial { get; set; }

        /// <summary>
        /// GetColumnDesignInfo builds the column info from this section alone, with both further
        /// arguments zero.
        /// </summary>
        public Section ColumnSection { get; set; }

        public Section ColumnTaperedSection { get; set; }

        public MemberSectionType ColumnType { get; set; }

        public double ConcreteAreaPlateAreaRatio { get; set; }

        public BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }

        public double OptimizationMinAnchorEffectiveLength { get; set; }

        public ROptimizationParameters OptimizationParameters { get; set; }

        public double OptimizationPlateDimStep { get; set; }

        public double OptimizationPlateMaxLongDim { get; set; }

        public double OptimizationPlateMaxThickness { get; set; }

        public double OptimizationPlateMaxTransvDim { get; set; }

        public double OptimizationPlateMinLongDim { get; set; }

        public double OptimizationPlateMinThickness { get; set; }

        public double OptimizationPlateMinTransvDim { get; set; }

        public double OptimizationPlateThicknessStep { get; set; }

        /// <summary>
        /// The Optimize flags and ConserveDuringOptimization are independent stored values that
        /// this class applies nowhere itself.
        /// </summary>
        public bool OptimizeAnchorsDiameter { get; set; }

        public bool OptimizeLongDim { get; set; }

        public bool OptimizePlateThickness { get; set; }

        public bool OptimizeTransvDim { get; set; }

        public bool OverrideConcreteAreaPlateAreaRatio { get; set; }

        /// <summary>
        /// When null, BasePlateJointData passes a depth of 0.0; otherwise it passes the channel's
        /// d.
        /// </summary>
        public Section StiffenerChannelSection { get; set; }

        public bool SupportConsiderGrout { get; set; }

        public double SupportGroutThickness { get; set; }

        /// <summary>
        /// Used with SupportTransversalDim only when SupportWithPedestal is false; with a pedestal,
        /// the pedestal dimensions replace both.
        /// </summary>
        public double SupportLongitudinalDim { get; set; }

        public Material SupportMaterial { get; set; }

        public double SupportPedestalLongitudinalDim { get; set; }

        public double SupportPedestalTransversalDim { get; set; }

        public double SupportThickness { get; set; }

        public double SupportTransversalDim { get; set; }

        /// <summary>
        /// SupportMaterial goes into the concrete info whichever way this flag is set.
        /// </summary>
        public bool SupportWithPedestal { get; set; }
    }
}
