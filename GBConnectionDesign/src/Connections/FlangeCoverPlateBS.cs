/*
 * Defines a flange-plated beam-splice connection that holds its design inputs as properties,
 * validates them by numeric data ID, and moves them between the user model, a design joint and
 * persisted storage. Each input has a data ID, and IsActive decides which IDs matter from the
 * current connection type, row count and hole types; EqualData, AcquireData and
 * ObtainEditionVariableData consult it before touching a value. The constructor stores the
 * database, fills defaults and creates the loads table. Defaults, validation and AssingData all
 * resolve section, material, bolt and weld names through that database. AssingData pushes the
 * values into a FlangePlateBSJoint and asks it to update, AcquireData copies active values back,
 * and Save and Load write and read the same keys in the same order, with enums stored as integers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;
using General.DataRepository;
using Bentley.Structural;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// The attributes register the class with the connection framework. ModelAttribute names the
    /// model joint and design-support interfaces it accepts, and DesignAttribute names
    /// FlangePlateBSJoint and DesignParametersGB, the exact types that AssingData and AcquireData
    /// cast their arguments to.
    /// </summary>
    [ConnectionAttribute(@"Bentley.GB.FlangeCoverPlateBS", "FCP", "FlangeCoverPlateGB.html", "{0EDB9013-1B73-43D1-8DEA-AB5B1B0F5C0E}")]
    [GBConnection("Moment", "BeamSplice", "Flange-plated")]
    [ModelAttribute(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamGB))]
    [DesignAttribute(typeof(FlangePlateBSJoint), typeof(DesignParametersGB))]
    public class FlangeCoverPlateBS : SteelConnectionElements.SteelConnection, IFlangeCoverPlateBS
    {
        /// <summary>
        /// Database handed to the constructor. It supplies default names, is queried by HasError to
        /// check that names exist, and resolves names into section, material, bolt and weld objects
        /// in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Copies the loads table only. CopyDataTo calls this after copying every scalar property,
        /// so the target ends with the same loads as this instance.
        /// </summary>
        private void CopySpreadsheetsTo(IFlangeCoverPlateBS Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every input back to its starting value. The defaults describe a bolted splice with
        /// a 2 by 4 bolt group at 75 mm spacing, 60 mm edge distances and 225 x 115 x 10 mm plates.
        /// With these values IDs 9, 10, 12, 13 and 33 are inactive and IDs 16 to 27, 29 and 31 are
        /// active, while 28, 30 and 32 stay off because the hole types are standard.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
        // Calls the base reset directly rather than ResetToDefaults, because the override of
        // ResetToDefaults calls back into this method and would recurse without end.
        base.ResetToDefaults();
        this.ShearedEdges = true;
        this.SeismicProvisions = false;
        // Section, material, bolt and weld defaults are taken by name from the database's
        // defaults, so mDatabase must already be assigned when this runs.
        this.Section = mDatabase.Sections.DefaultI.Name;
        this.BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
        this.Setback = Quantity.ParsePersistenceString("10 mm");
        this.HasDoublePlate = false;
        this.TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
        this.TopFPlateL = Quantity.ParsePersistenceString("225 mm");
        this.TopFPlateB = Quantity.ParsePersistenceString("115 mm");
        this.TopFPlateTp = Quantity.ParsePersistenceString("10 mm");
        this.BottomFPlateL = Quantity.ParsePersistenceString("225 mm");
        this.BottomFPlateB = Quantity.ParsePersistenceString("115 mm");
        this.BottomFPlateTp = Quantity.ParsePersistenceString("10 mm");
        // The connection type chosen here drives most of IsActive, switching between the bolted
        // set of inputs and the welded set.
        this.FPlatedBeamPlateBoltsBolted = ConnectionTypes.Bolted;
        this.FPlatedBeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
        this.FPlatedBeamPlateBoltsNcol = 2;
        this.FPlatedBeamPlateBoltsNrow = 4;
        this.FPlatedBeamPlateBoltsSpah = Quantity.ParsePersistenceString("75 mm");
        this.FPlatedBeamPlateBoltsSpav = Quantity.ParsePersistenceString("75 mm");
        this.FPlatedTopFPlateLev = Quantity.ParsePersistenceString("60 mm");
        this.FPlatedTopFPlateLeh = Quantity.ParsePersistenceString("60 mm");
        this.FPlatedTopef = Quantity.ParsePersistenceString("75 mm");
        this.FPlatedBottomFPlateLev = Quantity.ParsePersistenceString("60 mm");
        this.FPlatedBottomFPlateLeh = Quantity.ParsePersistenceString("60 mm");
        this.FPlatedBotef = Quantity.ParsePersistenceString("75 mm");
        // Standard holes leave the slot-direction inputs (IDs 28, 30 and 32) inactive. The slot
        // directions are still given a value so they hold one if a slotted hole type is chosen
        // later.
        this.FPBeamPlateBoltsBoltHT = HoleTypes.Standard;
        this.FPBeamPlateBoltsBoltVertSlot = SlotDirection.Vertical;
        this.TopFPlateBoltsBoltHT = HoleTypes.Standard;
        this.TopFPlateBoltsBoltVertSlot = SlotDirection.Vertical;
        this.BottomFPlateBoltsBoltHT = HoleTypes.Standard;
        this.BottomFPlateBoltsBoltVertSlot = SlotDirection.Vertical;
        this.PlateWeldsWeld = mDatabase.Welds.Default.Name;
        }

        /// <summary>
        /// Reports 34 as the data count; the ID switches in this class use IDs 1 through 33.
        /// </summary>
        protected override int GetDataCount() { return 34; }

        /// <summary>
        /// Maps a data ID to its display label from the localized string table. Any ID without a
        /// case, including 0 and 34, yields an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return GBStrings.LABEL_RCL_0000000B;
                case 2: return GBStrings.LABEL_RCL_0000004D;
                case 3: return GBStrings.LABEL_RCL_000000A0;
                case 4: return GBStrings.LABEL_RCL_0000001A;
                case 5: return GBStrings.LABEL_RCL_0000001F;
                case 6: return GBStrings.LABEL_RCL_000000A1;
                case 7: return GBStrings.LABEL_RCL_000000A2;
                case 8: return GBStrings.LABEL_RCL_0000001F;
                case 9: return GBStrings.LABEL_RCL_000000A3;
                case 10: return GBStrings.LABEL_RCL_000000A4;
                case 11: return GBStrings.LABEL_RCL_000000A5;
                case 12: return GBStrings.LABEL_RCL_000000A6;
                case 13: return GBStrings.LABEL_RCL_000000A7;
                case 14: return GBStrings.LABEL_RCL_000000A8;
                case 15: return GBStrings.LABEL_RCL_00000020;
                case 16: return GBStrings.LABEL_RCL_0000005D;
                case 17: return GBStrings.LABEL_RCL_000000BD;
                case 18: return GBStrings.LABEL_RCL_000000A9;
                case 19: return GBStrings.LABEL_RCL_000000AA;
                case 20: return GBStrings.LABEL_RCL_000000AB;
                case 21: return GBStrings.LABEL_RCL_000000AC;
                case 22: return GBStrings.LABEL_RCL_000000AD;
                case 23: return GBStrings.LABEL_RCL_000000AE;
                case 24: return GBStrings.LABEL_RCL_000000AF;
                case 25: return GBStrings.LABEL_RCL_000000B0;
                case 26: return GBStrings.LABEL_RCL_000000B1;
                case 27: return GBStrings.LABEL_RCL_00000065;
                case 28: return GBStrings.LABEL_RCL_00000066;
                case 29: return GBStrings.LABEL_RCL_000000B2;
                case 30: return GBStrings.LABEL_RCL_000000B3;
                case 31: return GBStrings.LABEL_RCL_000000B4;
                case 32: return GBStrings.LABEL_RCL_000000B5;
                case 33: return GBStrings.LABEL_RCL_000000B6;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns an error code for the given data ID, or null when the value passes or the ID has
        /// no check. Name fields go through the same chain: 40 when blank, 41 when the database
        /// lookup returns null, then a type-specific code when the entry is the wrong kind. Numeric
        /// checks are written as !(x &gt; 0), so a NaN value fails as well as zero or a negative
        /// one.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
            case 4:
                if (string.IsNullOrWhiteSpace(Section)) return 40;
                if (mDatabase.Sections[Section] == null) return 41;
                // An existing section that is not I-shaped gets 22 rather than 41, because the
                // existence test has already passed.
                if (!MatchesShape(Section, SectionShapes.IBeam))
                    return 22;
                break;
            case 5:
                if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) return 40;
                if (mDatabase.Materials[BeamPlateMaterial] == null) return 41;
                if (!ValidMaterial(BeamPlateMaterial))
                    return 32;
                break;
            case 6:
                // Setback is the only length allowed to be zero: -5 mm gives 26, while 0 mm passes
                // and gives null.
                if (!(Setback.ToDouble() >= 0))
                    return 26;
                break;
            case 7:
                // Tracing the nested tests: with HasDoublePlate false nothing is returned. With it
                // true, the outer test reduces to the type not being bolted, so a double plate on
                // a welded connection gives 14.
                if (FPlatedBeamPlateBoltsBolted != ConnectionTypes.Bolted || !HasDoublePlate)
                    if (HasDoublePlate) return 14;
                break;
            case 8:
                if (string.IsNullOrWhiteSpace(TopFPlateMaterial)) return 40;
                if (mDatabase.Materials[TopFPlateMaterial] == null) return 41;
                if (!ValidMaterial(TopFPlateMaterial))
                    return 32;
                break;
            case 9:
                // Plate sizes and, further down, bolt counts, spacings and edge distances must be
                // strictly positive; 0 mm or a negative value gives 27.
                if (!(TopFPlateL.ToDouble() > 0)) return 27;
                break;
            case 10:
                if (!(TopFPlateB.ToDouble() > 0)) return 27;
                break;
            case 11:
                if (!(TopFPlateTp.ToDouble() > 0)) return 27;
                break;
            case 12:
                if (!(BottomFPlateL.ToDouble() > 0)) return 27;
                break;
            case 13:
                if (!(BottomFPlateB.ToDouble() > 0)) return 27;
                break;
            case 14:
                if (!(BottomFPlateTp.ToDouble() > 0)) return 27;
                break;
            case 16:
                if (string.IsNullOrWhiteSpace(FPlatedBeamPlateBoltsBolt)) return 40;
                if (mDatabase.Bolts[FPlatedBeamPlateBoltsBolt] == null) return 41;
                    // Bolt names follow the same 40/41 chain, with 34 when the database entry is
                    // not an acceptable bolt.
                    if (!ValidBolt(FPlatedBeamPlateBoltsBolt))
                        return 34;
                break;
            case 17:
                if (!(FPlatedBeamPlateBoltsNcol > 0)) return 27;
                break;
            case 18:
                if (!(FPlatedBeamPlateBoltsNrow > 0)) return 27;
                break;
            case 19:
                if (!(FPlatedBeamPlateBoltsSpah.ToDouble() > 0)) return 27;
                break;
            case 20:
                if (!(FPlatedBeamPlateBoltsSpav.ToDouble() > 0)) return 27;
                break;
            case 21:
                if (!(FPlatedTopFPlateLev.ToDouble() > 0)) return 27;
                break;
            case 22:
                if (!(FPlatedTopFPlateLeh.ToDouble() > 0)) return 27;
                break;
            case 23:
                if (!(FPlatedTopef.ToDouble() > 0)) return 27;
                break;
            case 24:
                if (!(FPlatedBottomFPlateLev.ToDouble() > 0)) return 27;
                break;
            case 25:
                if (!(FPlatedBottomFPlateLeh.ToDouble() > 0)) return 27;
                break;
            case 26:
                if (!(FPlatedBotef.ToDouble() > 0)) return 27;
                break;
            case 33:
                if (string.IsNullOrWhiteSpace(PlateWeldsWeld)) return 40;
                if (mDatabase.Welds[PlateWeldsWeld] == null) return 41;
                    // Weld names use 33 as the final code when the entry is not an acceptable
                    // weld.
                    if (!ValidWelds(PlateWeldsWeld))
                        return 33;
                break;
            }
        // IDs with no case here, such as 2, 3, 15 and 27 to 32, never report an error.
        return null;
        }

        /// <summary>
        /// Order matters here. The database must be stored before AssignDefaultVariablesValue reads
        /// default names from it, and the loads table is created last. ResetToDefaults in this
        /// class does not recreate that table.
        /// </summary>
        public FlangeCoverPlateBS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsM3M2Ax("Loads");
        }

        /// <summary>
        /// Copies every input to another connection, base data first and the loads table last. The
        /// target must implement IFlangeCoverPlateBS, or the as cast gives null and the first
        /// assignment throws. Unlike EqualData and AcquireData, this copies all values whether or
        /// not their IDs are active.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            IFlangeCoverPlateBS t = Target as IFlangeCoverPlateBS;
            t.ShearedEdges = ShearedEdges;
            t.SeismicProvisions = SeismicProvisions;
            t.Section = Section;
            t.BeamPlateMaterial = BeamPlateMaterial;
            t.Setback = Setback;
            t.HasDoublePlate = HasDoublePlate;
            t.TopFPlateMaterial = TopFPlateMaterial;
            t.TopFPlateL = TopFPlateL;
            t.TopFPlateB = TopFPlateB;
            t.TopFPlateTp = TopFPlateTp;
            t.BottomFPlateL = BottomFPlateL;
            t.BottomFPlateB = BottomFPlateB;
            t.BottomFPlateTp = BottomFPlateTp;
            t.FPlatedBeamPlateBoltsBolted = FPlatedBeamPlateBoltsBolted;
            t.FPlatedBeamPlateBoltsBolt = FPlatedBeamPlateBoltsBolt;
            t.FPlatedBeamPlateBoltsNcol = FPlatedBeamPlateBoltsNcol;
            t.FPlatedBeamPlateBoltsNrow = FPlatedBeamPlateBoltsNrow;
            t.FPlatedBeamPlateBoltsSpah = FPlatedBeamPlateBoltsSpah;
            t.FPlatedBeamPlateBoltsSpav = FPlatedBeamPlateBoltsSpav;
            t.FPlatedTopFPlateLev = FPlatedTopFPlateLev;
            t.FPlatedTopFPlateLeh = FPlatedTopFPlateLeh;
            t.FPlatedTopef = FPlatedTopef;
            t.FPlatedBottomFPlateLev = FPlatedBottomFPlateLev;
            t.FPlatedBottomFPlateLeh = FPlatedBottomFPlateLeh;
            t.FPlatedBotef = FPlatedBotef;
            t.FPBeamPlateBoltsBoltHT = FPBeamPlateBoltsBoltHT;
            t.FPBeamPlateBoltsBoltVertSlot = FPBeamPlateBoltsBoltVertSlot;
            t.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
            t.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
            t.BottomFPlateBoltsBoltHT = BottomFPlateBoltsBoltHT;
            t.BottomFPlateBoltsBoltVertSlot = BottomFPlateBoltsBoltVertSlot;
            t.PlateWeldsWeld = PlateWeldsWeld;
            CopySpreadsheetsTo(t);
        }

        /// <summary>
        /// Decides whether a data ID is in use for the current inputs. Plate lengths and widths (9,
        /// 10, 12, 13) and the weld (33) apply only to welded connections. Bolt name, counts,
        /// spacings, edge distances and hole types (16 to 32) apply only to bolted ones, and ID 15
        /// is always inactive.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
            case 9:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
            case 10:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
            case 12:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
            case 13:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
            case 15:
                return false;
            case 16:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 17:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 18:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 19:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 20:
                // Vertical spacing only matters with more than one bolt row. When bolted, Nrow 1
                // returns false and the default of 4 returns true.
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted && FPlatedBeamPlateBoltsNrow>1;
            case 21:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 22:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 23:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 24:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 25:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 26:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 27:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 28:
                // A slot direction is active only when its bolt group is bolted and its hole type
                // is a long or short slot; a standard hole turns it off.
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted && (FPBeamPlateBoltsBoltHT == HoleTypes.LongSlot || FPBeamPlateBoltsBoltHT == HoleTypes.ShortSlot);
            case 29:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 30:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted && (TopFPlateBoltsBoltHT == HoleTypes.LongSlot || TopFPlateBoltsBoltHT == HoleTypes.ShortSlot);
            case 31:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted;
            case 32:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Bolted && (BottomFPlateBoltsBoltHT == HoleTypes.LongSlot || BottomFPlateBoltsBoltHT == HoleTypes.ShortSlot);
            case 33:
                return FPlatedBeamPlateBoltsBolted == ConnectionTypes.Welded;
                // Any ID not listed, including 1 to 8, 11 and 14, gets the base class's answer.
                default:return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares inputs with another FlangeCoverPlateBS, skipping any ID that is inactive under
        /// this instance's own state, so two connections that differ only in unused values count as
        /// equal. Name strings compare ordinally without regard to case, so the same section name
        /// in a different case still matches.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is FlangeCoverPlateBS)) return false;
            FlangeCoverPlateBS f = Other as FlangeCoverPlateBS;
            if (IsActive(2) && f.ShearedEdges != ShearedEdges) return false;
            if (IsActive(3) && f.SeismicProvisions != SeismicProvisions) return false;
            if (IsActive(4) && !f.Section.Equals(Section, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(5) && !f.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(6) && f.Setback != Setback) return false;
            if (IsActive(7) && f.HasDoublePlate != HasDoublePlate) return false;
            if (IsActive(8) && !f.TopFPlateMaterial.Equals(TopFPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && f.TopFPlateL != TopFPlateL) return false;
            if (IsActive(10) && f.TopFPlateB != TopFPlateB) return false;
            if (IsActive(11) && f.TopFPlateTp != TopFPlateTp) return false;
            if (IsActive(12) && f.BottomFPlateL != BottomFPlateL) return false;
            if (IsActive(13) && f.BottomFPlateB != BottomFPlateB) return false;
            if (IsActive(14) && f.BottomFPlateTp != BottomFPlateTp) return false;
            if (IsActive(15) && f.FPlatedBeamPlateBoltsBolted != FPlatedBeamPlateBoltsBolted) return false;
            if (IsActive(16) && !f.FPlatedBeamPlateBoltsBolt.Equals(FPlatedBeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(17) && f.FPlatedBeamPlateBoltsNcol != FPlatedBeamPlateBoltsNcol) return false;
            if (IsActive(18) && f.FPlatedBeamPlateBoltsNrow != FPlatedBeamPlateBoltsNrow) return false;
            if (IsActive(19) && f.FPlatedBeamPlateBoltsSpah != FPlatedBeamPlateBoltsSpah) return false;
            if (IsActive(20) && f.FPlatedBeamPlateBoltsSpav != FPlatedBeamPlateBoltsSpav) return false;
            if (IsActive(21) && f.FPlatedTopFPlateLev != FPlatedTopFPlateLev) return false;
            if (IsActive(22) && f.FPlatedTopFPlateLeh != FPlatedTopFPlateLeh) return false;
            if (IsActive(23) && f.FPlatedTopef != FPlatedTopef) return false;
            if (IsActive(24) && f.FPlatedBottomFPlateLev != FPlatedBottomFPlateLev) return false;
            if (IsActive(25) && f.FPlatedBottomFPlateLeh != FPlatedBottomFPlateLeh) return false;
            if (IsActive(26) && f.FPlatedBotef != FPlatedBotef) return false;
            if (IsActive(27) && f.FPBeamPlateBoltsBoltHT != FPBeamPlateBoltsBoltHT) return false;
            if (IsActive(28) && f.FPBeamPlateBoltsBoltVertSlot != FPBeamPlateBoltsBoltVertSlot) return false;
            if (IsActive(29) && f.TopFPlateBoltsBoltHT != TopFPlateBoltsBoltHT) return false;
            if (IsActive(30) && f.TopFPlateBoltsBoltVertSlot != TopFPlateBoltsBoltVertSlot) return false;
            if (IsActive(31) && f.BottomFPlateBoltsBoltHT != BottomFPlateBoltsBoltHT) return false;
            if (IsActive(32) && f.BottomFPlateBoltsBoltVertSlot != BottomFPlateBoltsBoltVertSlot) return false;
            if (IsActive(33) && !f.PlateWeldsWeld.Equals(PlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            FlangePlateBSJoint joint = Joint as FlangePlateBSJoint;
            DesignParametersGB designParameters = DesignParameters as DesignParametersGB;
            joint.BeamConnectionType = FPlatedBeamPlateBoltsBolted;
            joint.BeamSection = mDatabase.Sections[Section];
            joint.BeamPlateNCol = FPlatedBeamPlateBoltsNcol;
            joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            joint.Setback = Setback.ToDouble();
            joint.HasDoublePlate = HasDoublePlate;
            joint.BeamPlateNrow = FPlatedBeamPlateBoltsNrow;
            joint.BeamPlateSpaH = FPlatedBeamPlateBoltsSpah.ToDouble();
            joint.BeamPlateSpaV = FPlatedBeamPlateBoltsSpav.ToDouble();
            joint.TopPlateLeV = FPlatedTopFPlateLev.ToDouble();
            joint.TopPlateLeH = FPlatedTopFPlateLeh.ToDouble();
            joint.TopLongDistToEdge = FPlatedTopef.ToDouble();
            joint.BottomPlateLeV = FPlatedBottomFPlateLev.ToDouble();
            joint.BottomPlateLeH = FPlatedBottomFPlateLeh.ToDouble();
            joint.BottomLongDistToEdge = FPlatedBotef.ToDouble();
            joint.BeamHoleType = FPBeamPlateBoltsBoltHT;
            joint.BeamVertSlot = FPBeamPlateBoltsBoltVertSlot;
            joint.TopPlateHoleType = TopFPlateBoltsBoltHT;
            joint.TopPlateVertSlot = TopFPlateBoltsBoltVertSlot;
            joint.BottomPlateHoleType = BottomFPlateBoltsBoltHT;
            joint.BottomPlateVertSlot = BottomFPlateBoltsBoltVertSlot;
            if (designParameters != null) designParameters.ShearedEdges = ShearedEdges;
            if (designParameters != null) designParameters.SeismicProvisions = SeismicProvisions;
            // Only TopFPlateMaterial feeds PlateMaterial; the class has no separate bottom plate
            // material input.
            joint.PlateMaterial = mDatabase.Materials[TopFPlateMaterial];
            joint.TopPlateLength = TopFPlateL.ToDouble();
            joint.TopPlateWidth = TopFPlateB.ToDouble();
            joint.TopPlateThickness = TopFPlateTp.ToDouble();
            joint.BottomPlateLength = BottomFPlateL.ToDouble();
            joint.BottomPlateWidth = BottomFPlateB.ToDouble();
            joint.BottomPlateThickness = BottomFPlateTp.ToDouble();
            // A name missing from the database sets these objects to null; HasError reports such
            // names with code 41.
            joint.BoltsBeam = mDatabase.Bolts[FPlatedBeamPlateBoltsBolt];
            joint.WeldsBeam = mDatabase.Welds[PlateWeldsWeld];
            // Called only after every field is assigned, so the joint updates from the complete
            // set of inputs.
            joint.UpdateData();
        }

/// <summary>
/// Reads design results back from the joint into the inputs, but only for IDs active under the
/// current state. Named objects are copied by name and only when the joint holds one, so a null
/// object leaves the old name in place. Lengths are rebuilt with Quantity.FromSample, passing the
/// current property as the sample.
/// </summary>
public override void AcquireData(Joint Joint, object DesignParameters)
{
FlangePlateBSJoint joint = Joint as FlangePlateBSJoint;
if (IsActive(4) && joint.BeamSection != null) Section = joint.BeamSection.Name;
if (IsActive(5) && joint.BeamMaterial != null) BeamPlateMaterial = joint.BeamMaterial.Name;
if (IsActive(6)) Setback = Quantity.FromSample(joint.Setback, Setback);
if (IsActive(7)) HasDoublePlate = joint.HasDoublePlate;
if (IsActive(8) && joint.PlateMaterial != null) TopFPlateMaterial = joint.PlateMaterial.Name;
if (IsActive(9)) TopFPlateL = Quantity.FromSample(joint.TopPlateLength, TopFPlateL);
if (IsActive(10)) TopFPlateB = Quantity.FromSample(joint.TopPlateWidth, TopFPlateB);
if (IsActive(11)) TopFPlateTp = Quantity.FromSample(joint.TopPlateThickness, TopFPlateTp);
if (IsActive(12)) BottomFPlateL = Quantity.FromSample(joint.BottomPlateLength, BottomFPlateL);
if (IsActive(13)) BottomFPlateB = Quantity.FromSample(joint.BottomPlateWidth, BottomFPlateB);
if (IsActive(14)) BottomFPlateTp = Quantity.FromSample(joint.BottomPlateThickness, BottomFPlateTp);
if (IsActive(15)) FPlatedBeamPlateBoltsBolted = joint.BeamConnectionType;
if (IsActive(16) && joint.BoltsBeam != null) FPlatedBeamPlateBoltsBolt = joint.BoltsBeam.Name;
if (IsActive(17)) FPlatedBeamPlateBoltsNcol = joint.BeamPlateNCol;
// Rows are read before the vertical spacing is checked, so IsActive(20) sees the joint's row
// count. If the joint returns 1 row, the spacing is not read back.
if (IsActive(18)) FPlatedBeamPlateBoltsNrow = joint.BeamPlateNrow;
if (IsActive(19)) FPlatedBeamPlateBoltsSpah = Quantity.FromSample(joint.BeamPlateSpaH, FPlatedBeamPlateBoltsSpah);
if (IsActive(20)) FPlatedBeamPlateBoltsSpav = Quantity.FromSample(joint.BeamPlateSpaV, FPlatedBeamPlateBoltsSpav);
if (IsActive(21)) FPlatedTopFPlateLev = Quantity.FromSample(joint.TopPlateLeV, FPlatedTopFPlateLev);
if (IsActive(22)) FPlatedTopFPlateLeh = Quantity.FromSample(joint.TopPlateLeH, FPlatedTopFPlateLeh);
if (IsActive(23)) FPlatedTopef = Quantity.FromSample(joint.TopLongDistToEdge, FPlatedTopef);
if (IsActive(24)) FPlatedBottomFPlateLev = Quantity.FromSample(joint.BottomPlateLeV, FPlatedBottomFPlateLev);
if (IsActive(25)) FPlatedBottomFPlateLeh = Quantity.FromSample(joint.BottomPlateLeH, FPlatedBottomFPlateLeh);
if (IsActive(26)) FPlatedBotef = Quantity.FromSample(joint.BottomLongDistToEdge, FPlatedBotef);
// Each hole type is read before its slot direction, so IsActive(28), (30) and (32) see the newly
// read hole type.
if (IsActive(27)) FPBeamPlateBoltsBoltHT = joint.BeamHoleType;
if (IsActive(28)) FPBeamPlateBoltsBoltVertSlot = joint.BeamVertSlot;
if (IsActive(29)) TopFPlateBoltsBoltHT = joint.TopPlateHoleType;
if (IsActive(30)) TopFPlateBoltsBoltVertSlot = joint.TopPlateVertSlot;
if (IsActive(31)) BottomFPlateBoltsBoltHT = joint.BottomPlateHoleType;
if (IsActive(32)) BottomFPlateBoltsBoltVertSlot = joint.BottomPlateVertSlot;
if (IsActive(33) && joint.WeldsBeam != null) PlateWeldsWeld = joint.WeldsBeam.Name;
}

        /// <summary>
        /// Restores defaults through the same routine the constructor uses; this method does not
        /// recreate the loads table.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes base data, then the loads table, then one entry per input under a key equal to
        /// its property name. Quantities go through QuantityRepositoryTools and enums are written
        /// as integers, so Load must use the same keys and cast the integers back.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("SeismicProvisions", SeismicProvisions);
            Data.Write("Section", Section);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("HasDoublePlate", HasDoublePlate);
            Data.Write("TopFPlateMaterial", TopFPlateMaterial);
            QuantityRepositoryTools.Write(Data, "TopFPlateL", TopFPlateL);
            QuantityRepositoryTools.Write(Data, "TopFPlateB", TopFPlateB);
            QuantityRepositoryTools.Write(Data, "TopFPlateTp", TopFPlateTp);
            QuantityRepositoryTools.Write(Data, "BottomFPlateL", BottomFPlateL);
            QuantityRepositoryTools.Write(Data, "BottomFPlateB", BottomFPlateB);
            QuantityRepositoryTools.Write(Data, "BottomFPlateTp", BottomFPlateTp);
            Data.Write("FPlatedBeamPlateBoltsBolted", (int)FPlatedBeamPlateBoltsBolted);
            Data.Write("FPlatedBeamPlateBoltsBolt", FPlatedBeamPlateBoltsBolt);
            Data.Write("FPlatedBeamPlateBoltsNcol", FPlatedBeamPlateBoltsNcol);
            Data.Write("FPlatedBeamPlateBoltsNrow", FPlatedBeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "FPlatedBeamPlateBoltsSpah", FPlatedBeamPlateBoltsSpah);
            QuantityRepositoryTools.Write(Data, "FPlatedBeamPlateBoltsSpav", FPlatedBeamPlateBoltsSpav);
            QuantityRepositoryTools.Write(Data, "FPlatedTopFPlateLev", FPlatedTopFPlateLev);
            QuantityRepositoryTools.Write(Data, "FPlatedTopFPlateLeh", FPlatedTopFPlateLeh);
            QuantityRepositoryTools.Write(Data, "FPlatedTopef", FPlatedTopef);
            QuantityRepositoryTools.Write(Data, "FPlatedBottomFPlateLev", FPlatedBottomFPlateLev);
            QuantityRepositoryTools.Write(Data, "FPlatedBottomFPlateLeh", FPlatedBottomFPlateLeh);
            QuantityRepositoryTools.Write(Data, "FPlatedBotef", FPlatedBotef);
            Data.Write("FPBeamPlateBoltsBoltHT", (int)FPBeamPlateBoltsBoltHT);
            Data.Write("FPBeamPlateBoltsBoltVertSlot", (int)FPBeamPlateBoltsBoltVertSlot);
            Data.Write("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
            Data.Write("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
            Data.Write("BottomFPlateBoltsBoltHT", (int)BottomFPlateBoltsBoltHT);
            Data.Write("BottomFPlateBoltsBoltVertSlot", (int)BottomFPlateBoltsBoltVertSlot);
            Data.Write("PlateWeldsWeld", PlateWeldsWeld);
        }

        /// <summary>
        /// Mirrors Save with the same keys in the same order. Each read passes the current value as
        /// the second argument, which after construction is the default from
        /// AssignDefaultVariablesValue. Integer values are cast back to their enums without a range
        /// check, so any stored number becomes an enum value of that type.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
            Section = Data.Read("Section", Section);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            HasDoublePlate = Data.Read("HasDoublePlate", HasDoublePlate);
            TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
            TopFPlateL = QuantityRepositoryTools.Read(Data, "TopFPlateL", TopFPlateL);
            TopFPlateB = QuantityRepositoryTools.Read(Data, "TopFPlateB", TopFPlateB);
            TopFPlateTp = QuantityRepositoryTools.Read(Data, "TopFPlateTp", TopFPlateTp);
            BottomFPlateL = QuantityRepositoryTools.Read(Data, "BottomFPlateL", BottomFPlateL);
            BottomFPlateB = QuantityRepositoryTools.Read(Data, "BottomFPlateB", BottomFPlateB);
            BottomFPlateTp = QuantityRepositoryTools.Read(Data, "BottomFPlateTp", BottomFPlateTp);
            FPlatedBeamPlateBoltsBolted = (ConnectionTypes) Data.Read("FPlatedBeamPlateBoltsBolted", (int) FPlatedBeamPlateBoltsBolted);
            FPlatedBeamPlateBoltsBolt = Data.Read("FPlatedBeamPlateBoltsBolt", FPlatedBeamPlateBoltsBolt);
            FPlatedBeamPlateBoltsNcol = Data.Read("FPlatedBeamPlateBoltsNcol", FPlatedBeamPlateBoltsNcol);
            FPlatedBeamPlateBoltsNrow = Data.Read("FPlatedBeamPlateBoltsNrow", FPlatedBeamPlateBoltsNrow);
            FPlatedBeamPlateBoltsSpah = QuantityRepositoryTools.Read(Data, "FPlatedBeamPlateBoltsSpah", FPlatedBeamPlateBoltsSpah);
            FPlatedBeamPlateBoltsSpav = QuantityRepositoryTools.Read(Data, "FPlatedBeamPlateBoltsSpav", FPlatedBeamPlateBoltsSpav);
            FPlatedTopFPlateLev = QuantityRepositoryTools.Read(Data, "FPlatedTopFPlateLev", FPlatedTopFPlateLev);
            FPlatedTopFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlatedTopFPlateLeh", FPlatedTopFPlateLeh);
            FPlatedTopef = QuantityRepositoryTools.Read(Data, "FPlatedTopef", FPlatedTopef);
            FPlatedBottomFPlateLev = QuantityRepositoryTools.Read(Data, "FPlatedBottomFPlateLev", FPlatedBottomFPlateLev);
            FPlatedBottomFPlateLeh = QuantityRepositoryTools.Read(Data, "FPlatedBottomFPlateLeh", FPlatedBottomFPlateLeh);
            FPlatedBotef = QuantityRepositoryTools.Read(Data, "FPlatedBotef", FPlatedBotef);
            FPBeamPlateBoltsBoltHT = (HoleTypes) Data.Read("FPBeamPlateBoltsBoltHT", (int) FPBeamPlateBoltsBoltHT);
            FPBeamPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("FPBeamPlateBoltsBoltVertSlot", (int) FPBeamPlateBoltsBoltVertSlot);
            TopFPlateBoltsBoltHT = (HoleTypes) Data.Read("TopFPlateBoltsBoltHT", (int) TopFPlateBoltsBoltHT);
            TopFPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("TopFPlateBoltsBoltVertSlot", (int) TopFPlateBoltsBoltVertSlot);
            BottomFPlateBoltsBoltHT = (HoleTypes) Data.Read("BottomFPlateBoltsBoltHT", (int) BottomFPlateBoltsBoltHT);
            BottomFPlateBoltsBoltVertSlot = (SlotDirection) Data.Read("BottomFPlateBoltsBoltVertSlot", (int) BottomFPlateBoltsBoltVertSlot);
            PlateWeldsWeld = Data.Read("PlateWeldsWeld", PlateWeldsWeld);
        }

        /// <summary>
        /// Returns the ID and display text of one input for a given location and variable code.
        /// Locations 1 and 2 both expose only the section (code 15) and beam material (16), while
        /// location 0 covers setback, plate sizes and material, bolts, spacings, edge distances and
        /// hole settings. An unknown location or code throws ArgumentException. A known code whose
        /// ID is inactive falls through to an invalid result; for example, location 0 with code 515
        /// on a bolted connection finds IsActive(9) false and returns CreateAsInvalid.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                case 1:
                    switch (VariableName)
                    {
                        case 15: if (IsActive(4)) return new EditionVariableData(4, Section); break;
                        case 16: if (IsActive(5)) return new EditionVariableData(5, BeamPlateMaterial); break;
                        default:
                            throw new ArgumentException();
                    } break;
                case 2:
                    switch (VariableName)
                    {
                        case 15: if (IsActive(4)) return new EditionVariableData(4, Section); break;
                        case 16: if (IsActive(5)) return new EditionVariableData(5, BeamPlateMaterial); break;
                        default:
                            throw new ArgumentException();
                    } break;
                case 0:
                    switch (VariableName)
                    {
                        // Quantities are shown in the current unit system through
                        // ToUnitSystem().ToSmartString(), and the enum values further down are
                        // turned into text with LanguageReport.Description.
                        case 14: if (IsActive(6)) return new EditionVariableData(6, Setback.ToUnitSystem().ToSmartString()); break;
                        case 501: if (IsActive(8)) return new EditionVariableData(8, TopFPlateMaterial); break;
                        case 515: if (IsActive(9)) return new EditionVariableData(9, TopFPlateL.ToUnitSystem().ToSmartString()); break;
                        case 516: if (IsActive(10)) return new EditionVariableData(10, TopFPlateB.ToUnitSystem().ToSmartString()); break;
                        case 517: if (IsActive(11)) return new EditionVariableData(11, TopFPlateTp.ToUnitSystem().ToSmartString()); break;
                        case 544: if (IsActive(12)) return new EditionVariableData(12, BottomFPlateL.ToUnitSystem().ToSmartString()); break;
                        case 545: if (IsActive(13)) return new EditionVariableData(13, BottomFPlateB.ToUnitSystem().ToSmartString()); break;
                        case 546: if (IsActive(14)) return new EditionVariableData(14, BottomFPlateTp.ToUnitSystem().ToSmartString()); break;
                        case 508: if (IsActive(16)) return new EditionVariableData(16, FPlatedBeamPlateBoltsBolt); break;
                        case 503: if (IsActive(19)) return new EditionVariableData(19, FPlatedBeamPlateBoltsSpah.ToUnitSystem().ToSmartString()); break;
                        case 502: if (IsActive(20)) return new EditionVariableData(20, FPlatedBeamPlateBoltsSpav.ToUnitSystem().ToSmartString()); break;
                        case 506: if (IsActive(21)) return new EditionVariableData(21, FPlatedTopFPlateLev.ToUnitSystem().ToSmartString()); break;
                        case 507: if (IsActive(22)) return new EditionVariableData(22, FPlatedTopFPlateLeh.ToUnitSystem().ToSmartString()); break;
                        case 518: if (IsActive(23)) return new EditionVariableData(23, FPlatedTopef.ToUnitSystem().ToSmartString()); break;
                        case 535: if (IsActive(24)) return new EditionVariableData(24, FPlatedBottomFPlateLev.ToUnitSystem().ToSmartString()); break;
                        case 536: if (IsActive(25)) return new EditionVariableData(25, FPlatedBottomFPlateLeh.ToUnitSystem().ToSmartString()); break;
                        case 547: if (IsActive(26)) return new EditionVariableData(26, FPlatedBotef.ToUnitSystem().ToSmartString()); break;
                        case 509: if (IsActive(27)) return new EditionVariableData(27, global::GBConnectionDesign.LanguageStrings.LanguageReport.Description(FPBeamPlateBoltsBoltHT)); break;
                        case 510: if (IsActive(28)) return new EditionVariableData(28, global::GBConnectionDesign.LanguageStrings.LanguageReport.Description(FPBeamPlateBoltsBoltVertSlot)); break;
                        case 511: if (IsActive(29)) return new EditionVariableData(29, global::GBConnectionDesign.LanguageStrings.LanguageReport.Description(TopFPlateBoltsBoltHT)); break;
                        case 512: if (IsActive(30)) return new EditionVariableData(30, global::GBConnectionDesign.LanguageStrings.LanguageReport.Description(TopFPlateBoltsBoltVertSlot)); break;
                        case 540: if (IsActive(31)) return new EditionVariableData(31, global::GBConnectionDesign.LanguageStrings.LanguageReport.Description(BottomFPlateBoltsBoltHT)); break;
                        case 541: if (IsActive(32)) return new EditionVariableData(32, global::GBConnectionDesign.LanguageStrings.LanguageReport.Description(BottomFPlateBoltsBoltVertSlot)); break;
                        default:
                            throw new ArgumentException();
                    } break;
                default:
                    throw new ArgumentException();
            }
            // Reached only when the requested ID is inactive; every other path has already
            // returned or thrown.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Takes the section, material and setback from the right beam of a beam-splice model
        /// joint, and changes nothing if RightBeam is null. The model joint must be an
        /// IModelJointBeamSplice, or the cast yields null and reading RightBeam throws.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamSplice joint = ModelJoint as IModelJointBeamSplice;
if (joint.RightBeam !=null) Section = joint.RightBeam.Section;
if (joint.RightBeam !=null) BeamPlateMaterial = joint.RightBeam.Material;
if (joint.RightBeam !=null) Setback = Quantity.FromSample(joint.RightBeam.SetBack,Setback);
        }

        /// <summary>
        /// Returns HasDoublePlate. Together with GBFlangeCoverPlateBSBolted_Visible it forms a pair
        /// in which exactly one is true at any time.
        /// </summary>
        public bool GBFlangeCoverPlateBSBoltedDoublePlate_Visible()
        {
            return HasDoublePlate;
        }

        /// <summary>
        /// Returns the opposite of HasDoublePlate, so the single-plate bolted view shows whenever
        /// the double-plate one does not.
        /// </summary>
        public bool GBFlangeCoverPlateBSBolted_Visible()
        {
            return !HasDoublePlate;
        }


        /// <summary>
        /// Checks a model joint and returns the code of every failed rule, giving true only when
        /// the list is empty. For example, a non-prismatic joint that is not fixed returns false
        /// with Errors {11, 17}, and when both beams have angles code 8 appears twice. The joint
        /// must be a beam splice with both beams present, since the members are read without null
        /// checks.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var modelJoint = ModelJoint as IModelJointBeamSplice;
            var designParameters = ModelJoint.DesignParameters;
            var err = new List<int>();
            if (!modelJoint.AreMembersPrismatic) err.Add(11);
            if (modelJoint.LeftBeam.HasAngles) err.Add(8);
            if (modelJoint.RightBeam.HasAngles) err.Add(8);
            if (!modelJoint.IsFixed) err.Add(17);
            if (!modelJoint.AreBeamsDepthsEqual) err.Add(4);
            Errors = err.ToArray();
            return err.Count == 0;
        }

        /// <summary>
        /// Loads table created in the constructor; only this class can replace it. It is copied,
        /// saved and loaded along with the scalar inputs.
        /// </summary>
        [DescriptorAttribute]
        public LoadsM3M2Ax Loads { get; private set; }
        [DescriptorAttribute]
        public bool ShearedEdges { get; set; }
        [DescriptorAttribute]
        public bool SeismicProvisions { get; set; }
        [DescriptorAttribute]
        public string Section { get; set; }
        [DescriptorAttribute]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Setback length. It may be zero but not negative, and AssignModelData takes it from the
        /// right beam.
        /// </summary>
        [DescriptorAttribute]
        public Quantity Setback { get; set; }
        [DescriptorAttribute]
        public bool HasDoublePlate { get; set; }
        /// <summary>
        /// Material name that AssingData resolves into PlateMaterial, checked with the same
        /// 40/41/32 chain as the beam material.
        /// </summary>
        [DescriptorAttribute]
        public string TopFPlateMaterial { get; set; }
        [DescriptorAttribute]
        public Quantity TopFPlateL { get; set; }
        [DescriptorAttribute]
        public Quantity TopFPlateB { get; set; }
        [DescriptorAttribute]
        public Quantity TopFPlateTp { get; set; }
        [DescriptorAttribute]
        public Quantity BottomFPlateL { get; set; }
        [DescriptorAttribute]
        public Quantity BottomFPlateB { get; set; }
        [DescriptorAttribute]
        public Quantity BottomFPlateTp { get; set; }
        /// <summary>
        /// Bolted or welded; most IsActive decisions, and through them EqualData, AcquireData and
        /// the edition data, depend on this value.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes FPlatedBeamPlateBoltsBolted { get; set; }
        [DescriptorAttribute]
        public string FPlatedBeamPlateBoltsBolt { get; set; }
        [DescriptorAttribute]
        public int FPlatedBeamPlateBoltsNcol { get; set; }
        /// <summary>
        /// Bolt rows; any value above 1 activates the vertical spacing input.
        /// </summary>
        [DescriptorAttribute]
        public int FPlatedBeamPlateBoltsNrow { get; set; }
        [DescriptorAttribute]
        public Quantity FPlatedBeamPlateBoltsSpah { get; set; }
        [DescriptorAttribute]
        public Quantity FPlatedBeamPlateBoltsSpav { get; set; }
        [DescriptorAttribute]
        public Quantity FPlatedTopFPlateLev { get; set; }
        [DescriptorAttribute]
        public Quantity FPlatedTopFPlateLeh { get; set; }
        [DescriptorAttribute]
        public Quantity FPlatedTopef { get; set; }
        [DescriptorAttribute]
        public Quantity FPlatedBottomFPlateLev { get; set; }
        [DescriptorAttribute]
        public Quantity FPlatedBottomFPlateLeh { get; set; }
        [DescriptorAttribute]
        public Quantity FPlatedBotef { get; set; }
        /// <summary>
        /// Hole type for the beam-side bolts; LongSlot or ShortSlot activates the matching slot
        /// direction.
        /// </summary>
        [DescriptorAttribute]
        public HoleTypes FPBeamPlateBoltsBoltHT { get; set; }
        [DescriptorAttribute]
        public SlotDirection FPBeamPlateBoltsBoltVertSlot { get; set; }
        [DescriptorAttribute]
        public HoleTypes TopFPlateBoltsBoltHT { get; set; }
        [DescriptorAttribute]
        public SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }
        [DescriptorAttribute]
        public HoleTypes BottomFPlateBoltsBoltHT { get; set; }
        [DescriptorAttribute]
        public SlotDirection BottomFPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Weld name, active and validated only for welded connections.
        /// </summary>
        [DescriptorAttribute]
        public string PlateWeldsWeld { get; set; }
    }
}
