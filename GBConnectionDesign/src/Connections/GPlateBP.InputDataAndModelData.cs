using System.Collections.Generic;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Gusseted base plate to column brace connection
    /// </summary>
    public partial class GPlateBP : SteelConnection, IGPlateBP
    {
        #region Input data
        #region Conditionals

        /// <summary>
        /// Gets the loads of the connection.
        /// </summary>
        /// <returns><see cref="LoadsCAxCV2CV3CM2CM3BrAx1BrAx2">Loads</see></returns>
        [Descriptor]
        public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 Loads { get; private set; }
        /// <summary>
        /// Gets or sets the dimension calculation method for the plate.
        /// </summary>
        /// <returns><see cref="GussetDimensionCalculationMethod">Manual</see></returns>
        [Descriptor]
        public GussetDimensionCalculationMethod Manual { get; set; }
        /// <summary>
        /// Gets or sets the interface moment distribution method for the plate.
        /// </summary>
        /// <returns><see cref="UFMMomentAppliedToInterface">Interface moment distribution method</see></returns>
        [Descriptor]
        public UFMMomentAppliedToInterface MomentProvidedBy { get; set; }
        /// <summary>
		/// Base plate design/check taking into account the resistance provided by the friction between the base plate and the concrete
		/// </summary>
		[Descriptor]
		public bool IncludeFrictionBetweenBasePlateAndConcrete { get; set; }
		/// <summary>
		/// Optimize plate thickness during design
		/// </summary>
		[Descriptor]
		public bool OptimizePlateThickness { get; set; }
		/// <summary>
		/// Maximum plate thickness considered during optimization
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity OptimizationPlateMaxThickness { get; set; }
		/// <summary>
		/// Minimum plate thickness considered during optimization
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity OptimizationPlateMinThickness { get; set; }
		/// <summary>
		/// Plate thickness step used during optimization
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity OptimizationPlateThicknessStep { get; set; }
		/// <summary>
		/// Optimize plate long dimension during design
		/// </summary>
		[Descriptor]
		public bool OptimizeLongDim { get; set; }
		/// <summary>
		/// Maximum plate long dimension considered during optimization
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity OptimizationPlateMaxLongDim { get; set; }
		/// <summary>
		/// Minimum plate long dimension considered during optimization
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity OptimizationPlateMinLongDim { get; set; }
		/// <summary>
		/// Optimize plate transversal dimension during design
		/// </summary>
		[Descriptor]
		public bool OptimizeTransvDim { get; set; }
		/// <summary>
		/// Maximum plate transversal dimension considered during optimization
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity OptimizationPlateMaxTransvDim { get; set; }
		/// <summary>
		/// Minimum plate transversal dimension considered during optimization
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity OptimizationPlateMinTransvDim { get; set; }
		/// <summary>
		/// Plate dimension step used during optimization
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity OptimizationPlateDimStep { get; set; }
		/// <summary>
		/// Optimize anchors
		/// </summary>
		[Descriptor]
		public bool OptimizeAnchorsDiameter { get; set; }
		/// <summary>
		/// Minimum effective anchor length considered during optimization
		/// </summary>
		[Descriptor]
		public Bentley.Structural.Units.Quantity OptimizationMinAnchorEffectiveLength { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether the top right brace exists.
		/// </summary>
		/// <returns><see cref="bool">Boolean</see></returns>
		[Descriptor]
        public bool HasURBrace { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether the top left brace exists.
		/// </summary>
		/// <returns><see cref="bool">Boolean</see></returns>
		[Descriptor]
        public bool HasULBrace { get; set; }

        #endregion
        #region Column

        /// <summary>
        /// Gets or sets the section of the column.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string ColumnSection { get; set; }
        /// <summary>
        /// Gets or sets the material of the column.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string ColumnMaterial { get; set; }
        /// <summary>
        /// Gets or sets the orientation of the column.
        /// </summary>
        /// <returns><see cref="SupportOrientation">Orientation</see></returns>
        [Descriptor]
        public SupportOrientation ColumnOrientation { get; set; }
        /// <summary>
        /// Gets or sets the flange position of the built-up column.
        /// </summary>
        /// <returns><see cref="BuiltUpIFlangePosition">Flange position</see></returns>
        [Descriptor]
        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the column is inverted.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool ColumnInverted { get; set; }
        /// <summary>
        /// Gets or sets the longitudinal offset of the column.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ColumnLongitudinalOffset { get; set; }
        /// <summary>
        /// Gets or sets the transversal offset of the column.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ColumnTransversalOffset { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the opposite stiffener is considered.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool ConsiderOppositeStiffener { get; set; }
        /// <summary>
        /// Gets or sets the dimension of the opposite stiffener along the column.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity OppositeStiffenerDimOnColumn { get; set; }
        /// <summary>
        /// Gets or sets the dimension of the opposite stiffener along the base plate.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity OppositeStiffenerDimOnBasePlate { get; set; }
        /// <summary>
        /// Gets or sets the weld type of the opposite stiffener.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string OppositeStiffenerWeld { get; set; }
        /// <summary>
        /// Gets or sets the weld leg of the opposite stiffener.
        /// </summary>
        /// <returns><see cref="int">Integer</see></returns>
        [Descriptor]
        public int OppositeStiffenerWeldD { get; set; }

        #endregion
        #region Upper right brace

        /// <summary>
        /// Gets or sets the section of the upper right brace.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string URBrace_Section { get; set; }
        /// <summary>
        /// Gets or sets the material of the upper right brace.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string URBrace_Material { get; set; }
        /// <summary>
        /// Gets or sets the slope angle of the upper right brace.
        /// </summary>
        /// <returns><see cref="double">Double</see></returns>
        [Descriptor]
        public double URBrace_SlopeAngle { get; set; }
        /// <summary>
        /// Gets or sets the rotation of the upper right brace.
        /// </summary>
        /// <returns><see cref="BraceRotationAngle">Rotation</see></returns>
        [Descriptor]
        public BraceRotationAngle URBrace_Rotation { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the upper right brace is a double section.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool URBrace_DoubleSection { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the upper right brace is connected to the right side of the plate.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool URBrace_OSL { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the long leg of the upper right brace is connected to the plate.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool URBrace_LSOG { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the longitudinal axis of the upper right brace is inverted.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool URBrace_Invert { get; set; }
        /// <summary>
        /// Gets or sets the vertical offset of the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_dV { get; set; }
        /// <summary>
        /// Gets or sets the length of the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Length { get; set; }
        /// <summary>
        /// Gets or sets the horizontal coordinate of the work point of the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_WP_x { get; set; }
        /// <summary>
        /// Gets or sets the vertical coordinate of the work point of the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_WP_y { get; set; }
        /// <summary>
        /// Gets or sets the edge distance of the gusset plate in the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_GussetPlate_Le { get; set; }
        /// <summary>
        /// Gets or sets the upper edge distance of the gusset plate in the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeS { get; set; }
        /// <summary>
        /// Gets or sets the lower edge distance of the gusset plate in the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeI { get; set; }

        #endregion
        #region Upper left brace

        /// <summary>
        /// Gets or sets the section of the upper left brace.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string ULBrace_Section { get; set; }
        /// <summary>
        /// Gets or sets the material of the upper left brace.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string ULBrace_Material { get; set; }
        /// <summary>
        /// Gets or sets the slope angle of the upper left brace.
        /// </summary>
        /// <returns><see cref="double">Double</see></returns>
        [Descriptor]
        public double ULBrace_SlopeAngle { get; set; }
        /// <summary>
        /// Gets or sets the rotation of the upper left brace.
        /// </summary>
        /// <returns><see cref="BraceRotationAngle">Rotation</see></returns>
        [Descriptor]
        public BraceRotationAngle ULBrace_Rotation { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the upper left brace is a double section.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool ULBrace_DoubleSection { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the upper left brace is connected to the right side of the plate.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool ULBrace_OSL { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the long leg of the upper left brace is connected to the plate.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool ULBrace_LSOG { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the longitudinal axis of the upper left brace is inverted.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool ULBrace_Invert { get; set; }
        /// <summary>
        /// Gets or sets the vertical offset of the upper left brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_dV { get; set; }
        /// <summary>
        /// Gets or sets the length of the upper left brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_Length { get; set; }
        /// <summary>
        /// Gets or sets the horizontal coordinate of the work point of the upper left brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_WP_x { get; set; }
        /// <summary>
        /// Gets or sets the vertical coordinate of the work point of the upper left brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_WP_y { get; set; }
        /// <summary>
        /// Gets or sets the edge distance of the gusset plate in the upper left brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_Le { get; set; }
        /// <summary>
        /// Gets or sets the upper edge distance of the gusset plate in the upper left brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeS { get; set; }
        /// <summary>
        /// Gets or sets the lower edge distance of the gusset plate in the upper left brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeI { get; set; }

        #endregion
        #region Base plate

        /// <summary>
        /// Gets or sets the location of the base plate on the support.
        /// </summary>
        /// <returns><see cref="BasePlateLocationOnSupport">Location</see></returns>
        [Descriptor]
        public BasePlateLocationOnSupport BasePlateLocation { get; set; }
        /// <summary>
        /// Gets or sets the longitudinal offset of the base plate.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity BasePlateLongitudinalOffset { get; set; }
        /// <summary>
        /// Gets or sets the transversal offset of the base plate.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity BasePlateTransversalOffset { get; set; }
        /// <summary>
        /// Gets or sets the longitudinal dimension of the base plate.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity BasePlateLongitudinalDim { get; set; }
        /// <summary>
        /// Gets or sets the transversal dimension of the base plate.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity BasePlateTransversalDim { get; set; }
        /// <summary>
        /// Gets or sets the thickness of the base plate.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity BasePlateThickness { get; set; }
        /// <summary>
        /// Gets or sets the material of the base plate.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string BasePlateMaterial { get; set; }
        /// <summary>
        /// Gets or sets the weld type of the base plate.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string BasePlateWeld { get; set; }
        /// <summary>
        /// Gets or sets the weld leg of the base plate.
        /// </summary>
        /// <returns><see cref="int">Integer</see></returns>
        [Descriptor]
        public int BasePlateWeldD { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether the concrete area to plate area ratio is overridden.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool OverrideConcreteAreaPlateAreaRatio { get; set; }
        /// <summary>
        /// Gets or sets the concrete area to plate area ratio.
        /// </summary>
        /// <returns><see cref="double">Double</see></returns>
        [Descriptor]
        public double ConcreteAreaPlateAreaRatio { get; set; }

        #endregion
        #region Support

        /// <summary>
        /// Gets or sets a value indicating whether the support has a pedestal.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool SupportWithPedestal { get; set; }
        /// <summary>
        /// Gets or sets the longitudinal dimension of the pedestal.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportPedestalLongitudinalDim { get; set; }
        /// <summary>
        /// Gets or sets the transversal dimension of the pedestal.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportPedestalTransversalDim { get; set; }
        /// <summary>
        /// Gets or sets the longitudinal dimension of the support.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportLongitudinalDim { get; set; }
        /// <summary>
        /// Gets or sets the transversal dimension of the support.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportTransversalDim { get; set; }
        /// <summary>
        /// Gets or sets the thickness of the support.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportThickness { get; set; }
        /// <summary>
        /// Gets or sets the material of the support.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string SupportMaterial { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether grout is considered between the base plate and the support.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool SupportConsiderGrout { get; set; }
        /// <summary>
        /// Gets or sets the grout thickness.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity SupportGroutThickness { get; set; }

        #endregion
        #region Anchors

        /// <summary>
        /// Gets or sets the geometry of the anchors.
        /// </summary>
        /// <returns><see cref="BasePlateAnchorsGeometry">Geometry</see></returns>
        [Descriptor]
        public BasePlateAnchorsGeometry AnchorGeometry { get; set; }
        /// <summary>
        /// Gets or sets the number of anchor rows.
        /// </summary>
        /// <returns><see cref="int">Integer</see></returns>
        [Descriptor]
        public int AnchorsNrRows { get; set; }
        /// <summary>
        /// Gets or sets the number of anchors per row.
        /// </summary>
        /// <returns><see cref="int">Integer</see></returns>
        [Descriptor]
        public int AnchorsNrPerRow { get; set; }
        /// <summary>
        /// Gets or sets the vertical edge distance of the anchors.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity AnchorsLeV { get; set; }
        /// <summary>
        /// Gets or sets the horizontal edge distance of the anchors.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity AnchorsLeH { get; set; }
        /// <summary>
        /// Gets or sets the spacing of the anchors.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity AnchorsSpa { get; set; }
        /// <summary>
        /// Gets or sets the type of the anchors.
        /// </summary>
        /// <returns><see cref="AnchorTypes">Type</see></returns>
        [Descriptor]
        public AnchorTypes AnchorType { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether a lock nut is provided on the anchors.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool AnchorLockNutProvided { get; set; }
        /// <summary>
        /// Gets or sets the anchor.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string Anchor { get; set; }
        /// <summary>
        /// Gets or sets the length of the anchors.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity AnchorsLength { get; set; }
        /// <summary>
        /// Gets or sets the material of the anchors.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string AnchorMaterial { get; set; }

        #endregion
        #region Vertical plates in gusset plate [UR]

        /// <summary>
		/// Gets or sets the thickness of the plate in the upper right brace.
		/// </summary>
		/// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
		[Descriptor]
		public Bentley.Structural.Units.Quantity URBrace_GussetPlate_t { get; set; }
		/// <summary>
		/// Gets or sets the material of the plate in the upper right brace.
		/// </summary>
		/// <returns><see cref="string">String</see></returns>
		[Descriptor]
        public string URBrace_GussetPlate_Material { get; set; }
		/// <summary>
        /// Gets or sets the vertical length of the plate in the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_GussetPlate_VerLength
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the horizontal length of the plate in the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_GussetPlate_HorLength
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets a value indicating whether the area of plate at the internal border of the gusset in the upper right brace that connects the brace to it is reinforced or not.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool URBrace_WithReinforcementArea
        {
            // This defaults to false, so no reinforcement area is considered until it is set.
            get;set;
        }
        /// <summary>
        /// Gets or sets the thickness of the plate at the internal border of the gusset in the upper right brace that connects the brace to it.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_ReinforcementThickness
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the height of the plate at the internal border of the gusset in the upper right brace that connects the brace to it.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_ReinforcementHeight
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the length of the plate at the internal border of the gusset in the upper right brace that connects the brace to it.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_ReinforcementLength
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the weld type of the plate at the internal border of the gusset in the upper right brace that connects the brace to it.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string URBrace_ReinforcementWeld
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the weld leg of the plate at the internal border of the gusset in the upper right brace that connects the brace to it.
        /// </summary>
        /// <returns><see cref="int">Integer</see></returns>
        [Descriptor]
        public int URBrace_ReinforcementWeldD
        {
            // This defaults to 0, like every int weld leg and bolt count in this class, until a
            // value is assigned.
            get;set;
        }
        #endregion
        #region Gusseted plates in brace direction [UR]

        /// <summary>
		/// Gets or sets the setback of the upper right brace.
		/// </summary>
		/// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
		[Descriptor]
		public Bentley.Structural.Units.Quantity URBrace_s { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether stiffening angles are provided in the upper right brace to strengthen it or not.
		/// </summary>
		/// <returns><see cref="bool">Boolean</see></returns>
		[Descriptor]
        public bool URBrace_WithAngles { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether stiffening plates are provided in the upper right brace to strengthen it or not.
		/// </summary>
		/// <returns><see cref="bool">Boolean</see></returns>
		[Descriptor]
        public bool URBrace_WithPlates { get; set; }
        /// <summary>
        /// Gets or sets the type of connection of intermediate diaphragms in the upper right brace.
        /// </summary>
        /// <returns><see cref="ConnectionTypes">Bolted</see></returns>
        [Descriptor]
        public ConnectionTypes URBrace_DC_Welded
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the bolt type of bolts connecting intermediate diaphragms in the upper right brace.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string URBrace_DC_Bolts_bolt
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the bolt hole of bolts connecting intermediate diaphragms in the upper right brace.
        /// </summary>
        /// <returns><see cref="HoleTypes">StandardHole</see></returns>
        [Descriptor]
        public HoleTypes URBrace_DC_Bolts_bolt_HT
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the bolt hole vertical slot of bolts connecting intermediate diaphragms in the upper right brace, if required.
        /// </summary>
        /// <returns><see cref="SlotDirection">Vertical</see></returns>
        [Descriptor]
        public SlotDirection URBrace_DC_Bolts_bolt_VertSlot
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the number of bolts at each side of the connection of intermediate diaphragms in the upper right brace in direction perpendicular to the force.
        /// </summary>
        /// <returns><see cref="int">Integer</see></returns>
        [Descriptor]
        public int URBrace_DC_Bolts_ncol
        {
            // This counts the bolts at each side of the connection, so the total on both sides is
            // twice this value times URBrace_DC_Bolts_nrow. For example, 2 columns and 3 rows give
            // 12 bolts.
            get;set;
        }
        /// <summary>
        /// Gets or sets the number of bolts at each side of the connection of intermediate diaphragms in the upper right brace in direction parallel to the force.
        /// </summary>
        /// <returns><see cref="int">Integer</see></returns>
        [Descriptor]
        public int URBrace_DC_Bolts_nrow
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the horizontal spacing center to center of bolts connecting intermediate diaphragms in the upper right brace in direction parallel to the force.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaH
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the vertical spacing center to center of bolts connecting intermediate diaphragms in the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaV
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the horizontal distance between center of internal bolts in the connection and edge of the diaphragm in the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_Leh
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the vertical distance between center of internal bolts in the connection and edge of the diaphragm in the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_Lev
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the dimension of the part of the diaphragm closer to the end of brace in brace direction in the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_Toe_L
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the dimension of the part of the diaphragm closer to the HSS profile in brace direction in the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_Heel_L
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the weld type of the diaphragms in the upper right brace.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string URBrace_DC_Weld
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the weld leg of the diaphragms in the upper right brace.
        /// </summary>
        /// <returns><see cref="int">Integer</see></returns>
        [Descriptor]
        public int URBrace_DC_Weld_D
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the maximum of the longitudinal distances of intermediate diaphragms in the upper right brace, measured between centroids of adjacent diaphragms or from the last diaphragm to the heel.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_s
        {
            get;set;
        }
        #endregion
        #region End details in direction of brace at the plate [UR]

		/// <summary>
		/// Gets or sets the type of connection of the ending HSS profile in the upper right brace.
		/// </summary>
		/// <returns><see cref="HollowSectionEndConnectionType">DirectlyWelded</see></returns>
		[Descriptor]
		public HollowSectionEndConnectionType URBrace_DC_EndConnectionType
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the type of connector attached at the end of the HSS profile in the upper right brace.
        /// </summary>
        /// <returns><see cref="EndTeeConnectorType">NoPlate</see></returns>
		[Descriptor]
		public EndTeeConnectorType URBrace_DC_EndTeeConnectorType
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the brace tee connector material at the end of the upper right brace.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string URBrace_DC_EndTeeConnectorMaterial
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the brace tee connector section used at the end of the upper right brace.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string URBrace_DC_EndTeeSection
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the plate thickness of the tee connector attached to the end of the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_EndTeePlateThickness
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the plate material of the connector plate attached directly to the end of the upper right brace.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string URBrace_DC_EndPlateMaterial
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the plate thickness of the connector plate attached directly to the end of the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_DC_EndPlateThickness
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the weld type of the connector plate attached directly to the end of the upper right brace.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string URBrace_DC_EndWeld
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the weld leg of the connector plate attached directly to the end of the upper right brace.
        /// </summary>
        /// <returns><see cref="int">Integer</see></returns>
        [Descriptor]
        public int URBrace_DC_EndWeld_D
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the total length of the slotted weld connecting the upper right brace directly to a plate.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
        {
            get;set;
        }
        #endregion
        #region End details in plate direction of brace at the plate [UR]

        /// <summary>
        /// Gets or sets the brace claw angle section used in the brace end in the upper right brace.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string URBrace_Claw_Angle
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the brace claw angle material in the upper right brace.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string URBrace_Claw_Material
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the notch on the brace claw for the angle to be connected to the gusset plate in the upper right brace.
        /// </summary>
        /// <returns><see cref="bool">Boolean</see></returns>
        [Descriptor]
        public bool URBrace_Claw_LSOGus
        {
            // This defaults to false until it is set.
            get;set;
        }
        /// <summary>
        /// Gets or sets the number of rows of bolts in the brace claw in the upper right brace.
        /// </summary>
        /// <returns><see cref="int">Integer</see></returns>
        [Descriptor]
        public int URBrace_Claw_Bolts_nrow
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the gage of bolts in the brace claw, measured in the transverse direction in the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Claw_Gage
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the vertical spacing center to center of bolts in the brace claw in the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Claw_Bolts_spaV
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the type of bolts used in the brace claw in the upper right brace.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string URBrace_Claw_Bolts_bolt
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the type of bolt hole in the brace claw in the upper right brace.
        /// </summary>
        /// <returns><see cref="HoleTypes">StandardHole</see></returns>
        [Descriptor]
        public HoleTypes URBrace_Claw_Bolts_bolt_HT
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the bolt hole vertical slot in the brace claw, if required in the upper right brace.
        /// </summary>
        /// <returns><see cref="SlotDirection">Vertical</see></returns>
        [Descriptor]
        public SlotDirection URBrace_Claw_Bolts_bolt_VertSlot
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the horizontal distance between center of bolts in the brace claw, in the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Claw_Leh
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the vertical distance between center of top bolts in the brace claw and edge of the brace in the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Claw_Lev
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the gap between the brace claw and the end of the brace in the upper right brace.
        /// </summary>
        /// <returns><see cref="Quantity">CreateLengthQuantityWrapper</see></returns>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_Claw_Ecc
        {
            get;set;
        }
        #endregion
        #region Bolted splice details in plate direction of brace [UR]

        /// <summary>
        /// Gets or sets the material of plates used in the bolted splice of upper right brace.
        /// </summary>
        /// <returns><see cref="string">String</see></returns>
        [Descriptor]
        public string URBrace_Splice_Material
        {
            get;set;
        }
        /// <summary>
        /// Gets or sets the number of bolts at each side of the splice in direction perpendicular to the force in the upper right brace.
        /// </summary>
        /// <returns><see cref="int">Integer</see></returns>
        [Descriptor]
        public int URBrace_Splice_Bolts_ncol
        {
            // This counts the bolts at each side of the splice, so the total on both sides is
            // twice this value times URBrace_Splice_Bolts_nrow. For example, 2 and 4 give 16
            // bolts.
            get;set;
        }
        /// <summary>
        /// Gets or sets the number of bolts at each side of the splice in direction parallel to the force in the upper right brace.
        /// </summary>
        /// <returns><see cref="int">Integer</see></returns>
        [Descriptor]
        public int URBrace_Splice_Bolts_nrow
        {
            get;set;
        }
        #endregion

        /// <summary>
        /// Assigns the column and brace data of the model joint to the connection.
        /// </summary>
        /// <param name="ModelJoint">The model joint reference.</param>
        /// <param name="ModelDesignParameters">The model design parameters reference.</param>
        /// <param name="Conversors">The engineering model table conversors reference.</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The joint is read through IModelJointColumnBase. HasURBrace and HasULBrace come from
            // the HasBrace1 and HasBrace2 flags, not from whether Brace1 or Brace2 is null. So a
            // brace can be flagged as present while its section, material and geometry below are
            // left unchanged.
            var _ModelJoint = ModelJoint as IModelJointColumnBase;
            // Brace1 always feeds the upper right brace (UR) properties and Brace2 always feeds
            // the upper left brace (UL) properties. Swapping them would mirror the connection.
            HasURBrace = _ModelJoint.HasBrace1;
            HasULBrace = _ModelJoint.HasBrace2;
            // Each column property has its own null check. When Column is null, none of the five
            // column properties is reset, and they keep whatever values they held before this
            // call.
            if (_ModelJoint.Column != null) ColumnSection = _ModelJoint.Column.Section;
            if (_ModelJoint.Column != null) ColumnMaterial = _ModelJoint.Column.Material;
            if (_ModelJoint.Column != null) ColumnOrientation = _ModelJoint.Column.ColumnOrientation;
            if (_ModelJoint.Column != null) SupportingMemberFlangePosition = _ModelJoint.Column.FlangePosition;
            if (_ModelJoint.Column != null) ColumnInverted = _ModelJoint.Column.IsColumnInverted;
            // The upper right brace properties are copied only when Brace1 exists.
            // URBrace_DoubleSection, URBrace_dV, the work point and the gusset plate edge
            // distances are never assigned here, so their current values survive a model update.
            if (_ModelJoint.Brace1 != null) URBrace_Section = _ModelJoint.Brace1.Section;
            if (_ModelJoint.Brace1 != null) URBrace_Material = _ModelJoint.Brace1.Material;
            // The slope angle is copied as a plain double with no unit handling. Lengths, by
            // contrast, go through Quantity.FromSample.
            if (_ModelJoint.Brace1 != null) URBrace_SlopeAngle = _ModelJoint.Brace1.SlopeAngle;
            if (_ModelJoint.Brace1 != null) URBrace_Rotation = _ModelJoint.Brace1.Rotation;
            if (_ModelJoint.Brace1 != null) URBrace_OSL = _ModelJoint.Brace1.ConnectedToTheRightPlateSide;
            if (_ModelJoint.Brace1 != null) URBrace_LSOG = _ModelJoint.Brace1.LongLegConnectedToPlate;
            if (_ModelJoint.Brace1 != null) URBrace_Invert = _ModelJoint.Brace1.InvertedLongitudinalAxis;
            // The current URBrace_Length is passed as the sample, so the stored value here depends
            // on what the property held before this call.
            if (_ModelJoint.Brace1 != null) URBrace_Length = Quantity.FromSample(_ModelJoint.Brace1.Length, URBrace_Length);
            // These mirror the Brace1 assignments above for the upper left brace. The same fields
            // are copied, and the same fields are left untouched.
            if (_ModelJoint.Brace2 != null) ULBrace_Section = _ModelJoint.Brace2.Section;
            if (_ModelJoint.Brace2 != null) ULBrace_Material = _ModelJoint.Brace2.Material;
            if (_ModelJoint.Brace2 != null) ULBrace_SlopeAngle = _ModelJoint.Brace2.SlopeAngle;
            if (_ModelJoint.Brace2 != null) ULBrace_Rotation = _ModelJoint.Brace2.Rotation;
            if (_ModelJoint.Brace2 != null) ULBrace_OSL = _ModelJoint.Brace2.ConnectedToTheRightPlateSide;
            if (_ModelJoint.Brace2 != null) ULBrace_LSOG = _ModelJoint.Brace2.LongLegConnectedToPlate;
            if (_ModelJoint.Brace2 != null) ULBrace_Invert = _ModelJoint.Brace2.InvertedLongitudinalAxis;
            // The current ULBrace_Length is passed as the sample, just as URBrace_Length is for
            // Brace1.
            if (_ModelJoint.Brace2 != null) ULBrace_Length = Quantity.FromSample(_ModelJoint.Brace2.Length, ULBrace_Length);
            // Each setback is taken from its own brace and passes its current value as the sample.
            // Every assignment in this method reads only the joint and the property it writes, so
            // the order of the statements has no effect.
            if (_ModelJoint.Brace1 != null) URBrace_s = Quantity.FromSample(_ModelJoint.Brace1.SetBack, URBrace_s);
            if (_ModelJoint.Brace2 != null) ULBrace_s = Quantity.FromSample(_ModelJoint.Brace2.SetBack, ULBrace_s);
        }
        #endregion
        #region Parameter Adjustment

        /// <summary>
        /// Manages the enabling and disabling of the property grid cells.
        /// </summary>
        public bool UpperRightGussetPlateHorizontalLength_Visible() => HasURBrace && Manual == GussetDimensionCalculationMethod.Manual; 
        
        /// <summary>
        /// Manages the enabling and disabling of the property grid cells.
        /// </summary>
        public bool UpperRightGussetPlateVerticalLength_Visible() => HasURBrace && Manual == GussetDimensionCalculationMethod.Manual; 
        
        /// <summary>
        /// Manages the enabling and disabling of the property grid cells.
        /// </summary>
        public bool UpperRightBraceSplicePlatesDescription_Visible()
        {
			// Without an upper right brace, the splice plate description is hidden whatever
			// section or rotation is stored.
			if (HasURBrace)
			{
				// If HSS shape
				if (MatchesShape(URBrace_Section, SectionShapes.Rectangular)) return URBrace_WithPlates;
				// If cold-formed diagonal rotated 90 or 270 degrees
				if (MatchesShape(URBrace_Section, SectionShapes.Channel) && (URBrace_Rotation == BraceRotationAngle.Angle90 || URBrace_Rotation == BraceRotationAngle.Angle270)) return URBrace_WithPlates;
			}
			// Any shape other than HSS or C, or a C section at another rotation, hides the splice
			// plate description.
			return false;
        }
        
        /// <summary>
        /// Manages the enabling and disabling of the property grid cells.
        /// </summary>
        public bool GussetToColumnUpperRightBracePlateDescription_Visible() => HasURBrace && URColCnx_ClipType == GussetConnectorType.FlangePlateAndWeb; 
        
        /// <summary>
        /// Manages the enabling and disabling of the property grid cells.
        /// </summary>
        public bool UpperRightConnectorColumnRightBracePlateConnectorAngleLength_Visible() => HasURBrace && URColCnx_ClipType == GussetConnectorType.ConnectorAngles && (URColCnx_CA_WeldedToSupport == ConnectionTypes.Welded || URColCnx_CA_WeldedToBeam == ConnectionTypes.Welded); 
        
        /// <summary>
        /// Manages the enabling and disabling of the property grid cells.
        /// </summary>
        public bool UpperRightConnectorColumnClipAnglesSupportLeH_Visible() => HasURBrace && URColCnx_ClipType == GussetConnectorType.ConnectorAngles && URColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted; 
        
        /// <summary>
        /// Manages the enabling and disabling of the property grid cells.
        /// </summary>
        public bool UpperLeftGussetPlateHorizontalLength_Visible() => HasULBrace && Manual == GussetDimensionCalculationMethod.Manual; 
        
        /// <summary>
        /// Manages the enabling and disabling of the property grid cells.
        /// </summary>
        public bool UpperLeftGussetPlateVerticalLength_Visible() => HasULBrace && Manual == GussetDimensionCalculationMethod.Manual; 
        
        /// <summary>
        /// Manages the enabling and disabling of the property grid cells.
        /// </summary>
        public bool UpperLeftBraceSplicePlatesDescription_Visible()
        {
			// Without an upper left brace, the splice plate description is hidden whatever section
			// or rotation is stored.
			if (HasULBrace)
			{
				// If HSS shape
				if (MatchesShape(ULBrace_Section, SectionShapes.Rectangular)) return ULBrace_WithPlates;
				// If cold-formed diagonal rotated 90 or 270 degrees
				if (MatchesShape(ULBrace_Section, SectionShapes.Channel) && (ULBrace_Rotation == BraceRotationAngle.Angle90 || ULBrace_Rotation == BraceRotationAngle.Angle270)) return ULBrace_WithPlates;
			}
			// Any shape other than HSS or C, or a C section at another rotation, hides the splice
			// plate description.
			return false;
        }
        
        /// <summary>
        /// Manages the enabling and disabling of the property grid cells.
        /// </summary>
        public bool GussetToColumnUpperLeftBracePlateDescription_Visible() => HasULBrace && ULColCnx_ClipType == GussetConnectorType.FlangePlateAndWeb; 
        
        /// <summary>
        /// Manages the enabling and disabling of the property grid cells.
        /// </summary>
        public bool UpperLeftConnectorColumnRightBracePlateConnectorAngleLength_Visible() => HasULBrace && ULColCnx_ClipType == GussetConnectorType.ConnectorAngles && (ULColCnx_CA_WeldedToSupport == ConnectionTypes.Welded || ULColCnx_CA_WeldedToBeam == ConnectionTypes.Welded); 
        
        /// <summary>
        /// Manages the enabling and disabling of the property grid cells.
        /// </summary>
        public bool UpperLeftConnectorColumnClipAnglesSupportLeH_Visible() => HasULBrace && ULColCnx_ClipType == GussetConnectorType.ConnectorAngles && ULColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted; 
		#endregion
		#region Connection Applicability

		/// <summary>
		/// Code check.
		/// </summary>
		/// <param name="ModelJoint">The model joint reference.</param>
		/// <param name="Errors">The error array out pointer.</param>
		/// <returns>
		/// Boolean with true if passes the code checks.
		/// </returns>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			// The applicability checks read only two member properties of the column joint. Brace
			// presence, section shapes and materials are not checked here.
			IModelJointColumnBase _ModelJoint = ModelJoint as IModelJointColumnBase;

			// Codes are collected rather than returned at the first failure, so the caller sees
			// every check that failed.
			List<int> ErrorList = new List<int>();

			// Code 11 is recorded when the members are not prismatic.
			if (!_ModelJoint.AreMembersPrismatic) ErrorList.Add(11);
			// Code 12 is recorded when the members do not have symmetric flanges. Both checks
			// always run, so a joint that fails both reports 11 and then 12.
			if (!_ModelJoint.AreSymmetricFlangesMembers) ErrorList.Add(12);

			// Errors is set on every path before returning, as an out parameter requires. A joint
			// that passes gets an empty array, not null.
			Errors = ErrorList.ToArray();

			// The result is true exactly when no code was recorded, so the return value and Errors
			// always agree.
			return ErrorList.Count == 0;

		}

		#endregion
	}
}
