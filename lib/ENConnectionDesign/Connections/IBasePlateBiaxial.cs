/*
 * Declares the contract between a biaxial EN 1993-1-8 base plate and its editor. Every input is a
 * get-set property except Loads and AnchorCoordinates: those two are get-only, so they are handed
 * out as objects that the editor fills in place. Quantity members hold unit-bearing values, double
 * members hold plain factors, and int members hold counts. The anchor table ties this interface to
 * heBPAnchorGeometry_VM, whose Read and Write copy each row's X and Y between a worksheet record
 * and the table's arrays at the same row index.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// An EN 1993-1-8 base plate under biaxial bending (column, plate, anchors, shear lug, national
    /// annex factors, optimisation), as the editor's view model reads and sets it. Each member is named
    /// after the view model property that edits it; an enum held here is edited as its int value.
    /// </summary>
    public interface IBasePlateBiaxial : IConnection
    {
        /// <summary>
        /// Get-only, so the load table cannot be swapped through this interface; changes to loads
        /// go into the returned ILoadsAxV2V3M2M3 object.
        /// </summary>
        ILoadsAxV2V3M2M3 Loads { get; }

        bool BiaxialDesignProcedure { get; set; }

        BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }

        BasePlatePressureDistributionTypes PressureDistribution { get; set; }

        bool ConsiderStrainCompatibility { get; set; }

        BearingStressCalcMethod BearingStressCalculationMethod { get; set; }

        /// <summary>
        /// Thickness optimisation is a flag followed by a maximum, a minimum and a step, all
        /// Quantity values. The long and transverse dimension groups below use the same
        /// flag-then-bounds layout, but they share the single step OptimizationPlateDimStep.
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

        Quantity OptimizationPlateDimStep { get; set; }

        /// <summary>
        /// Anchor optimisation has no maximum and minimum pair of its own. The diameter flag is
        /// followed only by a minimum effective length and the BasePlateAnchorsOptimization value
        /// held in ConserveDuringOptimization.
        /// </summary>
        bool OptimizeAnchorsDiameter { get; set; }

        Quantity OptimizationMinAnchorEffectiveLength { get; set; }

        BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }

        /// <summary>
        /// The national annex group starts here. IGPlateCBB declares the same six members with the
        /// same names and types, and it also repeats the safety factor and lateral torsional
        /// buckling members below.
        /// </summary>
        string NationalAnnexDescription { get; set; }

        string AllowedBoltGrades { get; set; }

        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        double BoltPreloadReductionFactor { get; set; }

        string BucklingCurveLimits { get; set; }

        double AlphaCCFactor { get; set; }

        /// <summary>
        /// There are fourteen partial safety factors, from GammaM0 to GammaMp, and each is a plain
        /// double with no unit.
        /// </summary>
        double PartialSafetyFactorsGammaM0 { get; set; }

        double PartialSafetyFactorsGammaM1 { get; set; }

        double PartialSafetyFactorsGammaM2 { get; set; }

        double PartialSafetyFactorsGammaM3 { get; set; }

        double PartialSafetyFactorsGammaM3Ser { get; set; }

        double PartialSafetyFactorsGammaM4 { get; set; }

        double PartialSafetyFactorsGammaM5 { get; set; }

        double PartialSafetyFactorsGammaM6Ser { get; set; }

        double PartialSafetyFactorsGammaM7 { get; set; }

        double PartialSafetyFactorsGammaM2Section { get; set; }

        double PartialSafetyFactorsGammaMc { get; set; }

        double PartialSafetyFactorsGammaMu { get; set; }

        double PartialSafetyFactorsGammaMsre { get; set; }

        double PartialSafetyFactorsGammaMp { get; set; }

        /// <summary>
        /// Each fastener factor is a ModificationFactor choice followed by its double value,
        /// tension first and shear second. The same enum type also chooses the kind of the AlphaLT
        /// factor and of the modification factor further down.
        /// </summary>
        ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

        double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

        ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

        double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

        /// <summary>
        /// The LambdaLT and AlphaLT values come as _x1 and _x2 pairs of doubles.
        /// </summary>
        double LateralTorsionBucklingLambdaLT_x1 { get; set; }

        double LateralTorsionBucklingLambdaLT_x2 { get; set; }

        ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

        double LateralTorsionBucklingAlphaLT_x1 { get; set; }

        double LateralTorsionBucklingAlphaLT_x2 { get; set; }

        ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

        double LateralTorsionBucklingModificationFactor { get; set; }

        double LateralTorsionBucklingBetaFactor { get; set; }

        string ColumnSection { get; set; }

        string ColumnMaterial { get; set; }

        /// <summary>
        /// These column offsets are kept separate from the plate offsets,
        /// BasePlateLongitudinalOffset and BasePlateTransversalOffset, further down.
        /// </summary>
        Quantity ColumnLongitudinalOffset { get; set; }

        Quantity ColumnTransversalOffset { get; set; }

        /// <summary>
        /// Get-only table of anchor positions. heBPAnchorGeometry_VM wraps an IheBPAnchorGeometry
        /// and writes each edited row's X and Y back into its X and Y arrays at that row. A
        /// worksheet built on the object returned here therefore edits that same object; a fresh
        /// worksheet row starts at zero for both coordinates.
        /// </summary>
        IheBPAnchorGeometry AnchorCoordinates { get; }

        BasePlateType BasePlateConnectionType { get; set; }

        string StiffenerChannelSection { get; set; }

        BasePlateLocationOnSupport BasePlateLocation { get; set; }

        Quantity BasePlateLongitudinalOffset { get; set; }

        Quantity BasePlateTransversalOffset { get; set; }

        Quantity BasePlateLongitudinalDim { get; set; }

        Quantity BasePlateTransversalDim { get; set; }

        Quantity BasePlateThickness { get; set; }

        string BasePlateMaterial { get; set; }

        string BasePlateWeld { get; set; }

        Quantity BasePlateWeldSize { get; set; }

        /// <summary>
        /// The ratio is a unitless double, and it is paired with the override flag declared just
        /// before it.
        /// </summary>
        bool OverrideConcreteAreaPlateAreaRatio { get; set; }

        double ConcreteAreaPlateAreaRatio { get; set; }

        /// <summary>
        /// ShearKeyType is followed by a lug group (material, orientation, width, depth, thickness
        /// and weld) and a stub group (section, material, effective depth and weld). Both groups
        /// are declared here whatever the key type is.
        /// </summary>
        ShearKeyType ShearKeyType { get; set; }

        string ShearLugMaterial { get; set; }

        BasePlateShearLugOrientation ShearLugOrientation { get; set; }

        bool ConsiderShearLugWidthAsBasePlate { get; set; }

        Quantity ShearLugWidth { get; set; }

        Quantity ShearLugDepth { get; set; }

        Quantity ShearLugThickness { get; set; }

        WeldTypeDraw ShearLugWeldType { get; set; }

        string ShearLugWeld { get; set; }

        Quantity ShearLugWeldSize { get; set; }

        string StubSection { get; set; }

        string StubMaterial { get; set; }

        Quantity StubEffectiveDepth { get; set; }

        string ShearStubWeld { get; set; }

        Quantity ShearStubWeldSize { get; set; }

        /// <summary>
        /// The support group covers pedestal dimensions, support dimensions, thickness, material,
        /// grout and cover. Everything in it is a Quantity except the material string and the two
        /// flags.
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

        Quantity SupportCover { get; set; }

        /// <summary>
        /// The anchor layout is a BasePlateAnchorsGeometry choice, with row counts as ints and LeV,
        /// LeH and Spa as Quantity values. Per-anchor X and Y are held separately, in
        /// AnchorCoordinates.
        /// </summary>
        BasePlateAnchorsGeometry AnchorGeometry { get; set; }

        int AnchorsNrRows { get; set; }

        int AnchorsNrPerRow { get; set; }

        Quantity AnchorsLeV { get; set; }

        Quantity AnchorsLeH { get; set; }

        Quantity AnchorsSpa { get; set; }

        AnchorTypes AnchorType { get; set; }

        AnchorHeadTypes AnchorHeadType { get; set; }

        bool AnchorLockNutProvided { get; set; }

        string Anchor { get; set; }

        Quantity AnchorsLength { get; set; }

        string AnchorMaterial { get; set; }

        bool SplittingFailure { get; set; }

        bool CrackedConcrete { get; set; }

        bool AnchorBrittleSteel { get; set; }

        bool AnchorsWelded { get; set; }

        bool LeverArm { get; set; }

        bool AnchorTensionReinforcement { get; set; }

        /// <summary>
        /// Bar diameters are ReinforcementBarSize values and grades are Quantity values. Bar counts
        /// are ints, and the shear bars are counted separately for the major and minor axes.
        /// </summary>
        ReinforcementBarSize AnchorTensionReinforcementDiameter { get; set; }

        Quantity AnchorTensionReinforcementGrade { get; set; }

        int AnchorTensionReinforcementBarsNumber { get; set; }

        bool AnchorShearReinforcement { get; set; }

        bool AnchorShearReinforcementSurface { get; set; }

        ReinforcementBarSize AnchorShearReinforcementDiameter { get; set; }

        Quantity AnchorShearReinforcementGrade { get; set; }

        int AnchorShearReinforcementBarsNumberMajorAxis { get; set; }

        int AnchorShearReinforcementBarsNumberMinorAxis { get; set; }
    }
}
