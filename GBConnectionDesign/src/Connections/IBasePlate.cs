using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Column base plate connection.
    /// </summary>
    public interface IBasePlate : IConnection
    {
        #region Design

        /// <summary>
        /// Gets the axial, vertical shear and lateral shear loads.
        /// </summary>
        LoadsAxV2M3 Loads { get; }

        /// <summary>
        /// Gets or sets whether to consider seismic provisions.
        /// </summary>
        bool SeismicProvisions { get; set; }

        #endregion

        #region Optimization

        /// <summary>
        /// Gets or sets whether to optimize the plate thickness.
        /// </summary>
        bool OptimizePlateThickness { get; set; }

        /// <summary>
        /// Gets or sets the maximum plate thickness.
        /// </summary>
        Quantity OptimizationPlateMaxThickness { get; set; }

        /// <summary>
        /// Gets or sets the minimum plate thickness.
        /// </summary>
        Quantity OptimizationPlateMinThickness { get; set; }

        /// <summary>
        /// Gets or sets the plate thickness step.
        /// </summary>
        Quantity OptimizationPlateThicknessStep { get; set; }

        /// <summary>
        /// Gets or sets whether to optimize the longitudinal dimension.
        /// </summary>
        bool OptimizeLongDim { get; set; }

        /// <summary>
        /// Gets or sets the maximum longitudinal dimension.
        /// </summary>
        Quantity OptimizationPlateMaxLongDim { get; set; }

        /// <summary>
        /// Gets or sets the minimum longitudinal dimension.
        /// </summary>
        Quantity OptimizationPlateMinLongDim { get; set; }

        /// <summary>
        /// Gets or sets whether to optimize the transversal dimension.
        /// </summary>
        bool OptimizeTransvDim { get; set; }

        /// <summary>
        /// Gets or sets the maximum transversal dimension.
        /// </summary>
        Quantity OptimizationPlateMaxTransvDim { get; set; }

        /// <summary>
        /// Gets or sets the minimum transversal dimension.
        /// </summary>
        Quantity OptimizationPlateMinTransvDim { get; set; }

        /// <summary>
        /// Gets or sets the plate dimension step.
        /// </summary>
        Quantity OptimizationPlateDimStep { get; set; }

        /// <summary>
        /// Gets or sets whether to optimize the anchors diameter.
        /// </summary>
        bool OptimizeAnchorsDiameter { get; set; }

        /// <summary>
        /// Gets or sets the minimum anchor effective length.
        /// </summary>
        Quantity OptimizationMinAnchorEffectiveLength { get; set; }

        /// <summary>
        /// Gets or sets what to keep during optimization.
        /// </summary>
        BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }

        #endregion

        #region Column

        /// <summary>
        /// Gets or sets the column section type.
        /// </summary>
        MemberSectionType ColumnType { get; set; }

        /// <summary>
        /// Gets or sets the column section.
        /// </summary>
        string ColumnSection { get; set; }

        /// <summary>
        /// Gets or sets the tapered column section.
        /// </summary>
        string ColumnTaperedSection { get; set; }

        /// <summary>
        /// Gets or sets the column initial depth.
        /// </summary>
        Quantity ColumnInitialDepth { get; set; }

        /// <summary>
        /// Gets or sets the column final depth.
        /// </summary>
        Quantity ColumnFinalDepth { get; set; }

        /// <summary>
        /// Gets or sets the column length.
        /// </summary>
        Quantity ColumnLength { get; set; }

        /// <summary>
        /// Gets or sets the column material.
        /// </summary>
        string ColumnMaterial { get; set; }

        #endregion

        #region Base Plate

        /// <summary>
        /// Gets or sets the base plate connection type.
        /// </summary>
        BasePlateType BasePlateConnectionType { get; set; }

        /// <summary>
        /// Gets or sets the stiffener channel section.
        /// </summary>
        string StiffenerChannelSection { get; set; }

        /// <summary>
        /// Gets or sets the base plate location on the support.
        /// </summary>
        BasePlateLocationOnSupport BasePlateLocation { get; set; }

        /// <summary>
        /// Gets or sets the base plate longitudinal offset.
        /// </summary>
        Quantity BasePlateLongitudinalOffset { get; set; }

        /// <summary>
        /// Gets or sets the base plate transversal offset.
        /// </summary>
        Quantity BasePlateTransversalOffset { get; set; }

        /// <summary>
        /// Gets or sets the base plate longitudinal dimension.
        /// </summary>
        Quantity BasePlateLongitudinalDim { get; set; }

        /// <summary>
        /// Gets or sets the base plate transversal dimension.
        /// </summary>
        Quantity BasePlateTransversalDim { get; set; }

        /// <summary>
        /// Gets or sets the base plate thickness.
        /// </summary>
        Quantity BasePlateThickness { get; set; }

        /// <summary>
        /// Gets or sets the base plate material.
        /// </summary>
        string BasePlateMaterial { get; set; }

        /// <summary>
        /// Gets or sets the base plate weld.
        /// </summary>
        string BasePlateWeld { get; set; }

        /// <summary>
        /// Gets or sets the base plate weld size.
        /// </summary>
        int BasePlateWeldD { get; set; }

        #endregion

        #region Support

        /// <summary>
        /// Gets or sets whether to override the concrete area to plate area ratio.
        /// </summary>
        bool OverrideConcreteAreaPlateAreaRatio { get; set; }

        /// <summary>
        /// Gets or sets the concrete area to plate area ratio.
        /// </summary>
        double ConcreteAreaPlateAreaRatio { get; set; }

        /// <summary>
        /// Gets or sets whether the support has a pedestal.
        /// </summary>
        bool SupportWithPedestal { get; set; }

        /// <summary>
        /// Gets or sets the pedestal longitudinal dimension.
        /// </summary>
        Quantity SupportPedestalLongitudinalDim { get; set; }

        /// <summary>
        /// Gets or sets the pedestal transversal dimension.
        /// </summary>
        Quantity SupportPedestalTransversalDim { get; set; }

        /// <summary>
        /// Gets or sets the support longitudinal dimension.
        /// </summary>
        Quantity SupportLongitudinalDim { get; set; }

        /// <summary>
        /// Gets or sets the support transversal dimension.
        /// </summary>
        Quantity SupportTransversalDim { get; set; }

        /// <summary>
        /// Gets or sets the support thickness.
        /// </summary>
        Quantity SupportThickness { get; set; }

        /// <summary>
        /// Gets or sets the support material.
        /// </summary>
        string SupportMaterial { get; set; }

        /// <summary>
        /// Gets or sets whether to consider grout.
        /// </summary>
        bool SupportConsiderGrout { get; set; }

        /// <summary>
        /// Gets or sets the grout thickness.
        /// </summary>
        Quantity SupportGroutThickness { get; set; }

        #endregion

        #region Anchors

        /// <summary>
        /// Gets or sets the anchors geometry.
        /// </summary>
        BasePlateAnchorsGeometry AnchorGeometry { get; set; }

        /// <summary>
        /// Gets or sets the number of anchor rows.
        /// </summary>
        int AnchorsNrRows { get; set; }

        /// <summary>
        /// Gets or sets the number of anchors per row.
        /// </summary>
        int AnchorsNrPerRow { get; set; }

        /// <summary>
        /// Gets or sets the anchors vertical edge distance.
        /// </summary>
        Quantity AnchorsLeV { get; set; }

        /// <summary>
        /// Gets or sets the anchors horizontal edge distance.
        /// </summary>
        Quantity AnchorsLeH { get; set; }

        /// <summary>
        /// Gets or sets the anchors spacing.
        /// </summary>
        Quantity AnchorsSpa { get; set; }

        /// <summary>
        /// Gets or sets the anchor type.
        /// </summary>
        AnchorTypes AnchorType { get; set; }

        /// <summary>
        /// Gets or sets whether a lock nut is provided.
        /// </summary>
        bool AnchorLockNutProvided { get; set; }

        /// <summary>
        /// Gets or sets the anchor.
        /// </summary>
        string Anchor { get; set; }

        /// <summary>
        /// Gets or sets the anchors length.
        /// </summary>
        Quantity AnchorsLength { get; set; }

        /// <summary>
        /// Gets or sets the anchor material.
        /// </summary>
        string AnchorMaterial { get; set; }

        #endregion
    }
}
