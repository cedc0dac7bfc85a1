/*
 * Holds the inputs of a column base plate connection as unit-bearing quantities, enums and
 * database names, and moves them between storage, the design joint and the model. The constructor
 * fills defaults from the connection database, and Save and Load persist each input under its
 * property name. AssingData converts quantities to doubles and names to database objects on a
 * BasePlateJoint, then calls UpdateData; AcquireData copies joint values back. The same integer
 * IDs, up to 56, index the inputs in VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData, so renumbering one of these methods means renumbering all of them.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// CB Connection
    /// </summary>
    [Connection("Bentley.GB.BasePlate", "CB", "BasePlate.html", "{F36B069E-FF83-47E4-B1B2-E80D340BCF46}")]
    [GBConnection("Combined", "ColumnToBase", "Base plate")]
    [Model(typeof(IModelJointColumnBase), typeof(IModelJointDesignColumnBaseGB))]
    [Design(typeof(ConnectionDesignFramework.Joint.BasePlateJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersGB))]
    public class BasePlate : SteelConnection, IBasePlate
    {
        /// <summary>
        /// Connection database passed to the constructor. The defaults, the HasError lookups and
        /// AssingData all resolve the section, material, weld and anchor names through its
        /// indexers, so it must be assigned before AssignDefaultVariablesValue runs.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #region predefined values
        /// <summary>
        /// copy loads to spreadsheets
        /// </summary>
        /// <param name="Target"></param>
        private void CopySpreadsheetsTo(IBasePlate Target)
        {
            // Writes into the Loads object the target already holds rather than replacing it,
            // because Loads has a private setter and can't be assigned from outside.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// default predefined variables
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Inherited state is reset through base, not through this class's ResetToDefaults
            // override. That override calls back into this method, so a virtual call here would
            // recurse without end.
            base.ResetToDefaults();
            SeismicProvisions = false;
            OptimizePlateThickness = true;
            // Defaults are parsed from persistence strings in millimetres. Together, these three
            // values give a thickness search range of 20 to 70 mm in 2 mm steps; HasError checks
            // the step under ID 6.
            OptimizationPlateMaxThickness = Quantity.ParsePersistenceString("70 mm");
            OptimizationPlateMinThickness = Quantity.ParsePersistenceString("20 mm");
            OptimizationPlateThicknessStep = Quantity.ParsePersistenceString("2 mm");
            // The longitudinal and transversal limits share the single OptimizationPlateDimStep
            // below, which is input ID 13.
            OptimizeLongDim = true;
            OptimizationPlateMaxLongDim = Quantity.ParsePersistenceString("600 mm");
            OptimizationPlateMinLongDim = Quantity.ParsePersistenceString("40 mm");
            OptimizeTransvDim = true;
            OptimizationPlateMaxTransvDim = Quantity.ParsePersistenceString("400 mm");
            OptimizationPlateMinTransvDim = Quantity.ParsePersistenceString("40 mm");
            OptimizationPlateDimStep = Quantity.ParsePersistenceString("2 mm");
            OptimizeAnchorsDiameter = false;
            OptimizationMinAnchorEffectiveLength = Quantity.ParsePersistenceString("50 mm");
            // Only consulted when IsActive(16) holds, which needs dimension optimization and an
            // anchor geometry other than TwoRowsAlongShapeOutside; with the TwoRowsOfTwoAnchors
            // default set below, it is active.
            ConserveDuringOptimization = BasePlateAnchorsOptimization.Diameter;
            // A uniform column makes ID 18 (ColumnSection) active and IDs 19 to 22 (tapered
            // section, depths, length) inactive, so the tapered defaults that follow are stored
            // but hidden.
            ColumnType = MemberSectionType.UniformSection;
            // Section, material, weld and anchor defaults come from the database, which is why the
            // constructor assigns mDatabase first.
            ColumnSection = mDatabase.Sections.DefaultI.Name;
            ColumnTaperedSection = mDatabase.Sections.DefaultI.Name;
            ColumnInitialDepth = Quantity.ParsePersistenceString("200 mm");
            ColumnFinalDepth = Quantity.ParsePersistenceString("500 mm");
            ColumnLength = Quantity.ParsePersistenceString("250 mm");
            ColumnMaterial = mDatabase.Materials.DefaultSteel.Name;
            // With no stiffener, HasError 18 skips its pipe test, HasError 24 can't fire, and ID
            // 25 (StiffenerChannelSection) stays inactive because only the horizontal stiffener
            // type activates it.
            BasePlateConnectionType = BasePlateType.BasePlateNoStiffener;
            StiffenerChannelSection = mDatabase.Sections.DefaultC.Name;
            // CenterXandY makes both offsets, IDs 27 and 28, inactive, so the 25 mm values below
            // are kept but skipped by EqualData and AcquireData.
            BasePlateLocation = BasePlateLocationOnSupport.CenterXandY;
            BasePlateLongitudinalOffset = Quantity.ParsePersistenceString("25 mm");
            BasePlateTransversalOffset = Quantity.ParsePersistenceString("25 mm");
            BasePlateLongitudinalDim = Quantity.ParsePersistenceString("750 mm");
            BasePlateTransversalDim = Quantity.ParsePersistenceString("500 mm");
            BasePlateThickness = Quantity.ParsePersistenceString("30 mm");
            BasePlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BasePlateWeld = mDatabase.Welds.Default.Name;
            // Integer weld size; HasError 34 returns 26 for zero or a negative value.
            BasePlateWeldD = 6;
            OverrideConcreteAreaPlateAreaRatio = false;
            // Used only when OverrideConcreteAreaPlateAreaRatio is true, since IsActive(36)
            // returns that flag.
            ConcreteAreaPlateAreaRatio = 1;
            // Without a pedestal, the support dimensions (IDs 40 and 41) are active and the
            // pedestal dimensions (IDs 38 and 39) are inactive.
            SupportWithPedestal = false;
            SupportPedestalLongitudinalDim = Quantity.ParsePersistenceString("1200 mm");
            SupportPedestalTransversalDim = Quantity.ParsePersistenceString("800 mm");
            SupportLongitudinalDim = Quantity.ParsePersistenceString("1200 mm");
            SupportTransversalDim = Quantity.ParsePersistenceString("800 mm");
            SupportThickness = Quantity.ParsePersistenceString("400 mm");
            SupportMaterial = mDatabase.Materials.DefaultConcrete.Name;
            // True here, so the grout thickness (ID 45) starts active.
            SupportConsiderGrout = true;
            SupportGroutThickness = Quantity.ParsePersistenceString("50 mm");
            AnchorGeometry = BasePlateAnchorsGeometry.TwoRowsOfTwoAnchors;
            // With one row, IsActive(51) is false, so the 75 mm AnchorsSpa default is ignored by
            // EqualData and AcquireData until the row count exceeds 1.
            AnchorsNrRows = 1;
            AnchorsNrPerRow = 2;
            AnchorsLeV = Quantity.ParsePersistenceString("50 mm");
            AnchorsLeH = Quantity.ParsePersistenceString("50 mm");
            AnchorsSpa = Quantity.ParsePersistenceString("75 mm");
            AnchorType = AnchorTypes.Headed;
            AnchorLockNutProvided = true;
            Anchor = mDatabase.Anchors.Default.Name;
            AnchorsLength = Quantity.ParsePersistenceString("200 mm");
            AnchorMaterial = mDatabase.Materials.DefaultSteel.Name;
        }
        #endregion
        #region variables
        /// <summary>
        /// loads entered by user
        /// </summary>
        [Descriptor] public LoadsAxV2M3 Loads { get; private set; }

        /// <summary>
        /// apply or not seismic provisions
        /// </summary>
        [Descriptor] public bool SeismicProvisions { get; set; }

        /// <summary>
        /// ID 3; when false, IsActive hides IDs 4 to 6, which are the maximum, minimum and step of
        /// the thickness search.
        /// </summary>
        [Descriptor] public bool OptimizePlateThickness { get; set; }
        [Descriptor] public Quantity OptimizationPlateMaxThickness { get; set; }
        [Descriptor] public Quantity OptimizationPlateMinThickness { get; set; }
        /// <summary>
        /// ID 6; HasError returns 26 unless the value is strictly greater than zero.
        /// </summary>
        [Descriptor] public Quantity OptimizationPlateThicknessStep { get; set; }
        /// <summary>
        /// ID 7; controls IDs 8 and 9, and together with OptimizeTransvDim it controls the shared
        /// step (13) and the conserve option (16).
        /// </summary>
        [Descriptor] public bool OptimizeLongDim { get; set; }
        [Descriptor] public Quantity OptimizationPlateMaxLongDim { get; set; }
        [Descriptor] public Quantity OptimizationPlateMinLongDim { get; set; }
        /// <summary>
        /// ID 10; controls IDs 11 and 12 in the same way OptimizeLongDim controls 8 and 9.
        /// </summary>
        [Descriptor] public bool OptimizeTransvDim { get; set; }
        [Descriptor] public Quantity OptimizationPlateMaxTransvDim { get; set; }
        [Descriptor] public Quantity OptimizationPlateMinTransvDim { get; set; }
        /// <summary>
        /// ID 13; one step serves both plate dimensions, so it stays active while either dimension
        /// is optimized.
        /// </summary>
        [Descriptor] public Quantity OptimizationPlateDimStep { get; set; }
        [Descriptor] public bool OptimizeAnchorsDiameter { get; set; }
        /// <summary>
        /// ID 15; HasError requires a strictly positive length.
        /// </summary>
        [Descriptor] public Quantity OptimizationMinAnchorEffectiveLength { get; set; }
        /// <summary>
        /// ID 16; like the other enums, it is saved as an int and cast back on Load.
        /// </summary>
        [Descriptor] public BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }
        /// <summary>
        /// ID 17; selects between ID 18 (uniform section) and IDs 19 to 22 (tapered data), and IDs
        /// 24 and 25 also require it to be UniformSection.
        /// </summary>
        [Descriptor] public MemberSectionType ColumnType { get; set; }
        /// <summary>
        /// ID 18; a database section name whose shape drives the diagram helpers, IsActive 24 and
        /// 25, and the pipe test in HasError 18.
        /// </summary>
        [Descriptor] public string ColumnSection { get; set; }
        [Descriptor] public string ColumnTaperedSection { get; set; }
        [Descriptor] public Quantity ColumnInitialDepth { get; set; }
        [Descriptor] public Quantity ColumnFinalDepth { get; set; }
        [Descriptor] public Quantity ColumnLength { get; set; }
        [Descriptor] public string ColumnMaterial { get; set; }
        /// <summary>
        /// ID 24; any value other than BasePlateNoStiffener is rejected with 3 on non-uniform
        /// columns and with 39 on pipe sections.
        /// </summary>
        [Descriptor] public BasePlateType BasePlateConnectionType { get; set; }
        [Descriptor] public string StiffenerChannelSection { get; set; }
        /// <summary>
        /// ID 26; decides through IsActive 27 and 28 which of the two offsets apply.
        /// </summary>
        [Descriptor] public BasePlateLocationOnSupport BasePlateLocation { get; set; }
        [Descriptor] public Quantity BasePlateLongitudinalOffset { get; set; }
        [Descriptor] public Quantity BasePlateTransversalOffset { get; set; }
        [Descriptor] public Quantity BasePlateLongitudinalDim { get; set; }
        [Descriptor] public Quantity BasePlateTransversalDim { get; set; }
        [Descriptor] public Quantity BasePlateThickness { get; set; }
        [Descriptor] public string BasePlateMaterial { get; set; }
        [Descriptor] public string BasePlateWeld { get; set; }
        /// <summary>
        /// ID 34; kept as an int, so the legacy edit path exposes it with ToString rather than as a
        /// quantity.
        /// </summary>
        [Descriptor] public int BasePlateWeldD { get; set; }
        [Descriptor] public bool OverrideConcreteAreaPlateAreaRatio { get; set; }
        /// <summary>
        /// ID 36; EqualData compares it with the MathEx.ZERO tolerance, not exactly.
        /// </summary>
        [Descriptor] public double ConcreteAreaPlateAreaRatio { get; set; }
        /// <summary>
        /// ID 37; switches between the pedestal plan dimensions (38 and 39) and the plain support
        /// dimensions (40 and 41).
        /// </summary>
        [Descriptor] public bool SupportWithPedestal { get; set; }
        [Descriptor] public Quantity SupportPedestalLongitudinalDim { get; set; }
        [Descriptor] public Quantity SupportPedestalTransversalDim { get; set; }
        [Descriptor] public Quantity SupportLongitudinalDim { get; set; }
        [Descriptor] public Quantity SupportTransversalDim { get; set; }
        [Descriptor] public Quantity SupportThickness { get; set; }
        [Descriptor] public string SupportMaterial { get; set; }
        /// <summary>
        /// ID 44; gates the grout thickness, ID 45.
        /// </summary>
        [Descriptor] public bool SupportConsiderGrout { get; set; }
        [Descriptor] public Quantity SupportGroutThickness { get; set; }
        [Descriptor] public BasePlateAnchorsGeometry AnchorGeometry { get; set; }
        /// <summary>
        /// ID 47; a value above 1 activates the row spacing, ID 51.
        /// </summary>
        [Descriptor] public int AnchorsNrRows { get; set; }
        [Descriptor] public int AnchorsNrPerRow { get; set; }
        [Descriptor] public Quantity AnchorsLeV { get; set; }
        [Descriptor] public Quantity AnchorsLeH { get; set; }
        /// <summary>
        /// ID 51; the only anchor spacing input, active just when there is more than one row.
        /// </summary>
        [Descriptor] public Quantity AnchorsSpa { get; set; }
        [Descriptor] public AnchorTypes AnchorType { get; set; }
        [Descriptor] public bool AnchorLockNutProvided { get; set; }
        [Descriptor] public string Anchor { get; set; }
        [Descriptor] public Quantity AnchorsLength { get; set; }
        [Descriptor] public string AnchorMaterial { get; set; }


        #endregion

        #region overloads
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Database"></param>
        public BasePlate(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Must come before the defaults, because AssignDefaultVariablesValue reads default
            // section, material, weld and anchor names from this database.
            mDatabase = Database;

            //assign default values 
            AssignDefaultVariablesValue();

            // Loads is created after the defaults, so ResetToDefaults, which reuses the same
            // defaults method, leaves the existing Loads object and its contents untouched.
            Loads = new LoadsAxV2M3("Loads");
        }

        protected override int GetDataCount()
        {
            // The ID switches in this class go up to 56, and this count is one more than that.
            return 57;
        }

        protected override string VariableName(int ID)
        {
            // Several IDs share a label: 8 and 11, 9 and 12, 31 and 42, and 23, 32, 43 and 56. Any
            // ID outside 1 to 56 falls through to an empty string.
            switch (ID)
            {
                case 1:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000000B;
                case 2:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000000C;
                case 3:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000000D;
                case 4:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000000E;
                case 5:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000000F;
                case 6:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000010;
                case 7:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000011;
                case 8:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000012;
                case 9:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000013;
                case 10:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000014;
                case 11:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000012;
                case 12:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000013;
                case 13:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000015;
                case 14:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000016;
                case 15:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000017;
                case 16:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000018;
                case 17:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000019;
                case 18:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000001A;
                case 19:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000001B;
                case 20:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000001C;
                case 21:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000001D;
                case 22:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000001E;
                case 23:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 24:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000020;
                case 25:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000021;
                case 26:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000022;
                case 27:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000023;
                case 28:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000024;
                case 29:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000025;
                case 30:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000026;
                case 31:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000027;
                case 32:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 33:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000028;
                case 34:
                    return LanguageStrings.GBStrings.LABEL_RCL_000001DD;
                case 35:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000002A;
                case 36:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000002B;
                case 37:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000002C;
                case 38:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000002D;
                case 39:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000002E;
                case 40:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000002F;
                case 41:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000030;
                case 42:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000027;
                case 43:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
                case 44:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000031;
                case 45:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000032;
                case 46:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000033;
                case 47:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000034;
                case 48:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000035;
                case 49:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000036;
                case 50:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000037;
                case 51:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000038;
                case 52:
                    return LanguageStrings.GBStrings.LABEL_RCL_00000039;
                case 53:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000003A;
                case 54:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000003B;
                case 55:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000003C;
                case 56:
                    return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
           }

            return String.Empty;
        }

        protected override int? HasError(int ID)
        {
            // Returns a code for the first failing rule of the given input, or null when it passes
            // or has no rule. Name inputs return 40 when blank and 41 when the database indexer
            // gives null. The blank test comes first, so a blank name is never looked up.
            switch (ID)
            {
                case 6:
                    // The negated comparison also catches NaN, because NaN > 0.0 is false. A NaN
                    // step therefore gets 26, just as zero or a negative step does.
                    if (!(OptimizationPlateThicknessStep.ToDouble() > 0.0))
                        return 26;
                    break;
                case 13:
                    if (!(OptimizationPlateDimStep.ToDouble() > 0.0))
                        return 26;
                    break;
                case 15:
                    if (!(OptimizationMinAnchorEffectiveLength.ToDouble() > 0.0))
                        return 26;
                    break;
                case 18:
                    if (string.IsNullOrWhiteSpace(ColumnSection))
                        return 40;
                    // A null result from the database indexer means the name is unknown;
                    // AssingData would hand that null to the joint, so this check is what flags it
                    // beforehand.
                    if (mDatabase.Sections[ColumnSection] == null)
                        return 41;
                    // Pipe sections are rejected with 39 only when a stiffener type is chosen;
                    // with BasePlateNoStiffener, any existing section passes.
                    if (BasePlateConnectionType != BasePlateType.BasePlateNoStiffener && MatchesShape(ColumnSection, SectionShapes.Pipe))
                        return 39;
                    break;
                case 19:
                    if (string.IsNullOrWhiteSpace(ColumnTaperedSection))
                        return 40;
                    if (mDatabase.Sections[ColumnTaperedSection] == null)
                        return 41;
                    break;
                case 20:
                    // Example: a tapered column with ColumnInitialDepth 200 mm enters the empty
                    // block and passes. With 0 mm, the first test fails; Tapered is not Uniform,
                    // so the else-if returns 26. A uniform column never errors here.
                    if (ColumnType == MemberSectionType.TaperedSection && ColumnInitialDepth.ToDouble() > MathExtensions.MathEx.ZERO) {  }
                    else if (ColumnType != MemberSectionType.UniformSection) return 26;
                    break;
                case 21:
                    // Same rule as ID 20, applied to the final depth: a tapered column needs a
                    // value above MathEx.ZERO, and any other non-uniform type returns 26.
                    if (ColumnType == MemberSectionType.TaperedSection && ColumnFinalDepth.ToDouble() > MathExtensions.MathEx.ZERO) { }
                    else if (ColumnType != MemberSectionType.UniformSection) return 26;
                    break;
                case 22:
                    // Same rule applied to ColumnLength. A uniform column passes here whatever its
                    // length, even though AssignModelData may have set it.
                    if (ColumnType == MemberSectionType.TaperedSection && ColumnLength.ToDouble() > MathExtensions.MathEx.ZERO) { }
                    else if (ColumnType != MemberSectionType.UniformSection) return 26;
                    break;
                case 23:
                    if (string.IsNullOrWhiteSpace(ColumnMaterial))
                        return 40;
                    if (mDatabase.Materials[ColumnMaterial] == null)
                        return 41;
                    break;
                case 24:
                    // Stiffened plates are accepted only on uniform columns: a tapered column with
                    // a vertical or horizontal stiffener returns 3.
                    if (BasePlateConnectionType != BasePlateType.BasePlateNoStiffener && ColumnType != MemberSectionType.UniformSection)
                        return 3;
                    break;
                case 25:
                    if (string.IsNullOrWhiteSpace(StiffenerChannelSection))
                        return 40;
                    if (mDatabase.Sections[StiffenerChannelSection] == null)
                        return 41;
                    break;
                case 27:
                    // The comparison is against -ZERO, so a zero offset and values a hair below
                    // zero pass, while anything more negative returns 26.
                    if (!(BasePlateLongitudinalOffset.ToDouble() > -MathExtensions.MathEx.ZERO))
                        return 26;
                    break;
                case 28:
                    if (!(BasePlateTransversalOffset.ToDouble() > -MathExtensions.MathEx.ZERO))
                        return 26;
                    break;
                case 29:
                    if (!(BasePlateLongitudinalDim.ToDouble() > 0.0))
                        return 26;
                    break;
                case 30:
                    if (!(BasePlateTransversalDim.ToDouble() > 0.0))
                        return 26;
                    break;
                case 31:
                    if (!(BasePlateThickness.ToDouble() > 0.0))
                        return 26;
                    break;
                case 32:
                    if(string.IsNullOrWhiteSpace(BasePlateMaterial))
                        return 40;
                    if (mDatabase.Materials[BasePlateMaterial] == null)
                        return 41;
                    break;
                case 33:
                    if (string.IsNullOrWhiteSpace(BasePlateWeld))
                        return 40;
                    if (mDatabase.Welds[BasePlateWeld] == null)
                        return 41;
                    break;
                case 34:
                    // The int is compared with 0.0, so a weld size of 0 or less returns 26.
                    if (BasePlateWeldD <= 0.0)
                        return 26;
                    break;
                case 36:
                    if (!(ConcreteAreaPlateAreaRatio > 0.0))
                        return 26;
                    break;
                case 38:
                    // The pedestal, support and grout dimensions return 27 where the plate and
                    // optimization inputs return 26; the condition, strictly positive, is the
                    // same.
                    if (!(SupportPedestalLongitudinalDim.ToDouble() > 0.0))
                        return 27;
                    break;
                case 39:
                    if (!(SupportPedestalTransversalDim.ToDouble() > 0.0))
                        return 27;
                    break;
                case 40:
                    if (!(SupportLongitudinalDim.ToDouble() > 0.0))
                        return 27;
                    break;
                case 41:
                    if (!(SupportTransversalDim.ToDouble() > 0.0))
                        return 27;
                    break;
                case 42:
                    if (!(SupportThickness.ToDouble() > 0.0))
                        return 27;
                    break;
                case 43:
                    if (string.IsNullOrWhiteSpace(SupportMaterial))
                        return 40;
                    if (mDatabase.Materials[SupportMaterial] == null)
                        return 41;
                    // ValidMaterial runs only after the name is known to exist in the database,
                    // and a material that exists but fails it returns 32.
                    if (!ValidMaterial(SupportMaterial))
                        return 32;
                    break;
                case 45:
                    if (!(SupportGroutThickness.ToDouble() > 0.0))
                        return 27;
                    break;
                case 47:
                    // Both anchor counts must be at least 1, and each failure returns 26 for its
                    // own ID.
                    if (AnchorsNrRows <= 0)
                        return 26;
                    break;
                case 48:
                    if (AnchorsNrPerRow <= 0)
                        return 26;
                    break;
                case 54:
                    if (string.IsNullOrWhiteSpace(Anchor))
                        return 40;
                    if (mDatabase.Anchors[Anchor] == null)
                        return 41;
                    break;
                case 55:
                    if (!(AnchorsLength.ToDouble() > 0.0))
                        return 26;
                    break;
                case 56:
                    if(string.IsNullOrWhiteSpace(AnchorMaterial))
                        return 40;
                    if (mDatabase.Materials[AnchorMaterial] == null)
                        return 41;
                    break;
            }

            return null;
        }
        #endregion

        public bool BasePlateShapeIWithoutStiffener_Visible()
        {
            // True for an I-shaped ColumnSection with an unstiffened plate; the three I-shape
            // helpers differ only in the connection type they require.
            return (MatchesShape(ColumnSection, SectionShapes.IBeam) || MatchesShape(ColumnSection, SectionShapes.IBeam))
                && BasePlateConnectionType == BasePlateType.BasePlateNoStiffener;
        }

        public bool BasePlateShapeIWithPlateStiffener_Visible()
        {
            return (MatchesShape(ColumnSection, SectionShapes.IBeam) || MatchesShape(ColumnSection, SectionShapes.IBeam))
                && BasePlateConnectionType == BasePlateType.BasePlateVerticalStiffener;
        }

        public bool BasePlateShapeIWithChannelStiffener_Visible()
        {
            return (MatchesShape(ColumnSection, SectionShapes.IBeam) || MatchesShape(ColumnSection, SectionShapes.IBeam))
                && BasePlateConnectionType == BasePlateType.BasePlateHorizontalStiffener;
        }

        public bool BasePlateShapeHSSRectWithoutStiffener_Visible()
        {
            // The rectangular-section helpers mirror the I-shape ones: the same three connection
            // types, tested against SectionShapes.Rectangular.
            return MatchesShape(ColumnSection, SectionShapes.Rectangular) && BasePlateConnectionType == BasePlateType.BasePlateNoStiffener;
        }

        public bool BasePlateShapeHSSRectWithPlateStiffener_Visible()
        {
            // Rectangular section with a vertical stiffener; becomes false as soon as the
            // connection type or the section shape changes.
            return MatchesShape(ColumnSection, SectionShapes.Rectangular)
                && BasePlateConnectionType == BasePlateType.BasePlateVerticalStiffener;
        }

        public bool BasePlateShapeHSSRectWithChannelStiffener_Visible()
        {
            // Rectangular section with a horizontal (channel) stiffener.
            return MatchesShape(ColumnSection, SectionShapes.Rectangular)
                && BasePlateConnectionType == BasePlateType.BasePlateHorizontalStiffener;
        }

        public bool BasePlateShapeHSSCirc_Visible()
        {

            // Pipe sections have one diagram whatever the connection type, in line with HasError
            // 18, which rejects stiffeners on pipes.
            return MatchesShape(ColumnSection, SectionShapes.Pipe);
        }

        public bool BasePlateShapeBuiltUpI_Visible()
        {
            return MatchesShape(ColumnSection, SectionShapes.IBeam);

        }
        #region API

        public override void CopyDataTo(ConnectionDesignFramework.Framework.IConnection Target)
        {
            // Base data is copied first; then all 55 inputs are set through IBasePlate, and Loads
            // is copied last. Target must implement IBasePlate, because the cast result is used
            // directly.
            base.CopyDataTo(Target);

            IBasePlate bpConnection = Target as IBasePlate;

            bpConnection.SeismicProvisions = this.SeismicProvisions;

            bpConnection.OptimizePlateThickness = this.OptimizePlateThickness;
            bpConnection.OptimizationPlateMaxThickness = this.OptimizationPlateMaxThickness;
            bpConnection.OptimizationPlateMinThickness = this.OptimizationPlateMinThickness;
            bpConnection.OptimizationPlateThicknessStep = this.OptimizationPlateThicknessStep;
            bpConnection.OptimizeLongDim = this.OptimizeLongDim;
            bpConnection.OptimizationPlateMaxLongDim = this.OptimizationPlateMaxLongDim;
            bpConnection.OptimizationPlateMinLongDim = this.OptimizationPlateMinLongDim;
            bpConnection.OptimizeTransvDim = this.OptimizeTransvDim;
            bpConnection.OptimizationPlateMaxTransvDim = this.OptimizationPlateMaxTransvDim;
            bpConnection.OptimizationPlateMinTransvDim = this.OptimizationPlateMinTransvDim;
            bpConnection.OptimizationPlateDimStep = this.OptimizationPlateDimStep;
            bpConnection.OptimizeAnchorsDiameter = this.OptimizeAnchorsDiameter;
            bpConnection.OptimizationMinAnchorEffectiveLength = this.OptimizationMinAnchorEffectiveLength;
            bpConnection.ConserveDuringOptimization = this.ConserveDuringOptimization;
            bpConnection.ColumnType = this.ColumnType;
            bpConnection.ColumnSection = this.ColumnSection;
            bpConnection.ColumnTaperedSection = this.ColumnTaperedSection;
            bpConnection.ColumnInitialDepth = this.ColumnInitialDepth;
            bpConnection.ColumnFinalDepth = this.ColumnFinalDepth;
            bpConnection.ColumnLength = this.ColumnLength;
            bpConnection.ColumnMaterial = this.ColumnMaterial;
            bpConnection.BasePlateConnectionType = this.BasePlateConnectionType;
            bpConnection.StiffenerChannelSection = this.StiffenerChannelSection;
            bpConnection.BasePlateLocation = this.BasePlateLocation;
            bpConnection.BasePlateLongitudinalOffset = this.BasePlateLongitudinalOffset;
            bpConnection.BasePlateTransversalOffset = this.BasePlateTransversalOffset;
            bpConnection.BasePlateLongitudinalDim = this.BasePlateLongitudinalDim;
            bpConnection.BasePlateTransversalDim = this.BasePlateTransversalDim;
            bpConnection.BasePlateThickness = this.BasePlateThickness;
            bpConnection.BasePlateMaterial = this.BasePlateMaterial;
            bpConnection.BasePlateWeld = this.BasePlateWeld;
            bpConnection.BasePlateWeldD = this.BasePlateWeldD;
            bpConnection.OverrideConcreteAreaPlateAreaRatio = this.OverrideConcreteAreaPlateAreaRatio;
            bpConnection.ConcreteAreaPlateAreaRatio = this.ConcreteAreaPlateAreaRatio;
            bpConnection.SupportWithPedestal = this.SupportWithPedestal;
            bpConnection.SupportPedestalLongitudinalDim = this.SupportPedestalLongitudinalDim;
            bpConnection.SupportPedestalTransversalDim = this.SupportPedestalTransversalDim;
            bpConnection.SupportLongitudinalDim = this.SupportLongitudinalDim;
            bpConnection.SupportTransversalDim = this.SupportTransversalDim;
            bpConnection.SupportThickness = this.SupportThickness;
            bpConnection.SupportMaterial = this.SupportMaterial;
            bpConnection.SupportConsiderGrout = this.SupportConsiderGrout;
            bpConnection.SupportGroutThickness = this.SupportGroutThickness;
            bpConnection.AnchorGeometry = this.AnchorGeometry;
            bpConnection.AnchorsNrRows = this.AnchorsNrRows;
            bpConnection.AnchorsNrPerRow = this.AnchorsNrPerRow;
            bpConnection.AnchorsLeV = this.AnchorsLeV;
            bpConnection.AnchorsLeH = this.AnchorsLeH;
            bpConnection.AnchorsSpa = this.AnchorsSpa;
            bpConnection.AnchorType = this.AnchorType;
            bpConnection.AnchorLockNutProvided = this.AnchorLockNutProvided;
            bpConnection.Anchor = this.Anchor;
            bpConnection.AnchorsLength = this.AnchorsLength;
            bpConnection.AnchorMaterial = this.AnchorMaterial;

            CopySpreadsheetsTo(bpConnection);

        }

        public override bool IsActive(int ID)
        {
            // Reports whether an input applies to the current settings; IDs without a case here
            // are answered by the base class. The result depends on other inputs, so it must be
            // re-evaluated after they change, as EqualData and AcquireData do for each field.
            switch (ID)
            {
                case 4:
                    return OptimizePlateThickness;
                case 5:
                    return OptimizePlateThickness;
                case 6:
                    return OptimizePlateThickness;
                case 8:
                    return OptimizeLongDim;
                case 9:
                    return OptimizeLongDim;
                case 11:
                    return OptimizeTransvDim;
                case 12:
                    return OptimizeTransvDim;
                case 13:
                    // The shared dimension step stays active while either plate dimension is
                    // optimized and turns off only when both flags are false.
                    return OptimizeTransvDim || OptimizeLongDim;
                case 16:
                    // Example: with OptimizeLongDim true and AnchorGeometry set to
                    // TwoRowsAlongShapeOutside, this is false. With TwoRowsOfTwoAnchors it is
                    // true.
                    return (OptimizeLongDim || OptimizeTransvDim)  && AnchorGeometry != BasePlateAnchorsGeometry.TwoRowsAlongShapeOutside;

                case 18:
                    return ColumnType == MemberSectionType.UniformSection;
                case 19:
                    return ColumnType == MemberSectionType.TaperedSection;
                case 20:
                    return ColumnType == MemberSectionType.TaperedSection;
                case 21:
                    return ColumnType == MemberSectionType.TaperedSection;
                case 22:
                    return ColumnType == MemberSectionType.TaperedSection;
                case 24:
                    // The stiffener type is hidden for pipe sections and for tapered columns, the
                    // same cases HasError 18 and 24 would reject.
                    return !MatchesShape(ColumnSection, SectionShapes.Pipe) && ColumnType == MemberSectionType.UniformSection;
                case 25:
                    // The channel section is needed only for a horizontal stiffener on a uniform,
                    // non-pipe column, and all three conditions must hold.
                    return !MatchesShape(ColumnSection, SectionShapes.Pipe) && BasePlateConnectionType == BasePlateType.BasePlateHorizontalStiffener && ColumnType == MemberSectionType.UniformSection;
                case 27:
                    // Example: with CenterX the longitudinal offset (27) is inactive but the
                    // transversal offset (28) stays active. With CenterXandY both are inactive.
                    return BasePlateLocation != BasePlateLocationOnSupport.CenterX && BasePlateLocation != BasePlateLocationOnSupport.CenterXandY && BasePlateLocation != BasePlateLocationOnSupport.CenterY;
                case 28:
                    // Example: with OutEdgeTowardsYMinus the transversal offset is inactive and
                    // the longitudinal one is active, because that location is none of the three
                    // centred cases.
                    return BasePlateLocation != BasePlateLocationOnSupport.CenterXandY && BasePlateLocation != BasePlateLocationOnSupport.OutEdgeTowardsYMinus && BasePlateLocation != BasePlateLocationOnSupport.OutEdgeTowardsYPlus;
                case 36:
                    return OverrideConcreteAreaPlateAreaRatio;
                case 38:
                    return SupportWithPedestal;
                case 39:
                    return SupportWithPedestal;
                case 40:
                    return !SupportWithPedestal;
                case 41:
                    return !SupportWithPedestal;
                case 45:
                    return SupportConsiderGrout;
                case 51:
                    // Row spacing exists only between rows, so it applies from two rows up.
                    return AnchorsNrRows > 1;

            }
            return base.IsActive(ID);
        }

        public override bool EqualData(ConnectionDesignFramework.Framework.CDFConnection Other)
        {
            // Two base plates are equal when each input active on this instance matches; inactive
            // inputs are skipped, and so is Loads. Example: both without a pedestal but with
            // different pedestal dimensions still compare equal, because IDs 38 and 39 are
            // inactive.
            if (!(Other is BasePlate))
                return false;

            BasePlate bpOther = Other as BasePlate;

            // Activity is judged from this instance alone. If the other connection has different
            // switches, inputs active only on it are not compared.
            if (IsActive(2) && bpOther.SeismicProvisions != this.SeismicProvisions) return false;
            if (IsActive(3) && bpOther.OptimizePlateThickness != this.OptimizePlateThickness) return false;
            if (IsActive(4) && bpOther.OptimizationPlateMaxThickness != this.OptimizationPlateMaxThickness) return false;
            if (IsActive(5) && bpOther.OptimizationPlateMinThickness != this.OptimizationPlateMinThickness) return false;
            if (IsActive(6) && bpOther.OptimizationPlateThicknessStep != this.OptimizationPlateThicknessStep) return false;
            if (IsActive(7) && bpOther.OptimizeLongDim != this.OptimizeLongDim) return false;
            if (IsActive(8) && bpOther.OptimizationPlateMaxLongDim != this.OptimizationPlateMaxLongDim) return false;
            if (IsActive(9) && bpOther.OptimizationPlateMinLongDim != this.OptimizationPlateMinLongDim) return false;
            if (IsActive(10) && bpOther.OptimizeTransvDim != this.OptimizeTransvDim) return false;
            if (IsActive(11) && bpOther.OptimizationPlateMaxTransvDim != this.OptimizationPlateMaxTransvDim) return false;
            if (IsActive(12) && bpOther.OptimizationPlateMinTransvDim != this.OptimizationPlateMinTransvDim) return false;
            if (IsActive(13) && bpOther.OptimizationPlateDimStep != this.OptimizationPlateDimStep) return false;
            if (IsActive(14) && bpOther.OptimizeAnchorsDiameter != this.OptimizeAnchorsDiameter) return false;
            if (IsActive(15) && bpOther.OptimizationMinAnchorEffectiveLength != this.OptimizationMinAnchorEffectiveLength) return false;
            if (IsActive(16) && bpOther.ConserveDuringOptimization != this.ConserveDuringOptimization) return false;
            if (IsActive(17) && bpOther.ColumnType != this.ColumnType) return false;
            // Names compare ordinally and ignore case, so section names that differ only in letter
            // case count as equal.
            if (IsActive(18) && !bpOther.ColumnSection.Equals(this.ColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(19) && !bpOther.ColumnTaperedSection.Equals(this.ColumnTaperedSection, StringComparison.OrdinalIgnoreCase)) return false;
            // Quantities are compared with the Quantity != operator, not by converting them to
            // doubles first.
            if (IsActive(20) && bpOther.ColumnInitialDepth != this.ColumnInitialDepth) return false;
            if (IsActive(21) && bpOther.ColumnFinalDepth != this.ColumnFinalDepth) return false;
            if (IsActive(22) && bpOther.ColumnLength != this.ColumnLength) return false;
            if (IsActive(23) && !bpOther.ColumnMaterial.Equals(this.ColumnMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(24) && bpOther.BasePlateConnectionType != this.BasePlateConnectionType) return false;
            if (IsActive(25) && !bpOther.StiffenerChannelSection.Equals(this.StiffenerChannelSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(26) && bpOther.BasePlateLocation != this.BasePlateLocation) return false;
            if (IsActive(27) && bpOther.BasePlateLongitudinalOffset != this.BasePlateLongitudinalOffset) return false;
            if (IsActive(28) && bpOther.BasePlateTransversalOffset != this.BasePlateTransversalOffset) return false;
            if (IsActive(29) && bpOther.BasePlateLongitudinalDim != this.BasePlateLongitudinalDim) return false;
            if (IsActive(30) && bpOther.BasePlateTransversalDim != this.BasePlateTransversalDim) return false;
            if (IsActive(31) && bpOther.BasePlateThickness != this.BasePlateThickness) return false;
            if (IsActive(32) && !bpOther.BasePlateMaterial.Equals(this.BasePlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(33) && !bpOther.BasePlateWeld.Equals(this.BasePlateWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(34) && bpOther.BasePlateWeldD != this.BasePlateWeldD) return false;
            if (IsActive(35) && bpOther.OverrideConcreteAreaPlateAreaRatio != this.OverrideConcreteAreaPlateAreaRatio) return false;
            // The ratio is a double, so it is compared with a tolerance: a difference no greater
            // than MathEx.ZERO counts as equal.
            if (IsActive(36) && System.Math.Abs(bpOther.ConcreteAreaPlateAreaRatio - this.ConcreteAreaPlateAreaRatio) > MathExtensions.MathEx.ZERO) return false;
            if (IsActive(37) && bpOther.SupportWithPedestal != this.SupportWithPedestal) return false;
            if (IsActive(38) && bpOther.SupportPedestalLongitudinalDim != this.SupportPedestalLongitudinalDim) return false;
            if (IsActive(39) && bpOther.SupportPedestalTransversalDim != this.SupportPedestalTransversalDim) return false;
            if (IsActive(40) && bpOther.SupportLongitudinalDim != this.SupportLongitudinalDim) return false;
            if (IsActive(41) && bpOther.SupportTransversalDim != this.SupportTransversalDim) return false;
            if (IsActive(42) && bpOther.SupportThickness != this.SupportThickness) return false;
            if (IsActive(43) && !bpOther.SupportMaterial.Equals(this.SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(44) && bpOther.SupportConsiderGrout != this.SupportConsiderGrout) return false;
            if (IsActive(45) && bpOther.SupportGroutThickness != this.SupportGroutThickness) return false;
            if (IsActive(46) && bpOther.AnchorGeometry != this.AnchorGeometry) return false;
            if (IsActive(47) && bpOther.AnchorsNrRows != this.AnchorsNrRows) return false;
            if (IsActive(48) && bpOther.AnchorsNrPerRow != this.AnchorsNrPerRow) return false;
            if (IsActive(49) && bpOther.AnchorsLeV != this.AnchorsLeV) return false;
            if (IsActive(50) && bpOther.AnchorsLeH != this.AnchorsLeH) return false;
            if (IsActive(51) && bpOther.AnchorsSpa != this.AnchorsSpa) return false;
            if (IsActive(52) && bpOther.AnchorType != this.AnchorType) return false;
            if (IsActive(53) && bpOther.AnchorLockNutProvided != this.AnchorLockNutProvided) return false;
            if (IsActive(54) && !bpOther.Anchor.Equals(this.Anchor, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(55) && bpOther.AnchorsLength != this.AnchorsLength) return false;
            if (IsActive(56) && !bpOther.AnchorMaterial.Equals(this.AnchorMaterial, StringComparison.OrdinalIgnoreCase)) return false;

            return true;
        }

        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            ConnectionDesignFramework.Joint.BasePlateJoint jntCast = Joint as ConnectionDesignFramework.Joint.BasePlateJoint;

            //datos de proyecto
            var designParam = DesignParameters as ConnectionDesignFramework.Joint.DesignParametersGB;
            // The seismic flag reaches the design parameters only when they are
            // DesignParametersGB; with any other type it is silently not passed on.
            if (designParam != null)
                designParam.SeismicProvisions = this.SeismicProvisions;

            jntCast.OptimizePlateThickness = OptimizePlateThickness;

            //assign optimization correct data
            jntCast.OptimizationPlateMaxThickness = OptimizationPlateMaxThickness.ToDouble();
            jntCast.OptimizationPlateMinThickness = OptimizationPlateMinThickness.ToDouble();
            jntCast.OptimizationPlateThicknessStep = OptimizationPlateThicknessStep.ToDouble();
            jntCast.OptimizeLongDim = OptimizeLongDim;
            jntCast.OptimizationPlateMaxLongDim = OptimizationPlateMaxLongDim.ToDouble(); 
            jntCast.OptimizationPlateMinLongDim = OptimizationPlateMinLongDim.ToDouble();
            jntCast.OptimizeTransvDim = OptimizeTransvDim;
            jntCast.OptimizationPlateMaxTransvDim = OptimizationPlateMaxTransvDim.ToDouble(); 
            jntCast.OptimizationPlateMinTransvDim = OptimizationPlateMinTransvDim.ToDouble();
            jntCast.OptimizationPlateDimStep = OptimizationPlateDimStep.ToDouble();

            jntCast.OptimizeAnchorsDiameter = OptimizeAnchorsDiameter;
            jntCast.OptimizationMinAnchorEffectiveLength = OptimizationMinAnchorEffectiveLength.ToDouble();
            jntCast.ConserveDuringOptimization = ConserveDuringOptimization;

            jntCast.ColumnType = ColumnType;
            // Both the uniform and the tapered section are resolved whatever ColumnType says, so
            // the joint always receives both objects.
            jntCast.ColumnSection = mDatabase.Sections[ColumnSection];
            jntCast.ColumnTaperedSection = mDatabase.Sections[ColumnTaperedSection];
            jntCast.ColumnInitialDepth = ColumnInitialDepth.ToDouble();
            jntCast.ColumnFinalDepth = ColumnFinalDepth.ToDouble(); 
            jntCast.ColumnLength = ColumnLength.ToDouble();

            jntCast.ColumnMaterial = mDatabase.Materials[ColumnMaterial];

            jntCast.BasePlateConnectionType = BasePlateConnectionType;
            jntCast.StiffenerChannelSection = mDatabase.Sections[StiffenerChannelSection];

            jntCast.BasePlateLocation = BasePlateLocation;
            jntCast.BasePlateLongitudinalOffset = BasePlateLongitudinalOffset.ToDouble();
            jntCast.BasePlateTransversalOffset = BasePlateTransversalOffset.ToDouble();
            jntCast.BasePlateLongitudinalDim = BasePlateLongitudinalDim.ToDouble();
            jntCast.BasePlateTransversalDim = BasePlateTransversalDim.ToDouble();
            jntCast.BasePlateThickness = BasePlateThickness.ToDouble();
            jntCast.BasePlateMaterial = mDatabase.Materials[BasePlateMaterial];
            jntCast.BasePlateWeld = mDatabase.Welds[BasePlateWeld];
            jntCast.BasePlateWeldD = BasePlateWeldD;

            jntCast.OverrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio; 
            // The ratio is passed even when the override flag is false; the flag sent just above
            // tells the joint whether to use it.
            jntCast.ConcreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
            jntCast.SupportWithPedestal = SupportWithPedestal; 
            jntCast.SupportPedestalLongitudinalDim = SupportPedestalLongitudinalDim.ToDouble();
            jntCast.SupportPedestalTransversalDim = SupportPedestalTransversalDim.ToDouble(); 
            jntCast.SupportLongitudinalDim = SupportLongitudinalDim.ToDouble();
            jntCast.SupportTransversalDim = SupportTransversalDim.ToDouble();
            jntCast.SupportThickness = SupportThickness.ToDouble();
            jntCast.SupportMaterial = mDatabase.Materials[SupportMaterial];
            jntCast.SupportConsiderGrout = SupportConsiderGrout;
            jntCast.SupportGroutThickness = SupportGroutThickness.ToDouble();

            jntCast.AnchorGeometry = AnchorGeometry;
            jntCast.AnchorsNrRows = AnchorsNrRows;
            jntCast.AnchorsNrPerRow = AnchorsNrPerRow;
            jntCast.AnchorsLeV = AnchorsLeV.ToDouble();
            jntCast.AnchorsLeH = AnchorsLeH.ToDouble();
            jntCast.AnchorsSpa = AnchorsSpa.ToDouble();
            jntCast.AnchorType = AnchorType;
            jntCast.AnchorLockNutProvided = AnchorLockNutProvided;
            // Anchor and AnchorMaterial are resolved through different tables of the same
            // database: Anchors for the anchor, Materials for its steel.
            jntCast.Anchor = mDatabase.Anchors[Anchor];
            jntCast.AnchorsLength = AnchorsLength.ToDouble();
            jntCast.AnchorMaterial = mDatabase.Materials[AnchorMaterial];

            //Always at the end of updating of the variables
            jntCast.UpdateData();
        }

        /// <summary>
        /// update specific variables from platform
        /// </summary>
        /// <param name="Joint"></param>
        /// <param name="DesignParameters"></param>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            // Copies joint values back only for inputs active at that moment. Order matters,
            // because IsActive reads properties assigned earlier in this method: once
            // OptimizePlateThickness (ID 3) comes back false, IDs 4 to 6 are skipped.
            // SeismicProvisions and Loads are not read back here.
            BasePlateJoint jntCast = Joint as BasePlateJoint;

            if (IsActive(3)) OptimizePlateThickness = jntCast.OptimizePlateThickness;

            //assign optimization correct data
            if (IsActive(4)) OptimizationPlateMaxThickness = Quantity.FromSample(jntCast.OptimizationPlateMaxThickness, OptimizationPlateMaxThickness);
            if (IsActive(5)) OptimizationPlateMinThickness = Quantity.FromSample(jntCast.OptimizationPlateMinThickness, OptimizationPlateMinThickness);
            if (IsActive(6)) OptimizationPlateThicknessStep = Quantity.FromSample(jntCast.OptimizationPlateThicknessStep, OptimizationPlateThicknessStep);
            if (IsActive(7)) OptimizeLongDim = jntCast.OptimizeLongDim;
            if (IsActive(8)) OptimizationPlateMaxLongDim = Quantity.FromSample(jntCast.OptimizationPlateMaxLongDim, OptimizationPlateMaxLongDim);
            if (IsActive(9)) OptimizationPlateMinLongDim = Quantity.FromSample(jntCast.OptimizationPlateMinLongDim, OptimizationPlateMinLongDim);
            if (IsActive(10)) OptimizeTransvDim = jntCast.OptimizeTransvDim;
            if (IsActive(11)) OptimizationPlateMaxTransvDim = Quantity.FromSample(jntCast.OptimizationPlateMaxTransvDim, OptimizationPlateMaxTransvDim);
            if (IsActive(12)) OptimizationPlateMinTransvDim = Quantity.FromSample(jntCast.OptimizationPlateMinTransvDim, OptimizationPlateMinTransvDim);
            if (IsActive(13)) OptimizationPlateDimStep = Quantity.FromSample(jntCast.OptimizationPlateDimStep, OptimizationPlateDimStep);

            if (IsActive(14)) OptimizeAnchorsDiameter = jntCast.OptimizeAnchorsDiameter;
            if (IsActive(15)) OptimizationMinAnchorEffectiveLength = Quantity.FromSample(jntCast.OptimizationMinAnchorEffectiveLength, OptimizationMinAnchorEffectiveLength);
            if (IsActive(16)) ConserveDuringOptimization = jntCast.ConserveDuringOptimization;

            // ColumnType is read before IDs 18 to 25, so the active set used for the column and
            // stiffener fields reflects the joint's column type.
            if (IsActive(17)) ColumnType = jntCast.ColumnType;
            // Name inputs change only when the joint's object is non-null, so a null from the
            // joint keeps the current name.
            if (IsActive(18)) if (jntCast.ColumnSection != null) ColumnSection = jntCast.ColumnSection.Name;
            if (IsActive(19)) if (jntCast.ColumnTaperedSection != null) ColumnTaperedSection = jntCast.ColumnTaperedSection.Name;
            if (IsActive(20)) ColumnInitialDepth = Quantity.FromSample(jntCast.ColumnInitialDepth, ColumnInitialDepth);
            if (IsActive(21)) ColumnFinalDepth = Quantity.FromSample(jntCast.ColumnFinalDepth, ColumnFinalDepth);
            if (IsActive(22)) ColumnLength = Quantity.FromSample(jntCast.ColumnLength, ColumnLength);
            if (IsActive(23)) if (jntCast.ColumnMaterial != null) ColumnMaterial = jntCast.ColumnMaterial.Name;

            // The connection type is updated before ID 25 is tested, so switching to a horizontal
            // stiffener in the joint makes the channel section readable on the same pass.
            if (IsActive(24)) BasePlateConnectionType = jntCast.BasePlateConnectionType;
            if (IsActive(25)) if (jntCast.StiffenerChannelSection != null) StiffenerChannelSection = jntCast.StiffenerChannelSection.Name;

            if (IsActive(26)) BasePlateLocation = jntCast.BasePlateLocation;
            if (IsActive(27)) BasePlateLongitudinalOffset = Quantity.FromSample(jntCast.BasePlateLongitudinalOffset, BasePlateLongitudinalOffset);
            if (IsActive(28)) BasePlateTransversalOffset = Quantity.FromSample(jntCast.BasePlateTransversalOffset, BasePlateTransversalOffset);
            if (IsActive(29)) BasePlateLongitudinalDim = Quantity.FromSample(jntCast.BasePlateLongitudinalDim, BasePlateLongitudinalDim);
            if (IsActive(30)) BasePlateTransversalDim = Quantity.FromSample(jntCast.BasePlateTransversalDim, BasePlateTransversalDim);
            if (IsActive(31)) BasePlateThickness = Quantity.FromSample(jntCast.BasePlateThickness, BasePlateThickness);
            if (IsActive(32)) if (jntCast.BasePlateMaterial != null) BasePlateMaterial = jntCast.BasePlateMaterial.Name;
            if (IsActive(33)) if (jntCast.BasePlateWeld != null) BasePlateWeld = jntCast.BasePlateWeld.Name;
            if (IsActive(34)) BasePlateWeldD = jntCast.BasePlateWeldD;

            // The override flag is read before the ratio (36), and the pedestal flag before the
            // dimensions (38 to 41), so each uses the new setting.
            if (IsActive(35)) OverrideConcreteAreaPlateAreaRatio = jntCast.OverrideConcreteAreaPlateAreaRatio; 
            if (IsActive(36)) ConcreteAreaPlateAreaRatio = jntCast.ConcreteAreaPlateAreaRatio;
            if (IsActive(37)) SupportWithPedestal = jntCast.SupportWithPedestal; 
            if (IsActive(38)) SupportPedestalLongitudinalDim = Quantity.FromSample(jntCast.SupportPedestalLongitudinalDim, SupportPedestalLongitudinalDim);
            if (IsActive(39)) SupportPedestalTransversalDim = Quantity.FromSample(jntCast.SupportPedestalTransversalDim, SupportPedestalTransversalDim);
            if (IsActive(40)) SupportLongitudinalDim = Quantity.FromSample(jntCast.SupportLongitudinalDim, SupportLongitudinalDim);
            if (IsActive(41)) SupportTransversalDim = Quantity.FromSample(jntCast.SupportTransversalDim, SupportTransversalDim);
            if (IsActive(42)) SupportThickness = Quantity.FromSample(jntCast.SupportThickness, SupportThickness);
            if (IsActive(43)) if (jntCast.SupportMaterial != null) SupportMaterial = jntCast.SupportMaterial.Name;
            if (IsActive(44)) SupportConsiderGrout = jntCast.SupportConsiderGrout;
            if (IsActive(45)) SupportGroutThickness = Quantity.FromSample(jntCast.SupportGroutThickness, SupportGroutThickness);

            if (IsActive(46)) AnchorGeometry = jntCast.AnchorGeometry;
            // The row count is read before the spacing (51). If the joint drops to one row, the
            // existing spacing value is kept unchanged.
            if (IsActive(47)) AnchorsNrRows = jntCast.AnchorsNrRows;
            if (IsActive(48)) AnchorsNrPerRow = jntCast.AnchorsNrPerRow;
            if (IsActive(49)) AnchorsLeV = Quantity.FromSample(jntCast.AnchorsLeV, AnchorsLeV);
            if (IsActive(50)) AnchorsLeH = Quantity.FromSample(jntCast.AnchorsLeH, AnchorsLeH);
            if (IsActive(51)) AnchorsSpa = Quantity.FromSample(jntCast.AnchorsSpa, AnchorsSpa);
            if (IsActive(52)) AnchorType = jntCast.AnchorType;
            if (IsActive(53)) AnchorLockNutProvided = jntCast.AnchorLockNutProvided;
            if (IsActive(54)) if (jntCast.Anchor != null) Anchor = jntCast.Anchor.Name;
            if (IsActive(55)) AnchorsLength = Quantity.FromSample(jntCast.AnchorsLength, AnchorsLength);
            if (IsActive(56)) if (jntCast.AnchorMaterial != null) AnchorMaterial = jntCast.AnchorMaterial.Name;
        }

        /// <summary>
        /// recover defauls not read from server
        /// </summary>
        public override void ResetToDefaults()
        {
            // Restores the same defaults the constructor assigns, including the base reset; Loads
            // is not cleared.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// recover data in the selected connection
        /// </summary>
        /// <param name="Data"></param>
        public override void Save(General.DataRepository.IData Data)
        {
            // Base data is written first, then Loads, then each input under a key equal to its
            // property name, with enums written as ints. Load must read the same keys for a saved
            // connection to come back intact.
            base.Save(Data);

            // SaveToRepository takes the key first, while ReadFromRepository in Load takes it
            // second; both use "Loads".
            Loads.SaveToRepository("Loads", Data);

            Data.Write("SeismicProvisions", SeismicProvisions);

            Data.Write("OptimizePlateThickness", OptimizePlateThickness);
            Data.Write("OptimizationPlateMaxThickness", OptimizationPlateMaxThickness);
            Data.Write("OptimizationPlateMinThickness", OptimizationPlateMinThickness);
            Data.Write("OptimizationPlateThicknessStep", OptimizationPlateThicknessStep);
            Data.Write("OptimizeLongDim", OptimizeLongDim);
            Data.Write("OptimizationPlateMaxLongDim", OptimizationPlateMaxLongDim);
            Data.Write("OptimizationPlateMinLongDim", OptimizationPlateMinLongDim);
            Data.Write("OptimizeTransvDim", OptimizeTransvDim);
            Data.Write("OptimizationPlateMaxTransvDim", OptimizationPlateMaxTransvDim);
            Data.Write("OptimizationPlateMinTransvDim", OptimizationPlateMinTransvDim);
            Data.Write("OptimizationPlateDimStep", OptimizationPlateDimStep);
            Data.Write("OptimizeAnchorsDiameter", OptimizeAnchorsDiameter);
            Data.Write("OptimizationMinAnchorEffectiveLength", OptimizationMinAnchorEffectiveLength);
            // Enums are stored as ints, so renumbering an enum's members changes what older saved
            // data reads back as.
            Data.Write("ConserveDuringOptimization", (int)ConserveDuringOptimization);
            Data.Write("ColumnType", (int)ColumnType);
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnTaperedSection", ColumnTaperedSection);
            Data.Write("ColumnInitialDepth", ColumnInitialDepth);
            Data.Write("ColumnFinalDepth", ColumnFinalDepth);
            Data.Write("ColumnLength", ColumnLength);
            Data.Write("ColumnMaterial", ColumnMaterial);
            Data.Write("BasePlateConnectionType", (int)BasePlateConnectionType);
            Data.Write("StiffenerChannelSection", StiffenerChannelSection);
            Data.Write("BasePlateLocation", (int)BasePlateLocation);
            Data.Write("BasePlateLongitudinalOffset", BasePlateLongitudinalOffset);
            Data.Write("BasePlateTransversalOffset", BasePlateTransversalOffset);
            Data.Write("BasePlateLongitudinalDim", BasePlateLongitudinalDim);
            Data.Write("BasePlateTransversalDim", BasePlateTransversalDim);
            Data.Write("BasePlateThickness", BasePlateThickness);
            Data.Write("BasePlateMaterial", BasePlateMaterial);
            Data.Write("BasePlateWeld", BasePlateWeld);
            Data.Write("BasePlateWeldD", BasePlateWeldD);
            Data.Write("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
            Data.Write("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);
            Data.Write("SupportWithPedestal", SupportWithPedestal);
            Data.Write("SupportPedestalLongitudinalDim", SupportPedestalLongitudinalDim);
            Data.Write("SupportPedestalTransversalDim", SupportPedestalTransversalDim);
            Data.Write("SupportLongitudinalDim", SupportLongitudinalDim);
            Data.Write("SupportTransversalDim", SupportTransversalDim);
            Data.Write("SupportThickness", SupportThickness);
            Data.Write("SupportMaterial", SupportMaterial);
            Data.Write("SupportConsiderGrout", SupportConsiderGrout);
            Data.Write("SupportGroutThickness", SupportGroutThickness);
            Data.Write("AnchorGeometry", (int)AnchorGeometry);
            Data.Write("AnchorsNrRows", AnchorsNrRows);
            Data.Write("AnchorsNrPerRow", AnchorsNrPerRow);
            Data.Write("AnchorsLeV", AnchorsLeV);
            Data.Write("AnchorsLeH", AnchorsLeH);
            Data.Write("AnchorsSpa", AnchorsSpa);
            Data.Write("AnchorType", (int)AnchorType);
            Data.Write("AnchorLockNutProvided", AnchorLockNutProvided);
            Data.Write("Anchor", Anchor);
            Data.Write("AnchorsLength", AnchorsLength);
            Data.Write("AnchorMaterial", AnchorMaterial);

        }

        /// <summary>
        /// recover loaded data in method above
        /// </summary>
        /// <param name="Data"></param>
        public override void Load(General.DataRepository.IData Data)
        {
            // Each read passes the current value as its fallback. Because the constructor has
            // already set defaults, a key absent from older data keeps its default: for example,
            // an absent "AnchorsSpa" stays 75 mm.
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
            OptimizePlateThickness = Data.Read("OptimizePlateThickness", OptimizePlateThickness);
            OptimizationPlateMaxThickness = Data.Read("OptimizationPlateMaxThickness", OptimizationPlateMaxThickness);
            OptimizationPlateMinThickness = Data.Read("OptimizationPlateMinThickness", OptimizationPlateMinThickness);
            OptimizationPlateThicknessStep = Data.Read("OptimizationPlateThicknessStep", OptimizationPlateThicknessStep);
            OptimizeLongDim = Data.Read("OptimizeLongDim", OptimizeLongDim);
            OptimizationPlateMaxLongDim = Data.Read("OptimizationPlateMaxLongDim", OptimizationPlateMaxLongDim);
            OptimizationPlateMinLongDim = Data.Read("OptimizationPlateMinLongDim", OptimizationPlateMinLongDim);
            OptimizeTransvDim = Data.Read("OptimizeTransvDim", OptimizeTransvDim);
            OptimizationPlateMaxTransvDim = Data.Read("OptimizationPlateMaxTransvDim", OptimizationPlateMaxTransvDim);
            OptimizationPlateMinTransvDim = Data.Read("OptimizationPlateMinTransvDim", OptimizationPlateMinTransvDim);
            OptimizationPlateDimStep = Data.Read("OptimizationPlateDimStep", OptimizationPlateDimStep);
            OptimizeAnchorsDiameter = Data.Read("OptimizeAnchorsDiameter", OptimizeAnchorsDiameter);
            OptimizationMinAnchorEffectiveLength = Data.Read("OptimizationMinAnchorEffectiveLength", OptimizationMinAnchorEffectiveLength);
            // The stored int is cast directly to the enum, so an integer with no named member is
            // kept as is.
            ConserveDuringOptimization = (BasePlateAnchorsOptimization)Data.Read("ConserveDuringOptimization", (int)ConserveDuringOptimization);
            ColumnType = (MemberSectionType)Data.Read("ColumnType", (int)ColumnType);
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnTaperedSection = Data.Read("ColumnTaperedSection", ColumnTaperedSection);
            ColumnInitialDepth = Data.Read("ColumnInitialDepth", ColumnInitialDepth);
            ColumnFinalDepth = Data.Read("ColumnFinalDepth", ColumnFinalDepth);
            ColumnLength = Data.Read("ColumnLength", ColumnLength);
            ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);
            BasePlateConnectionType = (BasePlateType)Data.Read("BasePlateConnectionType", (int)BasePlateConnectionType);
            StiffenerChannelSection = Data.Read("StiffenerChannelSection", StiffenerChannelSection);
            BasePlateLocation = (BasePlateLocationOnSupport)Data.Read("BasePlateLocation", (int)BasePlateLocation);
            BasePlateLongitudinalOffset = Data.Read("BasePlateLongitudinalOffset", BasePlateLongitudinalOffset);
            BasePlateTransversalOffset = Data.Read("BasePlateTransversalOffset", BasePlateTransversalOffset);
            BasePlateLongitudinalDim = Data.Read("BasePlateLongitudinalDim", BasePlateLongitudinalDim);
            BasePlateTransversalDim = Data.Read("BasePlateTransversalDim", BasePlateTransversalDim);
            BasePlateThickness = Data.Read("BasePlateThickness", BasePlateThickness);
            BasePlateMaterial = Data.Read("BasePlateMaterial", BasePlateMaterial);
            BasePlateWeld = Data.Read("BasePlateWeld", BasePlateWeld);
            BasePlateWeldD = Data.Read("BasePlateWeldD", BasePlateWeldD);
            OverrideConcreteAreaPlateAreaRatio = Data.Read("OverrideConcreteAreaPlateAreaRatio", OverrideConcreteAreaPlateAreaRatio);
            ConcreteAreaPlateAreaRatio = Data.Read("ConcreteAreaPlateAreaRatio", ConcreteAreaPlateAreaRatio);
            SupportWithPedestal = Data.Read("SupportWithPedestal", SupportWithPedestal);
            SupportPedestalLongitudinalDim = Data.Read("SupportPedestalLongitudinalDim", SupportPedestalLongitudinalDim);
            SupportPedestalTransversalDim = Data.Read("SupportPedestalTransversalDim", SupportPedestalTransversalDim);
            SupportLongitudinalDim = Data.Read("SupportLongitudinalDim", SupportLongitudinalDim);
            SupportTransversalDim = Data.Read("SupportTransversalDim", SupportTransversalDim);
            SupportThickness = Data.Read("SupportThickness", SupportThickness);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            SupportConsiderGrout = Data.Read("SupportConsiderGrout", SupportConsiderGrout);
            SupportGroutThickness = Data.Read("SupportGroutThickness", SupportGroutThickness);
            AnchorGeometry = (BasePlateAnchorsGeometry)Data.Read("AnchorGeometry", (int)AnchorGeometry);
            AnchorsNrRows = Data.Read("AnchorsNrRows", AnchorsNrRows);
            AnchorsNrPerRow = Data.Read("AnchorsNrPerRow", AnchorsNrPerRow);
            AnchorsLeV = Data.Read("AnchorsLeV", AnchorsLeV);
            AnchorsLeH = Data.Read("AnchorsLeH", AnchorsLeH);
            AnchorsSpa = Data.Read("AnchorsSpa", AnchorsSpa);
            AnchorType = (AnchorTypes)Data.Read("AnchorType", (int)AnchorType);
            AnchorLockNutProvided = Data.Read("AnchorLockNutProvided", AnchorLockNutProvided);
            Anchor = Data.Read("Anchor", Anchor);
            AnchorsLength = Data.Read("AnchorsLength", AnchorsLength);
            AnchorMaterial = Data.Read("AnchorMaterial", AnchorMaterial);
        }

        #endregion

        #region EDIT_LEGACY_DATA
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Maps legacy variable numbers to current input IDs for location 0 only. An active
            // input yields its value as text: quantities through ToUnitSystem().ToSmartString(),
            // names as stored, and the weld size through ToString. An inactive input yields an
            // invalid entry, and an unknown number throws ArgumentException.
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 35:
                        // Example: legacy number 35 while ColumnType is TaperedSection makes
                        // IsActive(18) false, so an invalid entry is returned instead of the
                        // section name.
                        return IsActive(18) ? new EditionVariableData(18, ColumnSection, null, null) : EditionVariableData.CreateAsInvalid();
                    case 110:
                        return IsActive(19) ? new EditionVariableData(19, ColumnTaperedSection, null, null) : EditionVariableData.CreateAsInvalid();
                    case 36:
                        return IsActive(23) ? new EditionVariableData(23, ColumnMaterial, null, null) : EditionVariableData.CreateAsInvalid();
                    case 1005:
                        return IsActive(25) ? new EditionVariableData(25, StiffenerChannelSection, null, null) : EditionVariableData.CreateAsInvalid();
                    case 51:
                        // Legacy numbers are not in ID order: 51 maps to ID 29, 52 to ID 30 and 50
                        // to ID 31, so each case pairs with its own IDs.
                        return IsActive(29) ? new EditionVariableData(29, BasePlateLongitudinalDim.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 52:
                        return IsActive(30) ? new EditionVariableData(30, BasePlateTransversalDim.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 50:
                        return IsActive(31) ? new EditionVariableData(31, BasePlateThickness.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 54:
                        return IsActive(32) ? new EditionVariableData(32, BasePlateMaterial, null, null) : EditionVariableData.CreateAsInvalid();
                    case 37:
                        return IsActive(34) ? new EditionVariableData(34, BasePlateWeldD.ToString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 1002:
                        return IsActive(38) ? new EditionVariableData(38, SupportPedestalLongitudinalDim.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 1003:
                        return IsActive(39) ? new EditionVariableData(39, SupportPedestalTransversalDim.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 1000:
                        return IsActive(40) ? new EditionVariableData(40, SupportLongitudinalDim.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 1001:
                        return IsActive(41) ? new EditionVariableData(41, SupportTransversalDim.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 1004:
                        return IsActive(42) ? new EditionVariableData(42, SupportThickness.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    case 1009:
                        return IsActive(54) ? new EditionVariableData(54, Anchor, null, null) : EditionVariableData.CreateAsInvalid();
                    case 1010:
                        return IsActive(55) ? new EditionVariableData(55, AnchorsLength.ToUnitSystem().ToSmartString(), null, null) : EditionVariableData.CreateAsInvalid();
                    default:
                        throw new ArgumentException();
                }
            }

            // Any location other than 0 throws, whatever the variable number.
            throw new ArgumentException();
        }
        #endregion

        #region ModelGraphicBehavior

        /// <summary>
        /// assigns the seismic option and the column data taken from the model joint
        /// </summary>
        /// <param name="ModelJoint"></param>
        /// <param name="ModelDesignParameters"></param>
        /// <param name="Conversors"></param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Copies the seismic option and the column data from the model joint; all other inputs
            // keep their values. The column fields change only when the model has a column, and
            // the tapered section and depths change only when TaperedMemberParameters is present
            // as well.
            var model = ModelJoint as IModelJointColumnBase;
            var modelDP = ModelDesignParameters as IModelJointDesignColumnBaseGB;
            SeismicProvisions = modelDP.ConsiderSeismicProvisions;
            if (model.Column != null) ColumnType = model.Column.MemberType;
            if (model.Column != null) ColumnSection = model.Column.Section;
            if (model.Column != null && model.Column.TaperedMemberParameters != null) ColumnTaperedSection = model.Column.TaperedMemberParameters.SectionTapered;
            // Model depths arrive as numbers and are wrapped with FromSample, using the current
            // quantity as the sample.
            if (model.Column != null && model.Column.TaperedMemberParameters != null) ColumnInitialDepth = Quantity.FromSample(model.Column.TaperedMemberParameters.InitialDepth, ColumnInitialDepth);
            if (model.Column != null && model.Column.TaperedMemberParameters != null) ColumnFinalDepth = Quantity.FromSample(model.Column.TaperedMemberParameters.FinalDepth, ColumnFinalDepth);
            // The column length is taken for every model column, uniform or tapered, although
            // IsActive uses it only for tapered ones.
            if (model.Column != null) ColumnLength = Quantity.FromSample(model.Column.Length, ColumnLength);
            if (model.Column != null) ColumnMaterial = model.Column.Material;
        }


        #endregion

        /// <summary>
        /// Check if the selected Joint can be assigned to concrete
        /// </summary>
        /// <param name="ModelJoint"></param>
        /// <returns></returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Tests the model joint against four independent conditions, adding a code for each
            // one that fails, so several codes can be returned together. Errors is always assigned
            // and is empty when the joint can be assigned.
            var model = ModelJoint as IModelJointColumnBase;
            var modelDP = ModelJoint.DesignParameters as IModelJointDesignColumnBaseGB;

            List<int> listErrors = new List<int>();

            // Non-prismatic members give 11, a column orientation other than
            // WebParallelToFrontAxis gives 10, a brace on either side gives 7, and asymmetric
            // flanges give 13.
            if (!model.AreMembersPrismatic) listErrors.Add(11);
            if (model.Column.ColumnOrientation != SupportOrientation.WebParallelToFrontAxis) listErrors.Add(10);
            if (model.HasBrace1 || model.HasBrace2) listErrors.Add(7);
            if (!model.AreSymmetricFlangesMembers) listErrors.Add(13);

            Errors = listErrors.ToArray();

            // Acceptance is simply the absence of error codes, so adding a condition above only
            // needs a new listErrors.Add.
            return listErrors.Count == 0;
        }
    }
}
