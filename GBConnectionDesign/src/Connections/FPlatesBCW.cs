/*
 * Holds the editable input of a flange-plated moment connection from a beam to a column web as a
 * fixed set of variables, each identified by an integer rank from 1 to 43, and moves that input
 * between edit requests, the repository, the analysis model and the design joint. The ranks tie
 * the methods together: VariableName labels them, HasError validates them, and IsActive decides
 * which are relevant. EqualData, AcquireData and ObtainEditionVariableData act only on active
 * ranks. The connection type (bolted or welded) and the shape of the support section decide which
 * ranks are active. Sections, materials, bolts and welds are stored as names and resolved through
 * the connection database, most of all in AssingData, which fills a FlangePlateJoint before
 * design; AcquireData reads the joint's values back.
 */
namespace GBConnectionDesign.Connections
{
    using Bentley.Structural.Units;

    using ConnectionDesignFramework.Database;
    using SteelConnectionElements;
    using SteelFrameConnectionElements;
    using System;
    using ConnectionDesignFramework.Registry;
    using ConnectionDesignFramework.Model;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Framework;
    using System.Collections.Generic;
    using MathExtensions;
    using global::GBConnectionDesign.LanguageStrings;
    using General.DataRepository;
    using General.Core;

    /// <summary>
    /// Implementation of GB-Code Flangeplate-Bolted Connection to Column Web
    /// </summary>
    [Connection("Bentley.GB.FPlatesBCW", "FP", "FPlatedBCW.html",
        "{A8EF98C2-A299-47F0-B20F-77B3ABF15E85}")]
    [GBConnection("Moment", "BeamToColumnWeb", "Flange-plated")]
    [Model(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamMomentGB))]
    [Design(typeof(FlangePlateJoint), typeof(DesignParametersGB))]
    public class FPlatesBCW : SteelConnection, IFPlatesBCW
    {
        #region Private Fields

        /// <summary>
        /// Connection database given to the constructor. The default names in
        /// AssignDefaultVariablesValue, the existence checks in HasError and every name lookup in
        /// AssingData all go through it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Copies the load spreadsheet into the target's Loads. CopyDataTo calls this last, after
        /// all scalar variables have been copied.
        /// </summary>
        private void CopySpreadsheetsTo(IFPlatesBCW Target)
        {
            this.Loads.CopyDataTo(Target.Loads);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Assigns the default value of every variable
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base implementation explicitly. The ResetToDefaults override in this class
            // calls back into this method, so a virtual ResetToDefaults call here would recurse
            // without end.
            base.ResetToDefaults();
            HoleDef = true;
            // Section, material, bolt and weld defaults are names taken from the database's
            // defaults, so mDatabase must already be set when this runs; the constructor assigns
            // it first for that reason.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0d;
            SlopeAngle = 0d;
            // Lengths are parsed from millimetre persistence strings. A Setback of 10 mm passes
            // the non-negative test HasError applies to rank 7.
            Setback = Quantity.ParsePersistenceString("10 mm");
            // The horizontal eccentricity starts at 0 mm. It is rank 8, which IsActive enables
            // only for an I-beam support.
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            // Top and bottom plates start identical, 200 mm long, 120 mm wide and 6 mm thick, so
            // each passes the strictly-positive checks for ranks 12 to 17.
            TopFPlateL = Quantity.ParsePersistenceString("200 mm");
            TopFPlateB = Quantity.ParsePersistenceString("120 mm");
            TopFPlateTp = Quantity.ParsePersistenceString("6 mm");
            BottomFPlateL = Quantity.ParsePersistenceString("200 mm");
            BottomFPlateB = Quantity.ParsePersistenceString("120 mm");
            BottomFPlateTp = Quantity.ParsePersistenceString("6 mm");
            // ws and wh (ranks 18 and 19) are active only for a pipe support. They still get
            // positive defaults, so a later switch to a pipe support does not start from a value
            // that HasError rejects.
            ws = Quantity.ParsePersistenceString("5 mm");
            wh = Quantity.ParsePersistenceString("5 mm");
            TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Defaulting to Bolted activates bolt ranks 22 to 32, 34 and 36 in IsActive. It
            // deactivates the welded-plate ranks 12, 13, 15, 16, 38, 39, 40 and 41.
            FPlateBeamPlateBoltsBolted = ConnectionTypes.Bolted;
            FPlateBeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // Two rows keep rank 25, the vertical spacing, active, because IsActive requires more
            // than one row for it. With a single row, EqualData, AcquireData and
            // ObtainEditionVariableData would all skip that spacing.
            FPlateBeamPlateBoltsNrow = 2;
            FPlateBeamPlateBoltsSpah = Quantity.ParsePersistenceString("70 mm");
            FPlateBeamPlateBoltsSpav = Quantity.ParsePersistenceString("70 mm");
            FPlateTopFPlateLev = Quantity.ParsePersistenceString("35 mm");
            FPlateTopFPlateLeh = Quantity.ParsePersistenceString("35 mm");
            FPlateTopef = Quantity.ParsePersistenceString("35 mm");
            FPlateBottomFPlateLev = Quantity.ParsePersistenceString("35 mm");
            FPlateBottomFPlateLeh = Quantity.ParsePersistenceString("35 mm");
            FPlateBotef = Quantity.ParsePersistenceString("70 mm");
            // All three hole types start as Standard. The slot-direction ranks 33, 35 and 37
            // therefore stay inactive until their hole type is set to ShortSlot or LongSlot.
            FPBeamPlateBoltsBoltHT = HoleTypes.Standard;
            FPBeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            TopFPlateBoltsBoltHT = HoleTypes.Standard;
            TopFPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            BottomFPlateBoltsBoltHT = HoleTypes.Standard;
            BottomFPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            FPlateBeamPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // The fillet arrangement (rank 39) only counts for a welded connection on an I-beam
            // support, so with the bolted default it is stored but inactive.
            FPlateArrangeF = FilletArrangeType.Both;
            FPlateBeamPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            BottomFPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            MemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
            MemberPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Number of variables
        /// </summary>
        protected override int GetDataCount()
        {
            // Count reported to the framework for the rank-based variables. Changing the set of
            // ranks means updating this together with the switch statements in VariableName,
            // HasError, IsActive and ObtainEditionVariableData.
            return 44;
        }

        /// <summary>
        /// Name of the variable with the given rank
        /// </summary>
        /// <param name="ID"></param>
        protected override string VariableName(int ID)
        {
            // Maps a rank to its localized label from GBStrings. Any rank outside 1 to 43,
            // including 0 and negative values, gets string.Empty.
            switch (ID)
            {
                case 1: return GBStrings.LABEL_RCL_0000000B;
                case 2: return GBStrings.LABEL_RCL_000000D9;
                case 3: return GBStrings.LABEL_RCL_0000004E;
                case 4: return GBStrings.LABEL_RCL_0000004F;
                case 5: return GBStrings.LABEL_RCL_00000050;
                case 6: return GBStrings.LABEL_RCL_00000051;
                case 7: return GBStrings.LABEL_RCL_00000053;
                case 8: return GBStrings.LABEL_RCL_000000F1;
                case 9: return GBStrings.LABEL_RCL_00000054;
                case 10: return GBStrings.LABEL_RCL_00000055;
                case 11: return GBStrings.LABEL_RCL_00000056;
                case 12: return GBStrings.LABEL_RCL_000000B9;
                case 13: return GBStrings.LABEL_RCL_000000BA;
                case 14: return GBStrings.LABEL_RCL_000000DA;
                case 15: return GBStrings.LABEL_RCL_000000BB;
                case 16: return GBStrings.LABEL_RCL_000000BC;
                case 17: return GBStrings.LABEL_RCL_000000DC;
                case 18: return GBStrings.LABEL_RCL_000000F2;
                case 19: return GBStrings.LABEL_RCL_000000F3;
                case 20: return GBStrings.LABEL_RCL_000000DF;
                case 21: return GBStrings.LABEL_RCL_00000020;
                case 22: return GBStrings.LABEL_RCL_0000005D;
                case 23: return GBStrings.LABEL_RCL_00000060;
                case 24: return GBStrings.LABEL_RCL_00000061;
                case 25: return GBStrings.LABEL_RCL_00000062;
                case 26: return GBStrings.LABEL_RCL_000000E0;
                case 27: return GBStrings.LABEL_RCL_000000E1;
                case 28: return GBStrings.LABEL_RCL_000000E2;
                case 29: return GBStrings.LABEL_RCL_000000E3;
                case 30: return GBStrings.LABEL_RCL_000000E4;
                case 31: return GBStrings.LABEL_RCL_000000E5;
                case 32: return GBStrings.LABEL_RCL_00000065;
                case 33: return GBStrings.LABEL_RCL_00000066;
                case 34: return GBStrings.LABEL_RCL_000000B2;
                case 35: return GBStrings.LABEL_RCL_000000B3;
                case 36: return GBStrings.LABEL_RCL_000000B4;
                case 37: return GBStrings.LABEL_RCL_000000B5;
                case 38: return GBStrings.LABEL_RCL_000000B6;
                case 39: return GBStrings.LABEL_RCL_000000E6;
                case 40: return GBStrings.LABEL_RCL_000000E7;
                case 41: return GBStrings.LABEL_RCL_000000E8;
                case 42: return GBStrings.LABEL_RCL_00000086;
                case 43: return GBStrings.LABEL_RCL_000000F4;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns the error code of the variable with the given rank, if any
        /// </summary>
        /// <param name="ID"></param>
        protected override int? HasError(int ID)
        {
            // Runs the tests for one rank and returns the code of the first failing test, or null.
            // HasError does not consult IsActive, so inactive ranks are validated too. Name-valued
            // ranks always follow the same order: a blank or whitespace name gives 40, then a name
            // the database indexer cannot resolve gives 41, and only then does the shape or
            // validity test run. This way ValidMaterial, ValidBolt and ValidWelds never receive an
            // empty name. For example, an empty BeamSection returns 40 without querying the
            // database.
            switch (ID)
            {
                case 3:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 40;
                    // A null from the database indexer marks an unknown name. AssingData uses the
                    // same indexer, so a name failing here would reach the joint as null.
                    if (mDatabase.Sections[BeamSection] == null)
                        return 41;
                    // The beam must have an I-beam shape; any other shape returns 22.
                    if (!MatchesShape(BeamSection, SectionShapes.IBeam))
                        return 22;
                    break;
                case 4:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 40;
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 41;
                    if (!ValidMaterial(BeamPlateMaterial))
                        return 32;
                    break;
                case 5:
                    // Skew and slope use different limits, 60 for skew and 45 for slope. Both also
                    // return 22 when the support is not an I-beam, the same shape condition under
                    // which IsActive disables ranks 5 and 6.
                    if (!IsAngleLessThan(SkewAngle, 60d))
                        return 19;
                    if (!MatchesShape(SupportSection, SectionShapes.IBeam))
                        return 22;
                    break;
                case 6:
                    if (!IsAngleLessThan(SlopeAngle, 45d))
                        return 19;
                    if (!MatchesShape(SupportSection, SectionShapes.IBeam))
                        return 22;
                    break;
                case 7:
                    // Setback allows zero, so code 26 appears only below 0. The negated comparison
                    // also makes NaN fail, because every comparison with NaN is false.
                    if (!(Setback.ToDouble() >= 0d))
                        return 26;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 40;
                    if (mDatabase.Sections[SupportSection] == null)
                        return 41;
                    // A support that is neither an I-beam nor a pipe returns 21 at this test.
                    if (!MatchesShape(SupportSection, SectionShapes.IBeam, SectionShapes.Pipe))
                        return 21;
                    if (!MatchesShape(SupportSection, SectionShapes.IBeam) && !MatchesShape(SupportSection, SectionShapes.Pipe))
                        return 16;
                    break;
                case 10:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 40;
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 41;
                    if (!ValidMaterial(SupportPlateMaterial))
                        return 32;
                    break;
                case 12:
                    // Plate dimensions must be strictly greater than zero. A value of 0 mm, a
                    // negative value or NaN returns 27, and the same pattern repeats for the bolt
                    // spacings, edge distances and weld sizes below.
                    if (!(TopFPlateL.ToDouble() > 0d))
                        return 27;
                    break;
                case 13:
                    if (!(TopFPlateB.ToDouble() > 0d))
                        return 27;
                    break;
                case 14:
                    if (!(TopFPlateTp.ToDouble() > 0d))
                        return 27;
                    break;
                case 15:
                    if (!(BottomFPlateL.ToDouble() > 0d))
                        return 27;
                    break;
                case 16:
                    if (!(BottomFPlateB.ToDouble() > 0d))
                        return 27;
                    break;
                case 17:
                    if (!(BottomFPlateTp.ToDouble() > 0d))
                        return 27;
                    break;
                case 18:
                    // ws and wh are checked here even for an I-beam support, where IsActive treats
                    // them as inactive, because validation does not depend on activity.
                    if (!(ws.ToDouble() > 0d))
                        return 27;
                    break;
                case 19:
                    if (!(wh.ToDouble() > 0d))
                        return 27;
                    break;
                case 20:
                    if (string.IsNullOrWhiteSpace(TopFPlateMaterial))
                        return 40;
                    if (mDatabase.Materials[TopFPlateMaterial] == null)
                        return 41;
                    if (!ValidMaterial(TopFPlateMaterial))
                        return 32;
                    break;
                case 22:
                    if (string.IsNullOrWhiteSpace(FPlateBeamPlateBoltsBolt))
                        return 40;
                    if (mDatabase.Bolts[FPlateBeamPlateBoltsBolt] == null)
                        return 41;
                    if (!ValidBolt(FPlateBeamPlateBoltsBolt))
                        return 34;
                    break;
                case 23:
                    // The row count is an int, so zero or any negative count returns 27.
                    if (FPlateBeamPlateBoltsNrow <= 0)
                        return 27;
                    break;
                case 24:
                    if (!(FPlateBeamPlateBoltsSpah.ToDouble() > 0d))
                        return 27;
                    break;
                case 25:
                    if (!(FPlateBeamPlateBoltsSpav.ToDouble() > 0d))
                        return 27;
                    break;
                case 26:
                    if (!(FPlateTopFPlateLev.ToDouble() > 0d))
                        return 27;
                    break;
                case 27:
                    if (!(FPlateTopFPlateLeh.ToDouble() > 0d))
                        return 27;
                    break;
                case 28:
                    if (!(FPlateTopef.ToDouble() > 0d))
                        return 27;
                    break;
                case 29:
                    if (!(FPlateBottomFPlateLev.ToDouble() > 0d))
                        return 27;
                    break;
                case 30:
                    if (!(FPlateBottomFPlateLeh.ToDouble() > 0d))
                        return 27;
                    break;
                case 31:
                    if (!(FPlateBotef.ToDouble() > 0d))
                        return 27;
                    break;
                case 38:
                    // Rank 38 checks the beam-side weld name and rank 42 the support-side weld
                    // name. Both use the same blank, lookup and validity order as the other names,
                    // with 33 for a weld that ValidWelds rejects.
                    if (string.IsNullOrWhiteSpace(FPlateBeamPlateWeldsWeld))
                        return 40;
                    if (mDatabase.Welds[FPlateBeamPlateWeldsWeld] == null)
                        return 41;
                    if (!ValidWelds(FPlateBeamPlateWeldsWeld))
                        return 33;
                    break;
                case 40:
                    if (!(FPlateBeamPlateWeldsWeldSize.ToDouble() > 0d))
                        return 27;
                    break;
                case 41:
                    if (!(BottomFPlateWeldsWeldSize.ToDouble() > 0d))
                        return 27;
                    break;
                case 42:
                    if (string.IsNullOrWhiteSpace(MemberPlateWeldsWeld))
                        return 40;
                    if (mDatabase.Welds[MemberPlateWeldsWeld] == null)
                        return 41;
                    if (!ValidWelds(MemberPlateWeldsWeld))
                        return 33;
                    break;
                case 43:
                    if (!(MemberPlateWeldsWeldSize.ToDouble() > 0d))
                        return 27;
                    break;
            }
            // Reached after a break, once every test for the rank has passed. It is also reached
            // for ranks with no case here, such as 1, 2, 8, 11, 21, 32 to 37 and 39.
            return null;
        }

        #endregion

        #region Public Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="Database"></param>
        public FPlatesBCW(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Stored before the defaults are assigned, because AssignDefaultVariablesValue reads
            // default names from the database.
            mDatabase = Database;
            AssignDefaultVariablesValue();

            // Loads is created after the defaults. AssignDefaultVariablesValue never touches
            // Loads, so ResetToDefaults keeps the existing load data.
            this.Loads = new LoadsStiffenerM("Loads");
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Copies the data
        /// </summary>
        /// <param name="Target"></param>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first. Target is expected to implement IFPlatesBCW; for any
            // other type the as cast yields null and the first assignment below throws.
            base.CopyDataTo(Target);

            IFPlatesBCW target = Target as IFPlatesBCW;

            // Every variable is copied whether or not IsActive enables it. Unlike EqualData,
            // inactive values therefore travel with the copy.
            target.HoleDef = HoleDef;
            target.BeamSection = BeamSection;
            target.BeamPlateMaterial = BeamPlateMaterial;
            target.SkewAngle = SkewAngle;
            target.SlopeAngle = SlopeAngle;
            target.Setback = Setback;
            target.ConnEccHrz = ConnEccHrz;
            target.SupportSection = SupportSection;
            target.SupportPlateMaterial = SupportPlateMaterial;
            target.ColumnEnd = ColumnEnd;
            target.TopFPlateL = TopFPlateL;
            target.TopFPlateB = TopFPlateB;
            target.TopFPlateTp = TopFPlateTp;
            target.BottomFPlateL = BottomFPlateL;
            target.BottomFPlateB = BottomFPlateB;
            target.BottomFPlateTp = BottomFPlateTp;
            target.ws = ws;
            target.wh = wh;
            target.TopFPlateMaterial = TopFPlateMaterial;
            target.FPlateBeamPlateBoltsBolted = FPlateBeamPlateBoltsBolted;
            target.FPlateBeamPlateBoltsBolt = FPlateBeamPlateBoltsBolt;
            target.FPlateBeamPlateBoltsNrow = FPlateBeamPlateBoltsNrow;
            target.FPlateBeamPlateBoltsSpah = FPlateBeamPlateBoltsSpah;
            target.FPlateBeamPlateBoltsSpav = FPlateBeamPlateBoltsSpav;
            target.FPlateTopFPlateLev = FPlateTopFPlateLev;
            target.FPlateTopFPlateLeh = FPlateTopFPlateLeh;
            target.FPlateTopef = FPlateTopef;
            target.FPlateBottomFPlateLev = FPlateBottomFPlateLev;
            target.FPlateBottomFPlateLeh = FPlateBottomFPlateLeh;
            target.FPlateBotef = FPlateBotef;
            target.FPBeamPlateBoltsBoltHT = FPBeamPlateBoltsBoltHT;
            target.FPBeamPlateBoltsBoltVertSlot = FPBeamPlateBoltsBoltVertSlot;
            target.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
            target.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
            target.BottomFPlateBoltsBoltHT = BottomFPlateBoltsBoltHT;
            target.BottomFPlateBoltsBoltVertSlot = BottomFPlateBoltsBoltVertSlot;
            target.FPlateBeamPlateWeldsWeld = FPlateBeamPlateWeldsWeld;
            target.FPlateArrangeF = FPlateArrangeF;
            target.FPlateBeamPlateWeldsWeldSize = FPlateBeamPlateWeldsWeldSize;
            target.BottomFPlateWeldsWeldSize = BottomFPlateWeldsWeldSize;
            target.MemberPlateWeldsWeld = MemberPlateWeldsWeld;
            // The load spreadsheet goes last, after the scalar variables.
            target.MemberPlateWeldsWeldSize = MemberPlateWeldsWeldSize;

            //Copying the data from the other spreadsheets
            this.CopySpreadsheetsTo(target);
        }

        /// <summary>
        /// Determines whether a variable is active or not
        /// 
        /// Each variable apart has a rank. All optional variables are described here.
        /// </summary>
        /// <param name="ID"></param>
        public override bool IsActive(int ID)
        {
            // Decides whether a rank is relevant for the current inputs. Two inputs drive the
            // result: the support shape (an I-beam enables 5, 6, 8 and 11; a pipe enables 18 and
            // 19) and the connection type. With a bolted connection, Standard holes and 2 rows,
            // ranks 22 to 32, 34 and 36 are active. A welded connection instead enables 12, 13,
            // 15, 16, 38, 40 and 41, and also 39 on an I-beam support.
            switch (ID)
            {
                case 5: return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 6: return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 8: return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 11: return MatchesShape(SupportSection, SectionShapes.IBeam);
                // Plate lengths and widths (12, 13, 15 and 16) are inputs only for a welded
                // connection. The thicknesses, ranks 14 and 17, have no case here and defer to the
                // base.
                case 12: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded);
                case 13: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded);
                case 15: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded);
                case 16: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded);
                // The extra width and length apply only to a pipe support, whatever the connection
                // type.
                case 18: return MatchesShape(SupportSection, SectionShapes.Pipe);
                case 19: return MatchesShape(SupportSection, SectionShapes.Pipe);
                case 22: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 23: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 24: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);
                // Vertical spacing only matters with at least two rows. Setting Nrow to 1 makes
                // rank 25 inactive even for a bolted connection.
                case 25: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted) && FPlateBeamPlateBoltsNrow > 1;
                case 26: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 27: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 28: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 29: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 30: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 31: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 32: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);
                // Each slot-direction rank follows its own hole-type rank: 33 follows 32, 35
                // follows 34 and 37 follows 36. Each needs a bolted connection and a hole type of
                // ShortSlot or LongSlot.
                case 33: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted) && (FPBeamPlateBoltsBoltHT == HoleTypes.ShortSlot || FPBeamPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 34: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 35: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted) && (TopFPlateBoltsBoltHT == HoleTypes.ShortSlot || TopFPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 36: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);
                case 37: return (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted) && (BottomFPlateBoltsBoltHT == HoleTypes.ShortSlot || BottomFPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 38: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
                // The fillet arrangement needs both a welded connection and an I-beam support;
                // with a pipe support it is inactive even when welded.
                case 39: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded && MatchesShape(SupportSection, SectionShapes.IBeam);
                case 40: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
                case 41: return FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded;
                // Ranks 1 to 4, 7, 9, 10, 14, 17, 20, 21, 42 and 43 have no case here, so their
                // activity is whatever base.IsActive reports.
                default: return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Tests data equality
        /// 
        /// Use variable's rank to refer to them.
        /// </summary>
        /// <param name="Other"></param>
        public override bool EqualData(CDFConnection Other)
        {
            // Returns false for any other connection class, and also for null, because the is test
            // is false on null.
            if (!(Other is FPlatesBCW))
                return false;

            FPlatesBCW other = Other as FPlatesBCW;

            // Each rank is compared only when IsActive enables it on this instance, so two
            // connections that differ only in inactive values are equal. For example, two bolted
            // connections with different top plate lengths (rank 12) compare equal.
            if (IsActive(2) && other.HoleDef != HoleDef)
                return false;

            // Names compare with OrdinalIgnoreCase, so section, material, bolt and weld names that
            // differ only in letter case count as the same.
            if (IsActive(3) && !other.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(4) && !other.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            // Angles are doubles, so they match when they differ by no more than MathEx.ZERO
            // rather than exactly.
            if (IsActive(5) && Math.Abs(other.SkewAngle - SkewAngle) > MathEx.ZERO)
                return false;

            if (IsActive(6) && Math.Abs(other.SlopeAngle - SlopeAngle) > MathEx.ZERO)
                return false;

            // Quantity values are compared with the Quantity type's != operator, so that type
            // decides what counts as equal.
            if (IsActive(7) && other.Setback != Setback)
                return false;

            if (IsActive(8) && other.ConnEccHrz != ConnEccHrz)
                return false;

            if (IsActive(9) && !other.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(10) && !other.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(11) && other.ColumnEnd != ColumnEnd)
                return false;

            if (IsActive(12) && other.TopFPlateL != TopFPlateL)
                return false;

            if (IsActive(13) && other.TopFPlateB != TopFPlateB)
                return false;

            if (IsActive(14) && other.TopFPlateTp != TopFPlateTp)
                return false;

            if (IsActive(15) && other.BottomFPlateL != BottomFPlateL)
                return false;

            if (IsActive(16) && other.BottomFPlateB != BottomFPlateB)
                return false;

            if (IsActive(17) && other.BottomFPlateTp != BottomFPlateTp)
                return false;

            if (IsActive(18) && other.ws != ws)
                return false;

            if (IsActive(19) && other.wh != wh)
                return false;

            if (IsActive(20) && !other.TopFPlateMaterial.Equals(TopFPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(21) && other.FPlateBeamPlateBoltsBolted != FPlateBeamPlateBoltsBolted)
                return false;

            if (IsActive(22) && !other.FPlateBeamPlateBoltsBolt.Equals(FPlateBeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(23) && other.FPlateBeamPlateBoltsNrow != FPlateBeamPlateBoltsNrow)
                return false;

            if (IsActive(24) && other.FPlateBeamPlateBoltsSpah != FPlateBeamPlateBoltsSpah)
                return false;

            if (IsActive(25) && other.FPlateBeamPlateBoltsSpav != FPlateBeamPlateBoltsSpav)
                return false;

            if (IsActive(26) && other.FPlateTopFPlateLev != FPlateTopFPlateLev)
                return false;

            if (IsActive(27) && other.FPlateTopFPlateLeh != FPlateTopFPlateLeh)
                return false;

            if (IsActive(28) && other.FPlateTopef != FPlateTopef)
                return false;

            if (IsActive(29) && other.FPlateBottomFPlateLev != FPlateBottomFPlateLev)
                return false;

            if (IsActive(30) && other.FPlateBottomFPlateLeh != FPlateBottomFPlateLeh)
                return false;

            if (IsActive(31) && other.FPlateBotef != FPlateBotef)
                return false;

            if (IsActive(32) && other.FPBeamPlateBoltsBoltHT != FPBeamPlateBoltsBoltHT)
                return false;

            if (IsActive(33) && other.FPBeamPlateBoltsBoltVertSlot != FPBeamPlateBoltsBoltVertSlot)
                return false;

            if (IsActive(34) && other.TopFPlateBoltsBoltHT != TopFPlateBoltsBoltHT)
                return false;

            if (IsActive(35) && other.TopFPlateBoltsBoltVertSlot != TopFPlateBoltsBoltVertSlot)
                return false;

            if (IsActive(36) && other.BottomFPlateBoltsBoltHT != BottomFPlateBoltsBoltHT)
                return false;

            if (IsActive(37) && other.BottomFPlateBoltsBoltVertSlot != BottomFPlateBoltsBoltVertSlot)
                return false;

            if (IsActive(38) && !other.FPlateBeamPlateWeldsWeld.Equals(FPlateBeamPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(39) && other.FPlateArrangeF != FPlateArrangeF)
                return false;

            if (IsActive(40) && other.FPlateBeamPlateWeldsWeldSize != FPlateBeamPlateWeldsWeldSize)
                return false;

            if (IsActive(41) && other.BottomFPlateWeldsWeldSize != BottomFPlateWeldsWeldSize)
                return false;

            if (IsActive(42) && !other.MemberPlateWeldsWeld.Equals(MemberPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(43) && other.MemberPlateWeldsWeldSize != MemberPlateWeldsWeldSize)
                return false;

            // Reached only when every active rank matched.
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            FlangePlateJoint LJoint = Joint as FlangePlateJoint;
            DesignParametersGB LDesignParameters = DesignParameters as DesignParametersGB;

            LJoint.SupportSection = mDatabase.Sections[SupportSection];
            // The support position, support connection type and bolt column count are fixed here
            // rather than taken from variables. The plates are always welded to the support and
            // use 2 bolt columns on the beam.
            LJoint.SupportPositionType = JointType.BeamToColumnFlange;
            LJoint.SupportConnectionType = ConnectionTypes.Welded;
            LJoint.BeamConnectionType = FPlateBeamPlateBoltsBolted;
            LJoint.BeamSection = mDatabase.Sections[BeamSection];
            LJoint.FlangePlateBeamNcol = 2;
            LJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            LJoint.SkewAngle = SkewAngle;
            LJoint.SlopeAngle = SlopeAngle;
            LJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            LJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            if (LDesignParameters != null)
            {
                LDesignParameters.IsColumnEnd = ColumnEnd;          // We need to assign "LDesignParameters" because
                                                                // this data is not a part of "LJoint" and both are 
                                                                // used in the design
            }
            LJoint.IsColumnEnd = ColumnEnd;
            // TopFPlateMaterial feeds the joint's single FlangePlateMaterial; no separate bottom
            // plate material exists among the variables.
            LJoint.FlangePlateMaterial = mDatabase.Materials[TopFPlateMaterial];
            LJoint.Setback = Setback.ToDouble();
            // HoleDef reaches the design only through the design parameters. When DesignParameters
            // is null or not a DesignParametersGB, it is not passed on.
            if (LDesignParameters != null)
            {
                LDesignParameters.HoleDeformation = HoleDef;
            }
            LJoint.FlangePlateBeamNrow = FPlateBeamPlateBoltsNrow;
            LJoint.FlangePlateBeamSpaH = FPlateBeamPlateBoltsSpah.ToDouble();
            LJoint.FlangePlateBeamSpaV = FPlateBeamPlateBoltsSpav.ToDouble();
            LJoint.TopFlangePlateBeamLeV = FPlateTopFPlateLev.ToDouble();
            LJoint.TopFlangePlateBeamLeH = FPlateTopFPlateLeh.ToDouble();
            LJoint.TopFlangePlateDistToBeamEdge = FPlateTopef.ToDouble();
            LJoint.BottomFlangePlateBeamLeV = FPlateBottomFPlateLev.ToDouble();
            LJoint.BottomFlangePlateBeamLeH = FPlateBottomFPlateLeh.ToDouble();
            LJoint.BottomFlangePlateDistToBeamEdge = FPlateBotef.ToDouble();
            LJoint.BoltsBeam = mDatabase.Bolts[FPlateBeamPlateBoltsBolt];
            LJoint.BeamHoleType = FPBeamPlateBoltsBoltHT;
            LJoint.BeamVertSlot = FPBeamPlateBoltsBoltVertSlot;
            LJoint.TopFlangePlateBeamHoleType = TopFPlateBoltsBoltHT;
            LJoint.TopFlangePlateBeamVertSlot = TopFPlateBoltsBoltVertSlot;
            LJoint.BottomFlangePlateBeamHoleType = BottomFPlateBoltsBoltHT;
            LJoint.BottomFlangePlateBeamVertSlot = BottomFPlateBoltsBoltVertSlot;
            LJoint.WeldBeam = mDatabase.Welds[FPlateBeamPlateWeldsWeld];
            LJoint.WeldsBeamArrangeF = FPlateArrangeF;
            LJoint.TopFlangePlateBeamWeldSize = FPlateBeamPlateWeldsWeldSize.ToDouble();
            LJoint.BottomFlangePlateBeamWeldSize = BottomFPlateWeldsWeldSize.ToDouble();
            LJoint.WeldSupport = mDatabase.Welds[MemberPlateWeldsWeld];
            LJoint.FlangePlateSupportWeldSize = MemberPlateWeldsWeldSize.ToDouble();
            LJoint.TopFlangePlateLength = TopFPlateL.ToDouble();
            LJoint.TopFlangePlateWidth = TopFPlateB.ToDouble();
            LJoint.TopFlangePlateThickness = TopFPlateTp.ToDouble();
            LJoint.BottomFlangePlateLength = BottomFPlateL.ToDouble();
            LJoint.BottomFlangePlateWidth = BottomFPlateB.ToDouble();
            LJoint.BottomFlangePlateThickness = BottomFPlateTp.ToDouble();
            LJoint.FlangePlateExtraWidth = ws.ToDouble();
            LJoint.FlangePlateExtraLength = wh.ToDouble();
            // Symmetric support welds and the absence of a support web weld are fixed values here,
            // not editable variables.
            LJoint.SymmPlateSupportWelds = true;
            LJoint.ExistsBCWSupportWebWeld = false;

            // Called after every field is assigned, so UpdateData works on the complete set of
            // values. An assignment placed after this call would not be part of that update.
            LJoint.UpdateData();


        }

        /// <summary>
        /// Reads values back from the joint into the variables rank by rank, skipping inactive
        /// ranks so their stored values survive. Name-valued ranks are overwritten only when the
        /// joint holds a non-null object, so a null section, material, bolt or weld keeps the
        /// current name. Lengths come back through Quantity.FromSample with the current Quantity as
        /// the sample argument. HoleDef (rank 2) and ColumnEnd (rank 11) have no block here.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            FlangePlateJoint LJoint = Joint as FlangePlateJoint;

            if (IsActive(3))
            {
                if (LJoint.BeamSection != null)
                {
                    BeamSection = LJoint.BeamSection.Name;
                }

            }

            if (IsActive(4))
            {
                if (LJoint.BeamMaterial != null)
                {
                    BeamPlateMaterial = LJoint.BeamMaterial.Name;
                }

            }

            if (IsActive(5))
            {
                SkewAngle = LJoint.SkewAngle;
            }

            if (IsActive(6))
            {
                SlopeAngle = LJoint.SlopeAngle;
            }

            if (IsActive(7))
            {
                // Setback is rank 7 and has no case in this class's IsActive, so whether it is
                // read back depends on base.IsActive.
                Setback = Quantity.FromSample(LJoint.Setback, Setback);
            }

            if (IsActive(8))
            {
                ConnEccHrz = Quantity.FromSample(LJoint.HorizontalEccentricity, ConnEccHrz);
            }

            if (IsActive(9))
            {
                if (LJoint.SupportSection != null)
                {
                    SupportSection = LJoint.SupportSection.Name;
                }

            }

            if (IsActive(10))
            {
                if (LJoint.SupportMaterial != null)
                {
                    SupportPlateMaterial = LJoint.SupportMaterial.Name;
                }

            }

            if (IsActive(12))
            {
                TopFPlateL = Quantity.FromSample(LJoint.TopFlangePlateLength, TopFPlateL);
            }

            if (IsActive(13))
            {
                TopFPlateB = Quantity.FromSample(LJoint.TopFlangePlateWidth, TopFPlateB);
            }

            if (IsActive(14))
            {
                TopFPlateTp = Quantity.FromSample(LJoint.TopFlangePlateThickness, TopFPlateTp);
            }

            if (IsActive(15))
            {
                BottomFPlateL = Quantity.FromSample(LJoint.BottomFlangePlateLength, BottomFPlateL);
            }

            if (IsActive(16))
            {
                BottomFPlateB = Quantity.FromSample(LJoint.BottomFlangePlateWidth, BottomFPlateB);
            }

            if (IsActive(17))
            {
                BottomFPlateTp = Quantity.FromSample(LJoint.BottomFlangePlateThickness, BottomFPlateTp);
            }

            if (IsActive(18))
            {
                ws = Quantity.FromSample(LJoint.FlangePlateExtraWidth, ws);
            }

            if (IsActive(19))
            {
                wh = Quantity.FromSample(LJoint.FlangePlateExtraLength, wh);
            }

            if (IsActive(20))
            {
                if (LJoint.FlangePlateMaterial != null)
                {
                    TopFPlateMaterial = LJoint.FlangePlateMaterial.Name;
                }

            }

            // When rank 21 is active, the type read here changes IsActive for every later rank in
            // this same pass. The blocks from rank 22 on therefore follow the joint's connection
            // type, not the previous one.
            if (IsActive(21))
            {
                FPlateBeamPlateBoltsBolted = LJoint.BeamConnectionType;
            }

            if (IsActive(22))
            {
                if (LJoint.BoltsBeam != null)
                {
                    FPlateBeamPlateBoltsBolt = LJoint.BoltsBeam.Name;
                }

            }

            // The row count is read before rank 25 is tested, so the new row count decides whether
            // the vertical spacing is read back.
            if (IsActive(23))
            {
                FPlateBeamPlateBoltsNrow = LJoint.FlangePlateBeamNrow;
            }

            if (IsActive(24))
            {
                FPlateBeamPlateBoltsSpah = Quantity.FromSample(LJoint.FlangePlateBeamSpaH, FPlateBeamPlateBoltsSpah);
            }

            if (IsActive(25))
            {
                FPlateBeamPlateBoltsSpav = Quantity.FromSample(LJoint.FlangePlateBeamSpaV, FPlateBeamPlateBoltsSpav);
            }

            if (IsActive(26))
            {
                FPlateTopFPlateLev = Quantity.FromSample(LJoint.TopFlangePlateBeamLeV, FPlateTopFPlateLev);
            }

            if (IsActive(27))
            {
                FPlateTopFPlateLeh = Quantity.FromSample(LJoint.TopFlangePlateBeamLeH, FPlateTopFPlateLeh);
            }

            if (IsActive(28))
            {
                FPlateTopef = Quantity.FromSample(LJoint.TopFlangePlateDistToBeamEdge, FPlateTopef);
            }

            if (IsActive(29))
            {
                FPlateBottomFPlateLev = Quantity.FromSample(LJoint.BottomFlangePlateBeamLeV, FPlateBottomFPlateLev);
            }

            if (IsActive(30))
            {
                FPlateBottomFPlateLeh = Quantity.FromSample(LJoint.BottomFlangePlateBeamLeH, FPlateBottomFPlateLeh);
            }

            if (IsActive(31))
            {
                FPlateBotef = Quantity.FromSample(LJoint.BottomFlangePlateDistToBeamEdge, FPlateBotef);
            }

            // Each hole type is read before its slot-direction rank is tested, so a joint that
            // switches to a slotted hole also yields its slot direction in this pass.
            if (IsActive(32))
            {
                FPBeamPlateBoltsBoltHT = LJoint.BeamHoleType;
            }

            if (IsActive(33))
            {
                FPBeamPlateBoltsBoltVertSlot = LJoint.BeamVertSlot;
            }

            if (IsActive(34))
            {
                TopFPlateBoltsBoltHT = LJoint.TopFlangePlateBeamHoleType;
            }

            if (IsActive(35))
            {
                TopFPlateBoltsBoltVertSlot = LJoint.TopFlangePlateBeamVertSlot;
            }

            if (IsActive(36))
            {
                BottomFPlateBoltsBoltHT = LJoint.BottomFlangePlateBeamHoleType;
            }

            if (IsActive(37))
            {
                BottomFPlateBoltsBoltVertSlot = LJoint.BottomFlangePlateBeamVertSlot;
            }

            if (IsActive(38))
            {
                if (LJoint.WeldBeam != null)
                {
                    FPlateBeamPlateWeldsWeld = LJoint.WeldBeam.Name;
                }

            }

            if (IsActive(39))
            {
                FPlateArrangeF = LJoint.WeldsBeamArrangeF;
            }

            if (IsActive(40))
            {
                // Top and bottom beam weld sizes come from separate joint fields. The support weld
                // size, rank 43, comes from FlangePlateSupportWeldSize further down.
                FPlateBeamPlateWeldsWeldSize = Quantity.FromSample(LJoint.TopFlangePlateBeamWeldSize, FPlateBeamPlateWeldsWeldSize);
            }

            if (IsActive(41))
            {
                BottomFPlateWeldsWeldSize = Quantity.FromSample(LJoint.BottomFlangePlateBeamWeldSize, BottomFPlateWeldsWeldSize);
            }

            if (IsActive(42))
            {
                if (LJoint.WeldSupport != null)
                {
                    MemberPlateWeldsWeld = LJoint.WeldSupport.Name;
                }

            }

            if (IsActive(43))
            {
                MemberPlateWeldsWeldSize = Quantity.FromSample(LJoint.FlangePlateSupportWeldSize, MemberPlateWeldsWeldSize);
            }

        }


        /// <summary>
        /// Assigns Default values for the variables
        /// </summary>
        public override void ResetToDefaults()
        {
            // Resets only the scalar variables through AssignDefaultVariablesValue, which also
            // runs the base reset; Loads keeps its data.
            AssignDefaultVariablesValue();
        }

        #region Load & Save
        /// <summary>
        /// Saves data to data repository 
        /// </summary>
        /// <param name="Data">Data repository object</param>
        public override void Save(IData Data)
        {
            // Writes the base data first, then the load spreadsheet under "Loads", then one key
            // per variable. Load looks values up by these same strings, so renaming a key here
            // without changing Load means existing data under the old key is no longer read.
            base.Save(Data);

            this.Loads.SaveToRepository("Loads", Data);
            Data.Write("HoleDef", HoleDef);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            // Quantities go through QuantityRepositoryTools rather than Data.Write, and Load reads
            // them back through the same helper.
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            QuantityRepositoryTools.Write(Data, "TopFPlateL", TopFPlateL);
            QuantityRepositoryTools.Write(Data, "TopFPlateB", TopFPlateB);
            QuantityRepositoryTools.Write(Data, "TopFPlateTp", TopFPlateTp);
            QuantityRepositoryTools.Write(Data, "BottomFPlateL", BottomFPlateL);
            QuantityRepositoryTools.Write(Data, "BottomFPlateB", BottomFPlateB);
            QuantityRepositoryTools.Write(Data, "BottomFPlateTp", BottomFPlateTp);
            QuantityRepositoryTools.Write(Data, "ws", ws);
            QuantityRepositoryTools.Write(Data, "wh", wh);
            Data.Write("TopFPlateMaterial", TopFPlateMaterial);
            // Enums are stored as their int values. Renumbering ConnectionTypes, HoleTypes,
            // SlotDirection or FilletArrangeType would change what previously saved integers mean.
            Data.Write("FPlateBeamPlateBoltsBolted", (int)FPlateBeamPlateBoltsBolted);
            Data.Write("FPlateBeamPlateBoltsBolt", FPlateBeamPlateBoltsBolt);
            Data.Write("FPlateBeamPlateBoltsNrow", FPlateBeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "FPlateBeamPlateBoltsSpah", FPlateBeamPlateBoltsSpah);
            QuantityRepositoryTools.Write(Data, "FPlateBeamPlateBoltsSpav", FPlateBeamPlateBoltsSpav);
            QuantityRepositoryTools.Write(Data, "FPlateTopFPlateLev", FPlateTopFPlateLev);
            QuantityRepositoryTools.Write(Data, "FPlateTopFPlateLeh", FPlateTopFPlateLeh);
            QuantityRepositoryTools.Write(Data, "FPlateTopef", FPlateTopef);
            QuantityRepositoryTools.Write(Data, "FPlateBottomFPlateLev", FPlateBottomFPlateLev);
            QuantityRepositoryTools.Write(Data, "FPlateBottomFPlateLeh", FPlateBottomFPlateLeh);
            QuantityRepositoryTools.Write(Data, "FPlateBotef", FPlateBotef);
            Data.Write("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            Data.Write("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            Data.Write("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            Data.Write("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            Data.Write("BottomFPlateBoltsBoltHT", (int)BottomFPlateBoltsBoltHT);
            Data.Write("BottomFPlateBoltsBoltVertSlot", (int)BottomFPlateBoltsBoltVertSlot);
            Data.Write("FPlateBeamPlateWeldsWeld", FPlateBeamPlateWeldsWeld);
            Data.Write("FPlateArrangeF", (int)FPlateArrangeF);
            QuantityRepositoryTools.Write(Data, "FPlateBeamPlateWeldsWeldSize", FPlateBeamPlateWeldsWeldSize);
            QuantityRepositoryTools.Write(Data, "BottomFPlateWeldsWeldSize", BottomFPlateWeldsWeldSize);
            Data.Write("MemberPlateWeldsWeld", MemberPlateWeldsWeld);
            QuantityRepositoryTools.Write(Data, "MemberPlateWeldsWeldSize", MemberPlateWeldsWeldSize);
        }

        /// <summary>
        /// Loads data from the repository
        /// </summary>
        /// <param name="Data"></param>
        public override void Load(IData Data)
        {
            // Mirrors Save: the base first, then Loads, then each key. Every read passes the
            // current value as its default argument, so repository data without a key keeps the
            // value already set, which after construction is the default from
            // AssignDefaultVariablesValue.
            base.Load(Data);

            this.Loads.ReadFromRepository(Data, "Loads");
            HoleDef = Data.Read("HoleDef", HoleDef);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            TopFPlateL = QuantityRepositoryTools.Read(Data, "TopFPlateL", TopFPlateL);
            TopFPlateB = QuantityRepositoryTools.Read(Data, "TopFPlateB", TopFPlateB);
            TopFPlateTp = QuantityRepositoryTools.Read(Data, "TopFPlateTp", TopFPlateTp);
            BottomFPlateL = QuantityRepositoryTools.Read(Data, "BottomFPlateL", BottomFPlateL);
            BottomFPlateB = QuantityRepositoryTools.Read(Data, "BottomFPlateB", BottomFPlateB);
            BottomFPlateTp = QuantityRepositoryTools.Read(Data, "BottomFPlateTp", BottomFPlateTp);
            ws = QuantityRepositoryTools.Read(Data, "ws", ws);
            wh = QuantityRepositoryTools.Read(Data, "wh", wh);
            TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
            // The cast back from int accepts any stored integer, because C# enum casts do not
            // require the value to match a declared member.
            FPlateBeamPlateBoltsBolted = (ConnectionTypes)(Data.Read("FPlateBeamPlateBoltsBolted", (int)FPlateBeamPlateBoltsBolted));
            FPlateBeamPlateBoltsBolt = Data.Read("FPlateBeamPlateBoltsBolt", FPlateBeamPlateBoltsBolt);
            FPlateBeamPlateBoltsNrow = Data.Read("FPlateBeamPlateBoltsNrow", FPlateBeamPlateBoltsNrow);
            FPlateBeamPlateBoltsSpah = QuantityRepositoryTools.Read(Data, "FPlateBeamPlateBoltsSpah", FPlateBeamPlateBoltsSpah);
            FPlateBeamPlateBoltsSpav = QuantityRepositoryTools.Read(Data, "FPlateBeamPlateBoltsSpav", FPlateBeamPlateBoltsSpav);
            FPlateTopFPlateLev = QuantityRepositoryTools.Read(Data, "FPlateTopFPlateLev", FPlateTopFPlateLev);
            FPlateTopFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlateTopFPlateLeh", FPlateTopFPlateLeh);
            FPlateTopef = QuantityRepositoryTools.Read(Data, "FPlateTopef", FPlateTopef);
            FPlateBottomFPlateLev = QuantityRepositoryTools.Read(Data, "FPlateBottomFPlateLev", FPlateBottomFPlateLev);
            FPlateBottomFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlateBottomFPlateLeh", FPlateBottomFPlateLeh);
            FPlateBotef = QuantityRepositoryTools.Read(Data, "FPlateBotef", FPlateBotef);
            FPBeamPlateBoltsBoltHT = (HoleTypes)(Data.Read("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT));
            FPBeamPlateBoltsBoltVertSlot = (SlotDirection)(Data.Read("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot));
            TopFPlateBoltsBoltHT = (HoleTypes)(Data.Read("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT));
            TopFPlateBoltsBoltVertSlot = (SlotDirection)(Data.Read("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot));
            BottomFPlateBoltsBoltHT = (HoleTypes)(Data.Read("BottomFPlateBoltsBoltHT", (int)BottomFPlateBoltsBoltHT));
            BottomFPlateBoltsBoltVertSlot = (SlotDirection)(Data.Read("BottomFPlateBoltsBoltVertSlot", (int)BottomFPlateBoltsBoltVertSlot));
            FPlateBeamPlateWeldsWeld = Data.Read("FPlateBeamPlateWeldsWeld", FPlateBeamPlateWeldsWeld);
            FPlateArrangeF = (FilletArrangeType)(Data.Read("FPlateArrangeF", (int)FPlateArrangeF));
            FPlateBeamPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "FPlateBeamPlateWeldsWeldSize", FPlateBeamPlateWeldsWeldSize);
            BottomFPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "BottomFPlateWeldsWeldSize", BottomFPlateWeldsWeldSize);
            MemberPlateWeldsWeld = Data.Read("MemberPlateWeldsWeld", MemberPlateWeldsWeld);
            MemberPlateWeldsWeldSize = QuantityRepositoryTools.Read(Data, "MemberPlateWeldsWeldSize", MemberPlateWeldsWeldSize);
        }
        #endregion
        /// <summary>
        /// Obtains the variable data
        /// </summary>
        /// <param name="Location"></param>
        /// <param name="VariableName"></param>
        /// <returns></returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Translates an external variable code into a rank and returns that rank's current
            // value as display text. Only Location 0 is handled; any other location, or a code not
            // listed in the switch, throws ArgumentException. A known code whose rank is inactive
            // falls through to CreateAsInvalid. For example, code 515 maps to rank 12: a welded
            // connection returns TopFPlateL converted to the unit system and formatted, while a
            // bolted one gets the invalid marker.
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15: if (IsActive(3)) return new EditionVariableData(3, BeamSection, null, null); break;
                    case 16: if (IsActive(4)) return new EditionVariableData(4, BeamPlateMaterial, null, null); break;
                    // Angles are formatted with DataType.Angle, lengths after ToUnitSystem, enums
                    // through LanguageReport.Description, and names are returned as stored.
                    case 12: if (IsActive(5)) return new EditionVariableData(5, SkewAngle.ToSmartString(DataType.Angle), null, null); break;
                    case 13: if (IsActive(6)) return new EditionVariableData(6, SlopeAngle.ToSmartString(DataType.Angle), null, null); break;
                    case 14: if (IsActive(7)) return new EditionVariableData(7, Setback.ToUnitSystem().ToSmartString(), null, null); break;
                    case 86: if (IsActive(8)) return new EditionVariableData(8, ConnEccHrz.ToUnitSystem().ToSmartString(), null, null); break;
                    case 35: if (IsActive(9)) return new EditionVariableData(9, SupportSection, null, null); break;
                    case 36: if (IsActive(10)) return new EditionVariableData(10, SupportPlateMaterial, null, null); break;
                    case 515: if (IsActive(12)) return new EditionVariableData(12, TopFPlateL.ToUnitSystem().ToSmartString(), null, null); break;
                    case 516: if (IsActive(13)) return new EditionVariableData(13, TopFPlateB.ToUnitSystem().ToSmartString(), null, null); break;
                    case 517: if (IsActive(14)) return new EditionVariableData(14, TopFPlateTp.ToUnitSystem().ToSmartString(), null, null); break;
                    case 544: if (IsActive(15)) return new EditionVariableData(15, BottomFPlateL.ToUnitSystem().ToSmartString(), null, null); break;
                    case 545: if (IsActive(16)) return new EditionVariableData(16, BottomFPlateB.ToUnitSystem().ToSmartString(), null, null); break;
                    case 546: if (IsActive(17)) return new EditionVariableData(17, BottomFPlateTp.ToUnitSystem().ToSmartString(), null, null); break;
                    case 80: if (IsActive(18)) return new EditionVariableData(18, ws.ToUnitSystem().ToSmartString(), null, null); break;
                    case 81: if (IsActive(19)) return new EditionVariableData(19, wh.ToUnitSystem().ToSmartString(), null, null); break;
                    case 54: if (IsActive(20)) return new EditionVariableData(20, TopFPlateMaterial, null, null); break;
                    // Ranks 2, 11, 21, 23, 38, 39 and 42 have no code in this switch and cannot be
                    // requested here.
                    case 6: if (IsActive(22)) return new EditionVariableData(22, FPlateBeamPlateBoltsBolt, null, null); break;
                    case 2: if (IsActive(24)) return new EditionVariableData(24, FPlateBeamPlateBoltsSpah.ToUnitSystem().ToSmartString(), null, null); break;
                    case 1: if (IsActive(25)) return new EditionVariableData(25, FPlateBeamPlateBoltsSpav.ToUnitSystem().ToSmartString(), null, null); break;
                    case 506: if (IsActive(26)) return new EditionVariableData(26, FPlateTopFPlateLev.ToUnitSystem().ToSmartString(), null, null); break;
                    case 507: if (IsActive(27)) return new EditionVariableData(27, FPlateTopFPlateLeh.ToUnitSystem().ToSmartString(), null, null); break;
                    case 518: if (IsActive(28)) return new EditionVariableData(28, FPlateTopef.ToUnitSystem().ToSmartString(), null, null); break;
                    case 535: if (IsActive(29)) return new EditionVariableData(29, FPlateBottomFPlateLev.ToUnitSystem().ToSmartString(), null, null); break;
                    case 536: if (IsActive(30)) return new EditionVariableData(30, FPlateBottomFPlateLeh.ToUnitSystem().ToSmartString(), null, null); break;
                    case 547: if (IsActive(31)) return new EditionVariableData(31, FPlateBotef.ToUnitSystem().ToSmartString(), null, null); break;
                    case 7: if (IsActive(32)) return new EditionVariableData(32, LanguageReport.Description(FPBeamPlateBoltsBoltHT), null, null); break;
                    case 8: if (IsActive(33)) return new EditionVariableData(33, LanguageReport.Description(FPBeamPlateBoltsBoltVertSlot), null, null); break;
                    case 511: if (IsActive(34)) return new EditionVariableData(34, LanguageReport.Description(TopFPlateBoltsBoltHT), null, null); break;
                    case 512: if (IsActive(35)) return new EditionVariableData(35, LanguageReport.Description(TopFPlateBoltsBoltVertSlot), null, null); break;
                    case 540: if (IsActive(36)) return new EditionVariableData(36, LanguageReport.Description(BottomFPlateBoltsBoltHT), null, null); break;
                    case 541: if (IsActive(37)) return new EditionVariableData(37, LanguageReport.Description(BottomFPlateBoltsBoltVertSlot), null, null); break;
                    case 514: if (IsActive(40)) return new EditionVariableData(40, FPlateBeamPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), null, null); break;
                    case 543: if (IsActive(41)) return new EditionVariableData(41, BottomFPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), null, null); break;
                    case 560: if (IsActive(43)) return new EditionVariableData(43, MemberPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), null, null); break;
                    default: throw new ArgumentException();
                }
                // Reached only when the code was known but IsActive disabled its rank.
                return EditionVariableData.CreateAsInvalid();
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Assigns Model Data
        /// </summary>
        /// <param name="ModelJoint">Model Joint object</param>
        /// <param name="ModelDesignParameters">Model DesignParameters object</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Fills the geometry variables from the analysis model. Section, material, skew, slope
            // and setback come from LJoint.Beam; section, material and column end come from
            // LJoint.Column. Each member is tested for null separately, so a missing beam or
            // column leaves its variables unchanged. ModelJoint must be an
            // IModelJointBeamColumnWeb, since LJoint is used without a null test.
            IModelJointBeamColumnWeb LJoint = ModelJoint as IModelJointBeamColumnWeb;

            if (LJoint.Beam != null)
            {
                BeamSection = LJoint.Beam.Section;
            }
            if (LJoint.Beam != null)
            {
                BeamPlateMaterial = LJoint.Beam.Material;
            }
            if (LJoint.Beam != null)
            {
                SkewAngle = LJoint.Beam.SkewAngle;
            }
            if (LJoint.Beam != null)
            {
                SlopeAngle = LJoint.Beam.SlopeAngle;
            }
            if (LJoint.Beam != null)
            {
                // Setback is built with the current Setback as the sample, in the same way as the
                // reads in AcquireData.
                Setback = Quantity.FromSample(LJoint.Beam.SetBack, Setback);
            }
            if (LJoint.Column != null)
            {
                SupportSection = LJoint.Column.Section;
            }
            if (LJoint.Column != null)
            {
                SupportPlateMaterial = LJoint.Column.Material;
            }
            if (LJoint.Column != null)
            {
                // ColumnEnd takes the column's IsTop flag, which AssingData later passes to both
                // the joint and the design parameters.
                ColumnEnd = LJoint.Column.IsTop;
            }
        }

        /// <summary>
        /// Whether CnxFlangeplateBoltHss_Visible should be visible
        /// </summary>
        public bool CnxFlangeplateBoltHss_Visible()
        {
            // Pipe support: this bolt variant shows for a bolted connection, and the weld variant
            // in the next method shows for any type other than Bolted.
            return MatchesShape(SupportSection, SectionShapes.Pipe) && (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);

        }
        /// <summary>
        /// Whether CnxFlangeplateWeldHss_Visible should be visible
        /// </summary>
        public bool CnxFlangeplateWeldHss_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.Pipe) && !(FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);

        }
        /// <summary>
        /// Whether CnxFlangeplatewebBolt_Visible should be visible
        /// </summary>
        public bool CnxFlangeplatewebBolt_Visible()
        {
            // I-beam support: the bolt variant shows for Bolted, and the weld variant in the next
            // method shows only for Welded.
            return MatchesShape(SupportSection, SectionShapes.IBeam) && (FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);

        }
        /// <summary>
        /// Whether CnxFlangeplatewebWeld_Visible should be visible
        /// </summary>
        public bool CnxFlangeplatewebWeld_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.IBeam) && (FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded);

        }

        /// <summary>
        /// Whether TopFlangePlateLength_Visible should be visible
        /// </summary>
        public bool TopFlangePlateLength_Visible()
        {
            // True for an I-beam support with any type other than Welded; a pipe support always
            // hides it.
            return MatchesShape(SupportSection, SectionShapes.IBeam) && !(FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded);
        }

        /// <summary>
        /// Whether BottomFlangePlateLength_Visible should be visible
        /// </summary>
        public bool BottomFlangePlateLength_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.IBeam) && !(FPlateBeamPlateBoltsBolted == ConnectionTypes.Welded);

        }

        /// <summary>
        /// Whether FlangePlateBeamNcol_Visible should be visible
        /// </summary>
        public bool FlangePlateBeamNcol_Visible()
        {
            // Depends only on the bolted type. The column count itself is fixed at 2 in
            // AssingData.
            return FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted;

        }

        /// <summary>
        /// Whether BottomFlangePlateDistToBeamEdge_Visible should be visible
        /// </summary>
        public bool BottomFlangePlateDistToBeamEdge_Visible()
        {
            // Shown whenever the connection type is not Bolted.
            return !(FPlateBeamPlateBoltsBolted == ConnectionTypes.Bolted);

        }
        /// <summary>
        /// Determines the joint data requirement
        /// </summary>
        /// <param name="ModelJoint">Model Joint object</param>
        /// <param name="Errors">Array of errors</param>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Collects every failing requirement instead of stopping at the first one. A joint
            // that is neither prismatic nor fixed yields Errors of {11, 17} and returns false.
            // When all three tests pass, Errors is empty and the result is true. ModelJoint must
            // be an IModelJointBeamColumnWeb, because LJoint is used without a null test.
            IModelJointBeamColumnWeb LJoint = ModelJoint as IModelJointBeamColumnWeb;

            List<int> lError = new List<int>();

            if (!LJoint.AreMembersPrismatic)
                lError.Add(11);

            if (!LJoint.IsFixed)
                lError.Add(17);

            if (!LJoint.AreSymmetricFlangesMembers)
                lError.Add(13);

            // Errors is assigned on every path, as an out parameter requires, even when the list
            // is empty.
            Errors = lError.ToArray();

            return lError.Count == 0;

        }
        #endregion

        #region Public Properties

        #region Design data

        /// <summary>
        /// Load data
        /// </summary>
        [Descriptor]
        public LoadsStiffenerM Loads { get; private set; }

        /// <summary>
        /// Clear hole deformations
        /// </summary>
        [Descriptor]
        public bool HoleDef { get; set; }

        /// <summary>
        /// Beam Flange Plate Section
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }

        /// <summary>
        /// Beam Plate Material
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Horizontal skew angle of the Beam from its normal position
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }

        /// <summary>
        /// Vertical slope angle of the Beam from its normal position
        /// </summary>
        [Descriptor]
        public double SlopeAngle { get; set; }

        /// <summary>
        /// Beam's backoff from surface of Supporting Member
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }

        /// <summary>
        /// Horizontal eccentricity of the connection.
        /// </summary>
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// Support Section
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }

        /// <summary>
        /// Support Plate Material
        /// </summary>
        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Whether Column End
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }

        /// <summary>
        /// Top Flange Plate Length
        /// </summary>
        [Descriptor]
        public Quantity TopFPlateL { get; set; }

        /// <summary>
        /// Top Flange Plate Width
        /// </summary>
        [Descriptor]
        public Quantity TopFPlateB { get; set; }

        /// <summary>
        /// Top Flange Plate Thickness
        /// </summary>
        [Descriptor]
        public Quantity TopFPlateTp { get; set; }

        /// <summary>
        /// Bottom Flange Plate Length
        /// </summary>
        [Descriptor]
        public Quantity BottomFPlateL { get; set; }

        /// <summary>
        /// Bottom Flange Plate Width
        /// </summary>
        [Descriptor]
        public Quantity BottomFPlateB { get; set; }

        /// <summary>
        /// Bottom Flange Plate Thickness
        /// </summary>
        [Descriptor]
        public Quantity BottomFPlateTp { get; set; }

        /// <summary>
        /// Extra Width for Flange Plate
        /// </summary>
        [Descriptor]
        public Quantity ws { get; set; }

        /// <summary>
        /// Extra Length for Flange Plate
        /// </summary>
        [Descriptor]
        public Quantity wh { get; set; }

        /// <summary>
        /// Flange Plate Material
        /// </summary>
        [Descriptor]
        public string TopFPlateMaterial { get; set; }

        /// <summary>
        /// Beam Flange & plate Bolts Connection Type
        /// </summary>
        [Descriptor]
        public ConnectionTypes FPlateBeamPlateBoltsBolted { get; set; }

        /// <summary>
        /// Flange Plate - Beam bolt Name
        /// </summary>
        [Descriptor]
        public string FPlateBeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// Rows of Bolts in Flange Plates - Beam connection
        /// </summary>
        [Descriptor]
        public int FPlateBeamPlateBoltsNrow { get; set; }

        /// <summary>
        /// Horizontal bolt spacing in FlangePlate - Beam connection
        /// </summary>
        [Descriptor]
        public Quantity FPlateBeamPlateBoltsSpah { get; set; }

        /// <summary>
        /// Vertical bolt spacing in FlangePlate - Beam connection
        /// </summary>
        [Descriptor]
        public Quantity FPlateBeamPlateBoltsSpav { get; set; }

        /// <summary>
        /// Vertical Bolt Edge Distance Top Flange Plate
        /// </summary>
        [Descriptor]
        public Quantity FPlateTopFPlateLev { get; set; }

        /// <summary>
        /// Horizontal Bolt-edge Distance for Top Flange Plate
        /// </summary>
        [Descriptor]
        public Quantity FPlateTopFPlateLeh { get; set; }

        /// <summary>
        /// Distance from Beam  Edge to Flange Plate-edge
        /// </summary>
        [Descriptor]
        public Quantity FPlateTopef { get; set; }

        /// <summary>
        /// Vertical Bolt Edge Distance for Bottom Flange Plate
        /// </summary>
        [Descriptor]
        public Quantity FPlateBottomFPlateLev { get; set; }

        /// <summary>
        /// Horizontal Bolt Edge Distance for Bottom Flange Plate
        /// </summary>
        [Descriptor]
        public Quantity FPlateBottomFPlateLeh { get; set; }

        /// <summary>
        /// Distance from Beam  Edge to Flange Plate-edge
        /// </summary>
        [Descriptor]
        public Quantity FPlateBotef { get; set; }

        /// <summary>
        /// Beam-Flange Plate Bolt's Hole Type
        /// </summary>
        [Descriptor]
        public HoleTypes FPBeamPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Beam-Flange Plate Bolt's Slotted Direction
        /// </summary>
        [Descriptor]
        public SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Top F-Plate Bolt's Hole Type
        /// </summary>
        [Descriptor]
        public HoleTypes TopFPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Top Flange Plate Bolt's Slot direction
        /// </summary>
        [Descriptor]
        public SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Flange Plate Bolt's Hole Type
        /// </summary>
        [Descriptor]
        public HoleTypes BottomFPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Flange Plate Bolt's Slotted Direction
        /// </summary>
        [Descriptor]
        public SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Weld Type for Beam Flange Plate
        /// </summary>
        [Descriptor]
        public string FPlateBeamPlateWeldsWeld { get; set; }

        /// <summary>
        /// Arrangement of fillet welds between Beam & Flange Plate
        /// </summary>
        [Descriptor]
        public FilletArrangeType FPlateArrangeF { get; set; }

        /// <summary>
        /// Weld Size between Beam Flange and Top Flange Plate
        /// </summary>
        [Descriptor]
        public Quantity FPlateBeamPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// Weld Size between Beam Flange and Bottom Flange Plate
        /// </summary>
        [Descriptor]
        public Quantity BottomFPlateWeldsWeldSize { get; set; }

        /// <summary>
        /// Weld Type for Support-Flange Plate
        /// </summary>
        [Descriptor]
        public string MemberPlateWeldsWeld { get; set; }

        /// <summary>
        /// Support-Flange Plate's Weld size
        /// </summary>
        [Descriptor]
        public Quantity MemberPlateWeldsWeldSize { get; set; }

        #endregion

        #endregion
    }
}
