/*
 * Declares the column base plate as a contract of properties only. It has a get-only loads object,
 * a get-only anchor coordinate object, and settable inputs for design codes, optimization ranges,
 * column, plate, shear lug, support and anchors. Lengths are Quantity values from
 * Bentley.Structural.Units. Sections, materials, welds and anchors are chosen by name as strings,
 * and counts and weld D values are plain ints. No member has behaviour here, so any call order,
 * range check or default comes from the implementing class.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The column base plate to AISC 360 / ACI 318: its loads, anchor coordinates and the inputs its
    /// editor (BasePlate_VM) reads and writes. Each member is named and typed as the view model uses
    /// it.
    /// </summary>
    public interface IBasePlate : IConnection
    {
        /// <summary>
        /// Get-only: callers read or change loads through the returned ILoadsAxV2V3M2M3 object, and
        /// this interface gives no way to swap in another one.
        /// </summary>
        ILoadsAxV2V3M2M3 Loads { get; }

        BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }

        BasePlatePressureDistributionTypes PressureDistribution { get; set; }

        bool ConsiderStrainCompatibility { get; set; }

        AISCDesignCode DesignCode { get; set; }

        ACIDesignCode ConcreteDesignCode { get; set; }

        bool SeismicProvisions { get; set; }

        SeismicDesignCategory SeismicDesignCategory { get; set; }

        BearingStressCalcMethod BearingStressCalculationMethod { get; set; }

        bool IncludeFrictionBetweenBasePlateAndConcrete { get; set; }

        /// <summary>
        /// A plain double with no unit, unlike the Quantity members, declared beside the bool that
        /// names whether friction is included.
        /// </summary>
        double FrictionCoefficientBetweenBasePlateAndConcrete { get; set; }

        /// <summary>
        /// Each optimized dimension is a bool switch followed by its Quantity bounds; nothing here
        /// ties a min to its max or a step to its range, so those checks belong to the implementer.
        /// </summary>
        bool OptimizePlateThickness { get; set; }

        Quantity OptimizationPlateMaxThickness { get; set; }

        Quantity OptimizationPlateMinThickness { get; set; }

        Quantity OptimizationPlateThicknessStep { get; set; }

        bool OptimizeLongDim { get; set; }

        Quantity OptimizationPlateMaxLongDim { get; set; }

        Quantity OptimizationPlateMinLongDim { get; set; }

        bool OptimizeTransvDim { get; set; }

        Quantity OptimizationPlateMaxTransvDim { get; set; }

        Quantity OptimizationPlateMinTransvDim { get; set; }

        /// <summary>
        /// Declared once, unlike the thickness step; no separate long or transverse step exists in
        /// this interface.
        /// </summary>
        Quantity OptimizationPlateDimStep { get; set; }

        bool OptimizeAnchorsDiameter { get; set; }

        Quantity OptimizationMinAnchorEffectiveLength { get; set; }

        BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }

        /// <summary>
        /// ColumnSection, ColumnTaperedSection and the initial and final depths all stay settable
        /// whatever ColumnType holds; nothing here clears the ones not in use.
        /// </summary>
        MemberSectionType ColumnType { get; set; }

        string ColumnSection { get; set; }

        string ColumnTaperedSection { get; set; }

        Quantity ColumnInitialDepth { get; set; }

        Quantity ColumnFinalDepth { get; set; }

        Quantity ColumnLength { get; set; }

        string ColumnMaterial { get; set; }

        Quantity ColumnLongitudinalOffset { get; set; }

        Quantity ColumnTransversalOffset { get; set; }

        /// <summary>
        /// Get-only like Loads: anchor coordinates are reached through the returned
        /// IheBPAnchorGeometry object, which cannot be replaced through this interface.
        /// </summary>
        IheBPAnchorGeometry AnchorCoordinates { get; }

        BasePlateShape BasePlateShape { get; set; }

        BasePlateType BasePlateConnectionType { get; set; }

        string StiffenerChannelSection { get; set; }

        bool IncludeOpening { get; set; }

        BasePlateLocationOnSupport BasePlateLocation { get; set; }

        Quantity BasePlateLongitudinalOffset { get; set; }

        Quantity BasePlateTransversalOffset { get; set; }

        Quantity BasePlateLongitudinalDim { get; set; }

        Quantity BasePlateTransversalDim { get; set; }

        Quantity BasePlateThickness { get; set; }

        string BasePlateMaterial { get; set; }

        string BasePlateWeld { get; set; }

        bool ConsiderExternalFlangeFaceWeldOnly { get; set; }

        /// <summary>
        /// An int rather than a Quantity, so unlike the plate sizes it carries no unit;
        /// ShearLugWeldD is declared the same way.
        /// </summary>
        int BasePlateWeldD { get; set; }

        bool OverrideConcreteAreaPlateAreaRatio { get; set; }

        /// <summary>
        /// A unitless double declared beside its bool override switch; the interface does not link
        /// the two.
        /// </summary>
        double ConcreteAreaPlateAreaRatio { get; set; }

        bool ConsiderShearLug { get; set; }

        BasePlateShearLugOrientation ShearLugOrientation { get; set; }

        bool ConsiderShearLugWidthAsBasePlate { get; set; }

        Quantity ShearLugWidth { get; set; }

        Quantity ShearLugDepth { get; set; }

        Quantity ShearLugThickness { get; set; }

        WeldTypeDraw ShearLugWeldType { get; set; }

        string ShearLugWeld { get; set; }

        int ShearLugWeldD { get; set; }

        bool AnchorsLugConsiderFriction { get; set; }

        double AnchorsLugFrictionValue { get; set; }

        /// <summary>
        /// The pedestal dimensions are declared beside the support's own dimensions, and all stay
        /// settable whatever SupportWithPedestal holds.
        /// </summary>
        bool SupportWithPedestal { get; set; }

        Quantity SupportPedestalLongitudinalDim { get; set; }

        Quantity SupportPedestalTransversalDim { get; set; }

        Quantity SupportLongitudinalDim { get; set; }

        Quantity SupportTransversalDim { get; set; }

        Quantity SupportThickness { get; set; }

        string SupportMaterial { get; set; }

        bool SupportConsiderGrout { get; set; }

        Quantity SupportGroutThickness { get; set; }

        BasePlateAnchorsGeometry AnchorGeometry { get; set; }

        /// <summary>
        /// The row count, the per-row count and the separate circular count are all settable at
        /// once, whatever AnchorGeometry holds.
        /// </summary>
        int AnchorsNrRows { get; set; }

        int AnchorsNrPerRow { get; set; }

        int AnchorsCircularNr { get; set; }

        Quantity AnchorsLeV { get; set; }

        Quantity AnchorsLeH { get; set; }

        Quantity AnchorsSpa { get; set; }

        AnchorTypes AnchorType { get; set; }

        AnchorHeadTypes AnchorHeadType { get; set; }

        bool AnchorLockNutProvided { get; set; }

        string Anchor { get; set; }

        Quantity AnchorsLength { get; set; }

        string AnchorMaterial { get; set; }

        bool CrackedConcrete { get; set; }

        bool AnchorBrittleSteel { get; set; }

        bool AnchorsWelded { get; set; }

        bool AnchorContributionToFriction { get; set; }

        ACI318_11_AnchorTensionSeismicRequirements AnchorTensionSeismicRequirements { get; set; }

        ACI318_11_AnchorShearSeismicRequirements AnchorShearSeismicRequirements { get; set; }

        AnchorReinforcementType AnchorReinforcementType { get; set; }

        bool AnchorTensionReinforcement { get; set; }

        /// <summary>
        /// Bar size is a ReinforcementBarSize enum, grade a Quantity and bar count an int; the
        /// shear reinforcement below repeats this trio with separate major and minor axis counts.
        /// </summary>
        ReinforcementBarSize AnchorTensionReinforcementDiameter { get; set; }

        Quantity AnchorTensionReinforcementGrade { get; set; }

        int AnchorTensionReinforcementBarsNumber { get; set; }

        bool AnchorShearReinforcement { get; set; }

        ReinforcementBarSize AnchorShearReinforcementDiameter { get; set; }

        Quantity AnchorShearReinforcementGrade { get; set; }

        int AnchorShearReinforcementBarsNumberMajorAxis { get; set; }

        int AnchorShearReinforcementBarsNumberMinorAxis { get; set; }
    }
}
