/*
 * Holds the inputs of a shear web-plate splice between a left and a right beam. Each side has its
 * own section, material, bolt or weld layout, edge distances and plate width, and the two sides
 * share plate thickness, plate material, position and weld setback. Every input has a numeric ID
 * from 1 to 40, and VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData must all use the same numbering. SymmetricalConnection and the two
 * per-side ConnectionTypes decide through IsActive which IDs are live, and equality, read-back and
 * edit values skip inactive IDs. AssingData resolves stored names through the connection database
 * into a BSShearPlateJoint, AcquireData reads joint values back, and Save and Load persist each
 * property under its own name.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Implementation of Shear plate GB steel connection
    /// </summary>
    [ConnectionAttribute("Bentley.GB.SPlateBSBS", "SP", "SPlateBSBS.html", "{E9D22ABE-29F1-4E70-ADC3-B9AD94E5864A}")]
    [GBConnection("Shear", "BeamSplice", "Shear web plate(s)")]
    [ModelAttribute(typeof(IModelJointBeamSplice), typeof(IModelJointDesignSupportBeamMomentGB))]
    [DesignAttribute(typeof(BSShearPlateJoint), typeof(DesignParametersGB))]
    public class SPlateBSBS: SteelConnection, ISPlateBSBS
    {
        /// <summary>
        /// Connection database used for defaults, for the HasError existence checks and for turning
        /// stored names into section, material, bolt and weld objects in AssingData. It must be
        /// assigned before AssignDefaultVariablesValue runs, because the defaults read from it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #region Copy & Default Data
        /// <summary>
        /// Copies the Loads contents into the target's own Loads object instead of replacing the
        /// target's reference. The target therefore keeps its instance, and it must already have a
        /// Loads, as every instance built by the constructor does.
        /// </summary>
        private void CopySpreadsheetsTo(ISPlateBSBS Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Puts every property except Loads back to a fixed starting state. Named items such as
        /// sections, materials, bolts and welds take the Name of the database default, so the
        /// stored names resolve through the same indexers that HasError and AssingData use.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base version explicitly. An unqualified ResetToDefaults() would dispatch
            // to this class's override, which calls this method again and would recurse without
            // end.
            base.ResetToDefaults();
            HoleDef = true;
            ShearedEdges = false;
            CenteredMembers = false;
            // Setback starts at 10 mm. HasError ID 5 accepts any non-negative value, so 0 mm would
            // also pass.
            Setback = Quantity.ParsePersistenceString("10 mm");
            LMemberSection = mDatabase.Sections.DefaultI.Name;
            LMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            RMemberSection = mDatabase.Sections.DefaultI.Name;
            RMemberPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PlateTp = Quantity.ParsePersistenceString("8 mm");
            LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SymmetricalConnection = true;
            PosC = ConnectionPosition.Top;
            DistTopEdge = Quantity.ParsePersistenceString("65 mm");
            PlateNp = false;
            WeldSetBack = Quantity.ParsePersistenceString("0 mm");
            LMemberPlateBoltsBolted = ConnectionTypes.Bolted;
            LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // The default layout is one column by two rows. Two rows is the smallest count
            // HasError IDs 20 and 32 accept, and with a single column IsActive hides the
            // horizontal spacing IDs 21 and 33.
            LMemberPlateBoltsNcol = 1;
            LMemberPlateBoltsNrow = 2;
            // 145 mm is kept as the horizontal spacing, but it stays inactive until Ncol is raised
            // above 1. Until then EqualData ignores it and AcquireData does not overwrite it.
            LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("145 mm");
            LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("75 mm");
            LPlateLev = Quantity.ParsePersistenceString("30 mm");
            LPlateLeh = Quantity.ParsePersistenceString("30 mm");
            LMemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
            // Weld size is a plain integer with no unit. HasError only requires it to be greater
            // than zero, which the default of 3 satisfies.
            LMemberPlateWeldsWeldD = 3;
            // The left longitudinal edge distance is sent to the joint as LeftLongDistToEdge.
            // IsActive ID 27 keeps it live when the left side is bolted or the connection is not
            // symmetrical.
            efL = Quantity.ParsePersistenceString("45 mm");
            LPlateB = Quantity.ParsePersistenceString("100 mm");
            // The right-side block repeats the left-side defaults value for value. Switching
            // SymmetricalConnection off therefore starts the right side with the same layout the
            // left side had by default.
            RMemberPlateBoltsBolted = ConnectionTypes.Bolted;
            RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            RMemberPlateBoltsNcol = 1;
            RMemberPlateBoltsNrow = 2;
            RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("145 mm");
            RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("75 mm");
            RPlateLev = Quantity.ParsePersistenceString("30 mm");
            RPlateLeh = Quantity.ParsePersistenceString("30 mm");
            RMemberPlateWeldsWeld = mDatabase.Welds.Default.Name;
            RMemberPlateWeldsWeldD = 3;
            efR = Quantity.ParsePersistenceString("45 mm");
            RPlateB = Quantity.ParsePersistenceString("100 mm");
        }
        #endregion

        #region SteelConnection
        /// <summary>
        /// Reports 41 data items to the base class. The IDs handled in VariableName, HasError,
        /// IsActive and EqualData run from 1 to 40.
        /// </summary>
        protected override int GetDataCount()
        {
            return 41;
        }
        /// <summary>
        /// Maps a data ID to its localized label. Any ID outside 1 to 40 yields String.Empty, so a
        /// caller cannot tell an unlabelled ID apart from an unknown one.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return GBStrings.LABEL_RCL_0000000B;
                case 2: return GBStrings.LABEL_RCL_000000D9;
                case 3: return GBStrings.LABEL_RCL_0000004D;
                case 4: return GBStrings.LABEL_RCL_00000073;
                case 5: return GBStrings.LABEL_RCL_00000053;
                case 6: return GBStrings.LABEL_RCL_00000129;
                case 7: return GBStrings.LABEL_RCL_0000012A;
                case 8: return GBStrings.LABEL_RCL_0000012B;
                case 9: return GBStrings.LABEL_RCL_0000012C;
                case 10: return GBStrings.LABEL_RCL_0000007C;
                case 11: return GBStrings.LABEL_RCL_000000DF;
                case 12: return GBStrings.LABEL_RCL_0000012D;
                case 13: return GBStrings.LABEL_RCL_0000012E;
                case 14: return GBStrings.LABEL_RCL_0000005C;
                case 15: return GBStrings.LABEL_RCL_0000012F;
                case 16: return GBStrings.LABEL_RCL_00000130;
                case 17: return GBStrings.LABEL_RCL_00000020;
                case 18: return GBStrings.LABEL_RCL_0000005D;
                case 19: return GBStrings.LABEL_RCL_0000005F;
                case 20: return GBStrings.LABEL_RCL_00000060;
                case 21: return GBStrings.LABEL_RCL_00000061;
                case 22: return GBStrings.LABEL_RCL_00000062;
                case 23: return GBStrings.LABEL_RCL_00000063;
                case 24: return GBStrings.LABEL_RCL_00000064;
                case 25: return GBStrings.LABEL_RCL_000000B6;
                case 26: return GBStrings.LABEL_RCL_00000131;
                case 27: return GBStrings.LABEL_RCL_00000132;
                case 28: return GBStrings.LABEL_RCL_00000133;
                // Right-side IDs 29 to 39 reuse the same labels as left-side IDs 17 to 27. Only
                // the plate-width IDs 28 and 40 have different labels, so the side is not visible
                // from the label alone.
                case 29: return GBStrings.LABEL_RCL_00000020;
                case 30: return GBStrings.LABEL_RCL_0000005D;
                case 31: return GBStrings.LABEL_RCL_0000005F;
                case 32: return GBStrings.LABEL_RCL_00000060;
                case 33: return GBStrings.LABEL_RCL_00000061;
                case 34: return GBStrings.LABEL_RCL_00000062;
                case 35: return GBStrings.LABEL_RCL_00000063;
                case 36: return GBStrings.LABEL_RCL_00000064;
                case 37: return GBStrings.LABEL_RCL_000000B6;
                case 38: return GBStrings.LABEL_RCL_00000131;
                case 39: return GBStrings.LABEL_RCL_00000132;
                case 40: return GBStrings.LABEL_RCL_00000134;
                default:
                    return String.Empty;
            }
        }
        /// <summary>
        /// Returns an error code for an invalid value of the given ID, or null when it has no
        /// complaint. It does not consult IsActive, so inactive inputs are still checked.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 5:
                    // The negated comparison also rejects NaN, because every comparison with NaN
                    // is false. Zero passes here, whereas the positive-only IDs such as 10 reject
                    // it.
                    if (!(Setback.ToDouble() >= 0d)) return 26;
                    break;
                case 6:
                    // The checks run in order: blank name, then database lookup, then shape.
                    // MatchesShape is therefore only reached for a name the database actually
                    // resolves, and a blank name reports 40 rather than 41.
                    if (string.IsNullOrWhiteSpace(LMemberSection)) return 40;
                    if (mDatabase.Sections[LMemberSection] == null) return 41;
                    if (!MatchesShape(LMemberSection, SectionShapes.IBeam)) return 22;
                    break;
                case 7:
                    if (string.IsNullOrWhiteSpace(LMemberPlateMaterial)) return 40;
                    if (mDatabase.Materials[LMemberPlateMaterial] == null) return 41;
                    if (!ValidMaterial(LMemberPlateMaterial)) return 32;
                    break;
                case 8:
                    if (string.IsNullOrWhiteSpace(RMemberSection)) return 40;
                    if (mDatabase.Sections[RMemberSection] == null) return 41;
                    if (!MatchesShape(RMemberSection, SectionShapes.IBeam)) return 22;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(RMemberPlateMaterial)) return 40;
                    if (mDatabase.Materials[RMemberPlateMaterial] == null) return 41;
                    if (!ValidMaterial(RMemberPlateMaterial)) return 32;
                    break;
                case 10:
                    // Every strictly-positive quantity check returns the same code 27, both here
                    // and for the spacings, edge distances, edge lengths and integer counts below.
                    // A value of 0 mm fails, and so does NaN.
                    if (!(PlateTp.ToDouble() > 0d)) return 27;
                    break;
                case 11:
                    if (string.IsNullOrWhiteSpace(LPlateMaterial)) return 40;
                    if (mDatabase.Materials[LPlateMaterial] == null) return 41;
                    if (!ValidMaterial(LPlateMaterial)) return 32;
                    break;
                case 14:
                    if (!(DistTopEdge.ToDouble() > 0d)) return 27;
                    break;
                case 16:
                    if (!(WeldSetBack.ToDouble() >= 0d)) return 26;
                    break;
                case 18:
                    if (string.IsNullOrWhiteSpace(LMemberPlateBoltsBolt)) return 40;
                    if (mDatabase.Bolts[LMemberPlateBoltsBolt] == null) return 41;
                    if (!ValidBolt(LMemberPlateBoltsBolt)) return 34;
                    break;
                case 19:
                    if (LMemberPlateBoltsNcol <= 0) return 27;
                    break;
                case 20:
                    // Rows must number at least two, because 1 fails. Columns, checked in the
                    // preceding case, only need to be at least one.
                    if (LMemberPlateBoltsNrow <= 1) return 23;
                    break;
                case 21:
                    if (!(LMemberPlateBoltsSpaH.ToDouble() > 0d)) return 27;
                    break;
                case 22:
                    if (!(LMemberPlateBoltsSpaV.ToDouble() > 0d)) return 27;
                    break;
                case 23:
                    if (!(LPlateLev.ToDouble() > 0d)) return 27;
                    break;
                case 24:
                    if (!(LPlateLeh.ToDouble() > 0d)) return 27;
                    break;
                case 25:
                    if (string.IsNullOrWhiteSpace(LMemberPlateWeldsWeld)) return 40;
                    if (mDatabase.Welds[LMemberPlateWeldsWeld] == null) return 41;
                    if (!ValidWelds(LMemberPlateWeldsWeld))
                        return 33;
                        break;
                case 26:
                    if (LMemberPlateWeldsWeldD <= 0) return 27;
                    break;
                case 27:
                    if (!(efL.ToDouble() > 0d)) return 27;
                    break;
                case 30:
                    if (string.IsNullOrWhiteSpace(RMemberPlateBoltsBolt)) return 40;
                    if (mDatabase.Bolts[RMemberPlateBoltsBolt] == null) return 41;
                    if (!ValidBolt(RMemberPlateBoltsBolt)) return 34;
                    break;
                case 31:
                    if (RMemberPlateBoltsNcol <= 0) return 27;
                    break;
                case 32:
                    if (RMemberPlateBoltsNrow <= 1) return 23;
                    break;
                case 33:
                    if (!(RMemberPlateBoltsSpaH.ToDouble() > 0d)) return 27;
                    break;
                case 34:
                    if (!(RMemberPlateBoltsSpaV.ToDouble() > 0d)) return 27;
                    break;
                case 35:
                    if (!(RPlateLev.ToDouble() > 0d)) return 27;
                    break;
                case 36:
                    if (!(RPlateLeh.ToDouble() > 0d)) return 27;
                    break;
                case 37:
                    if (string.IsNullOrWhiteSpace(RMemberPlateWeldsWeld)) return 40;
                    if (mDatabase.Welds[RMemberPlateWeldsWeld] == null) return 41;
                    if (!ValidWelds(RMemberPlateWeldsWeld)) return 33;
                    break;
                case 38:
                    if (RMemberPlateWeldsWeldD <= 0) return 27;
                    break;
                case 39:
                    if (!(efR.ToDouble() > 0d)) return 27;
                    break;
                default:
                    break;
            }

            // IDs with no case, namely 1 to 4, 12, 13, 15, 17, 28, 29 and 40, never report an
            // error. This covers the boolean flags, the position, both connection types and both
            // plate widths.
            return null;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Builds an instance with defaults already applied. The ID and database are forwarded to
        /// the base class, and the database is also kept locally.
        /// </summary>
        public SPlateBSBS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // This assignment must come before AssignDefaultVariablesValue, which dereferences
            // mDatabase for the default section, material, bolt and weld names.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            
            // Loads is created here and not in AssignDefaultVariablesValue. ResetToDefaults
            // therefore leaves the existing load data in place.
            Loads = new LoadsV2("Loads");
        }
        #endregion

        #region IConnection
        /// <summary>
        /// Copies every property to the target whether or not IsActive considers it live, unlike
        /// EqualData and AcquireData. The target is expected to implement ISPlateBSBS.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first, then this class's 39 properties, then the Loads contents.
            base.CopyDataTo(Target);

            var t = Target as ISPlateBSBS;
            t.HoleDef = HoleDef;
            t.ShearedEdges = ShearedEdges;
            t.CenteredMembers = CenteredMembers;
            t.Setback = Setback;
            t.LMemberSection = LMemberSection;
            t.LMemberPlateMaterial = LMemberPlateMaterial;
            t.RMemberSection = RMemberSection;
            t.RMemberPlateMaterial = RMemberPlateMaterial;
            t.PlateTp = PlateTp;
            t.LPlateMaterial = LPlateMaterial;
            t.SymmetricalConnection = SymmetricalConnection;
            t.PosC = PosC;
            t.DistTopEdge = DistTopEdge;
            t.PlateNp = PlateNp;
            t.WeldSetBack = WeldSetBack;
            t.LMemberPlateBoltsBolted = LMemberPlateBoltsBolted;
            t.LMemberPlateBoltsBolt = LMemberPlateBoltsBolt;
            t.LMemberPlateBoltsNcol = LMemberPlateBoltsNcol;
            t.LMemberPlateBoltsNrow = LMemberPlateBoltsNrow;
            t.LMemberPlateBoltsSpaH = LMemberPlateBoltsSpaH;
            t.LMemberPlateBoltsSpaV = LMemberPlateBoltsSpaV;
            t.LPlateLev = LPlateLev;
            t.LPlateLeh = LPlateLeh;
            t.LMemberPlateWeldsWeld = LMemberPlateWeldsWeld;
            t.LMemberPlateWeldsWeldD = LMemberPlateWeldsWeldD;
            t.efL = efL;
            t.LPlateB = LPlateB;
            t.RMemberPlateBoltsBolted = RMemberPlateBoltsBolted;
            t.RMemberPlateBoltsBolt = RMemberPlateBoltsBolt;
            t.RMemberPlateBoltsNcol = RMemberPlateBoltsNcol;
            t.RMemberPlateBoltsNrow = RMemberPlateBoltsNrow;
            t.RMemberPlateBoltsSpaH = RMemberPlateBoltsSpaH;
            t.RMemberPlateBoltsSpaV = RMemberPlateBoltsSpaV;
            t.RPlateLev = RPlateLev;
            t.RPlateLeh = RPlateLeh;
            t.RMemberPlateWeldsWeld = RMemberPlateWeldsWeld;
            t.RMemberPlateWeldsWeldD = RMemberPlateWeldsWeldD;
            t.efR = efR;
            t.RPlateB = RPlateB;

            // Loads goes last, into the target's existing Loads object.
            CopySpreadsheetsTo(t);

        }
        /// <summary>
        /// Decides which IDs are live from SymmetricalConnection, PosC, both connection types and
        /// the left and right column counts. With the defaults (symmetrical, both sides bolted, one
        /// column), IDs 18 to 20 and 22 to 24 plus 27 are live, while ID 21, all of 25 to 26 and 28
        /// to 40, and ID 14 are not.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // The distance to the top edge matters only when the position is Within. With the
                // default Top position, ID 14 is hidden.
                case 14: return this.PosC == ConnectionPosition.Within; 
                // WeldSetBack is live only in a non-symmetrical connection with at least one
                // welded side. CnxBSPlateW_Visible tests the same condition.
                case 16: return  (this.LMemberPlateBoltsBolted == ConnectionTypes.Welded  ||  this.RMemberPlateBoltsBolted  == ConnectionTypes.Welded )  &&  !this.SymmetricalConnection; 
                // Each side's connection-type ID depends on the other side's type. ID 17 needs the
                // right side bolted and ID 29 needs the left side bolted, both only when the
                // connection is not symmetrical.
                case 17: return  !this.SymmetricalConnection  && this.RMemberPlateBoltsBolted == ConnectionTypes.Bolted; 
                // Setting SymmetricalConnection keeps the left bolt IDs 18 to 24 live even if the
                // left type is Welded. The left bolt group then stands for the whole connection.
                case 18: return this.LMemberPlateBoltsBolted == ConnectionTypes.Bolted || this.SymmetricalConnection; 
                case 19: return this.LMemberPlateBoltsBolted == ConnectionTypes.Bolted || this.SymmetricalConnection; 
                case 20: return this.LMemberPlateBoltsBolted == ConnectionTypes.Bolted || this.SymmetricalConnection; 
                // Horizontal spacing also needs more than one column. For example, Bolted with
                // Ncol 1 gives false and Ncol 2 gives true.
                case 21: return (this.LMemberPlateBoltsBolted == ConnectionTypes.Bolted || this.SymmetricalConnection) && this.LMemberPlateBoltsNcol>1; 
                case 22: return this.LMemberPlateBoltsBolted == ConnectionTypes.Bolted || this.SymmetricalConnection; 
                case 23: return this.LMemberPlateBoltsBolted == ConnectionTypes.Bolted || this.SymmetricalConnection; 
                case 24: return this.LMemberPlateBoltsBolted == ConnectionTypes.Bolted || this.SymmetricalConnection; 
                case 25: return this.LMemberPlateBoltsBolted == ConnectionTypes.Welded&&  !this.SymmetricalConnection; 
                case 26: return this.LMemberPlateBoltsBolted == ConnectionTypes.Welded  && !this.SymmetricalConnection; 
                // efL is hidden only when the connection is symmetrical and the left side is
                // welded.
                case 27: return this.LMemberPlateBoltsBolted == ConnectionTypes.Bolted  ||  !this.SymmetricalConnection; 
                // The left plate width is live only in a non-symmetrical connection with the left
                // side welded and the right side not welded. ID 40 is the mirror case.
                case 28: return !this.SymmetricalConnection  && this.LMemberPlateBoltsBolted == ConnectionTypes.Welded && this.RMemberPlateBoltsBolted != ConnectionTypes.Welded; 
                // All right-side IDs from 29 to 40 require a non-symmetrical connection. They are
                // all hidden while SymmetricalConnection is true.
                case 29: return !this.SymmetricalConnection  && this.LMemberPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 30: return !this.SymmetricalConnection  && this.RMemberPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 31: return !this.SymmetricalConnection  && this.RMemberPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 32: return !this.SymmetricalConnection  && this.RMemberPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 33: return !this.SymmetricalConnection  && this.RMemberPlateBoltsBolted == ConnectionTypes.Bolted  && this.RMemberPlateBoltsNcol>1; 
                case 34: return !this.SymmetricalConnection  && this.RMemberPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 35: return !this.SymmetricalConnection  && this.RMemberPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 36: return !this.SymmetricalConnection  && this.RMemberPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 37: return !this.SymmetricalConnection  && this.RMemberPlateBoltsBolted == ConnectionTypes.Welded; 
                case 38: return !this.SymmetricalConnection  && this.RMemberPlateBoltsBolted == ConnectionTypes.Welded; 
                case 39: return !this.SymmetricalConnection  && this.RMemberPlateBoltsBolted == ConnectionTypes.Bolted; 
                case 40: return !this.SymmetricalConnection  && this.RMemberPlateBoltsBolted == ConnectionTypes.Welded && this.LMemberPlateBoltsBolted != ConnectionTypes.Welded; 
                default:
                    {
                        // IDs 1 to 13 and 15 have no case here, so their state comes from the base
                        // class.
                        return base.IsActive(ID);
                    }
            }
        }

        /// <summary>
        /// Two connections are equal when every ID live in this instance holds the same value in
        /// both. Inactive values are ignored, so two symmetrical connections that differ only in
        /// RMemberPlateBoltsNrow compare equal because ID 32 is inactive.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type, and null, gives false before the cast.
            if (!(Other is SPlateBSBS))
                return false;
            var other = Other as SPlateBSBS;
            // IsActive is evaluated on this instance only. The result can therefore differ when
            // the two instances swap roles and their flags differ.
            if (IsActive(2) && other.HoleDef != this.HoleDef) return false;
            if (IsActive(3) && other.ShearedEdges != this.ShearedEdges) return false;
            if (IsActive(4) && other.CenteredMembers != this.CenteredMembers) return false;
            if (IsActive(5) && other.Setback != this.Setback) return false;
            // Section, material, bolt and weld names are compared ignoring case, so names
            // differing only in letter case count as equal.
            if (IsActive(6) && !other.LMemberSection.Equals(this.LMemberSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(7) && !other.LMemberPlateMaterial.Equals(this.LMemberPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(8) && !other.RMemberSection.Equals(this.RMemberSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(9) && !other.RMemberPlateMaterial.Equals(this.RMemberPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(10) && other.PlateTp != this.PlateTp) return false;
            if (IsActive(11) && !other.LPlateMaterial.Equals(this.LPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(12) && other.SymmetricalConnection != this.SymmetricalConnection) return false;
            if (IsActive(13) && other.PosC != this.PosC) return false;
            if (IsActive(14) && other.DistTopEdge != this.DistTopEdge) return false;
            if (IsActive(15) && other.PlateNp != this.PlateNp) return false;
            if (IsActive(16) && other.WeldSetBack != this.WeldSetBack) return false;
            if (IsActive(17) && other.LMemberPlateBoltsBolted != this.LMemberPlateBoltsBolted) return false;
            if (IsActive(18) && !other.LMemberPlateBoltsBolt.Equals(this.LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(19) && other.LMemberPlateBoltsNcol != this.LMemberPlateBoltsNcol) return false;
            if (IsActive(20) && other.LMemberPlateBoltsNrow != this.LMemberPlateBoltsNrow) return false;
            if (IsActive(21) && other.LMemberPlateBoltsSpaH != this.LMemberPlateBoltsSpaH) return false;
            if (IsActive(22) && other.LMemberPlateBoltsSpaV != this.LMemberPlateBoltsSpaV) return false;
            if (IsActive(23) && other.LPlateLev != this.LPlateLev) return false;
            if (IsActive(24) && other.LPlateLeh != this.LPlateLeh) return false;
            if (IsActive(25) && !other.LMemberPlateWeldsWeld.Equals(this.LMemberPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(26) && other.LMemberPlateWeldsWeldD != this.LMemberPlateWeldsWeldD) return false;
            if (IsActive(27) && other.efL != this.efL) return false;
            if (IsActive(28) && other.LPlateB != this.LPlateB) return false;
            if (IsActive(29) && other.RMemberPlateBoltsBolted != this.RMemberPlateBoltsBolted) return false;
            if (IsActive(30) && !other.RMemberPlateBoltsBolt.Equals(this.RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(31) && other.RMemberPlateBoltsNcol != this.RMemberPlateBoltsNcol) return false;
            if (IsActive(32) && other.RMemberPlateBoltsNrow != this.RMemberPlateBoltsNrow) return false;
            if (IsActive(33) && other.RMemberPlateBoltsSpaH != this.RMemberPlateBoltsSpaH) return false;
            if (IsActive(34) && other.RMemberPlateBoltsSpaV != this.RMemberPlateBoltsSpaV) return false;
            if (IsActive(35) && other.RPlateLev != this.RPlateLev) return false;
            if (IsActive(36) && other.RPlateLeh != this.RPlateLeh) return false;
            if (IsActive(37) && !other.RMemberPlateWeldsWeld.Equals(this.RMemberPlateWeldsWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(38) && other.RMemberPlateWeldsWeldD != this.RMemberPlateWeldsWeldD) return false;
            if (IsActive(39) && other.efR != this.efR) return false;
            if (IsActive(40) && other.RPlateB != this.RPlateB) return false;
            return true;
        }

        public override void AssingData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as BSShearPlateJoint;
            var design = DesignParameters as DesignParametersGB;

            joint.SymmetricalConnection = SymmetricalConnection;
            // These indexer lookups are the same ones HasError uses for IDs 6 to 11, 18, 25, 30
            // and 37. A name that fails its existence check there is passed on here in whatever
            // form the indexer returns.
            joint.LeftBeamSection = mDatabase.Sections[LMemberSection];
            joint.RightBeamSection = mDatabase.Sections[RMemberSection];
            joint.LeftBeamConnectionType = LMemberPlateBoltsBolted;
            joint.RightBeamConnectionType = RMemberPlateBoltsBolted;
            joint.LeftBeamMaterial = mDatabase.Materials[LMemberPlateMaterial];
            joint.RightBeamMaterial = mDatabase.Materials[RMemberPlateMaterial];
            joint.CenteredMembers = CenteredMembers;
            joint.Setback = Setback.ToDouble();
            // HoleDef and ShearedEdges go to the design parameters, not the joint. When
            // DesignParameters is not a DesignParametersGB, the cast yields null and both are
            // skipped.
            if (design != null)
            {
                design.HoleDeformation = HoleDef;
            }
            if (design != null)
            {
                design.ShearedEdges = ShearedEdges;
            }
            joint.PosOfConnection = PosC;
            joint.DistTopEdge = DistTopEdge.ToDouble();
            joint.DoublePlate = PlateNp;

            // Both sides are always sent, whatever SymmetricalConnection and IsActive say. The
            // joint receives the symmetry flag above and the full data for both sides.
            joint.LeftPlateBeamNcol = LMemberPlateBoltsNcol;
            joint.LeftPlateBeamNrow = LMemberPlateBoltsNrow;
            joint.LeftPlateBeamSpaH = LMemberPlateBoltsSpaH.ToDouble();
            joint.LeftPlateBeamSpaV = LMemberPlateBoltsSpaV.ToDouble();
            joint.LeftPlateBeamLeV = LPlateLev.ToDouble();
            joint.LeftPlateBeamLeH = LPlateLeh.ToDouble();
            joint.LeftBeamBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
            joint.LeftBeamWeld = mDatabase.Welds[LMemberPlateWeldsWeld];
            joint.LeftBeamWeldD = LMemberPlateWeldsWeldD;
            joint.LeftLongDistToEdge = efL.ToDouble();

            joint.RightPlateBeamNcol = RMemberPlateBoltsNcol;
            joint.RightPlateBeamNrow = RMemberPlateBoltsNrow;
            joint.RightPlateBeamSpaH = RMemberPlateBoltsSpaH.ToDouble();
            joint.RightPlateBeamSpaV = RMemberPlateBoltsSpaV.ToDouble();
            joint.RightPlateBeamLeV = RPlateLev.ToDouble();
            joint.RightPlateBeamLeH = RPlateLeh.ToDouble();
            joint.RightBeamBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
            joint.RightBeamWeld = mDatabase.Welds[RMemberPlateWeldsWeld];
            joint.RightBeamWeldD = RMemberPlateWeldsWeldD;
            joint.RightLongDistToEdge = efR.ToDouble();

            // A single plate thickness and a single plate material serve the whole joint.
            // LPlateMaterial feeds PlateMaterial, while the plate widths are sent per side.
            joint.PlateThickness = PlateTp.ToDouble();
            joint.PlateMaterial = mDatabase.Materials[LPlateMaterial];
            joint.RightPlateWidth = RPlateB.ToDouble();
            joint.LeftPlateWidth = LPlateB.ToDouble();
            joint.WeldSetback = WeldSetBack.ToDouble();
            // These two flags are set to fixed values on every call and do not depend on any
            // input.
            joint.ExistsPlateWidthDxfVariable = true;
            joint.ExistsBoltInfoDxfVariables = false;
            // UpdateData is called only after every property has been set, so whatever it
            // recomputes works from the complete input set of this call.
            joint.UpdateData();
        }

        /// <summary>
        /// Reads joint values back into this connection, only for live IDs. Name-based inputs are
        /// also skipped when the joint's object is null, so the current name is kept.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            var joint = Joint as BSShearPlateJoint;

            if (IsActive(4))
            {
                CenteredMembers = joint.CenteredMembers;
            }
            if (IsActive(5))
            {
                // FromSample is given the current Quantity as its sample when rebuilding the value
                // from the joint's double. The same pattern is used for every quantity below.
                Setback = Quantity.FromSample(joint.Setback, Setback);
            }
            // The null check keeps the current section name when the joint has no left beam
            // section.
            if (IsActive(6) && joint.LeftBeamSection != null)
            {
                LMemberSection = joint.LeftBeamSection.Name;
            }
            if (IsActive(7) && joint.LeftBeamMaterial != null)
            {
                LMemberPlateMaterial = joint.LeftBeamMaterial.Name;
            }
            if (IsActive(8) && joint.RightBeamSection != null)
            {
                RMemberSection = joint.RightBeamSection.Name;
            }
            if (IsActive(9) && joint.RightBeamMaterial != null)
            {
                RMemberPlateMaterial = joint.RightBeamMaterial.Name;
            }
            if (IsActive(10))
            {
                PlateTp = Quantity.FromSample(joint.PlateThickness, PlateTp);
            }
            if (IsActive(11) && joint.PlateMaterial != null)
            {
                LPlateMaterial = joint.PlateMaterial.Name;
            }
            if (IsActive(12))
            {
                // Later IsActive checks in this method see the symmetry flag just acquired. For
                // example, if the joint reports false, the right-side IDs 30 to 40 whose type
                // condition holds become live and are read further down.
                SymmetricalConnection = joint.SymmetricalConnection;
            }
            if (IsActive(13))
            {
                PosC = joint.PosOfConnection;
            }
            if (IsActive(14))
            {
                DistTopEdge = Quantity.FromSample(joint.DistTopEdge, DistTopEdge);
            }
            if (IsActive(15))
            {
                PlateNp = joint.DoublePlate;
            }
            if (IsActive(16))
            {
                WeldSetBack = Quantity.FromSample(joint.WeldSetback, WeldSetBack);
            }
            // IsActive(17) reads the right-side connection type before that type is acquired
            // further down, so it still uses this instance's previous right-side type.
            if (IsActive(17))
            {
                LMemberPlateBoltsBolted = joint.LeftBeamConnectionType;
            }
            if (IsActive(18) && joint.LeftBeamBolts != null)
            {
                LMemberPlateBoltsBolt = joint.LeftBeamBolts.Name;
            }
            if (IsActive(19))
            {
                LMemberPlateBoltsNcol = joint.LeftPlateBeamNcol;
            }
            if (IsActive(20))
            {
                LMemberPlateBoltsNrow = joint.LeftPlateBeamNrow;
            }
            if (IsActive(21))
            {
                LMemberPlateBoltsSpaH = Quantity.FromSample(joint.LeftPlateBeamSpaH, LMemberPlateBoltsSpaH);
            }
            if (IsActive(22))
            {
                LMemberPlateBoltsSpaV = Quantity.FromSample(joint.LeftPlateBeamSpaV, LMemberPlateBoltsSpaV);
            }
            if (IsActive(23))
            {
                LPlateLev = Quantity.FromSample(joint.LeftPlateBeamLeV, LPlateLev);
            }
            if (IsActive(24))
            {
                LPlateLeh = Quantity.FromSample(joint.LeftPlateBeamLeH, LPlateLeh);
            }
            if (IsActive(25) && joint.LeftBeamWeld != null)
            {
                LMemberPlateWeldsWeld = joint.LeftBeamWeld.Name;
            }
            if (IsActive(26))
            {
                LMemberPlateWeldsWeldD = joint.LeftBeamWeldD;
            }
            if (IsActive(27))
            {
                efL = Quantity.FromSample(joint.LeftLongDistToEdge, efL);
            }
            if (IsActive(28))
            {
                LPlateB = Quantity.FromSample(joint.LeftPlateWidth, LPlateB);
            }
            if (IsActive(29))
            {
                RMemberPlateBoltsBolted = joint.RightBeamConnectionType;
            }
            if (IsActive(30) && joint.RightBeamBolts != null)
            {
                RMemberPlateBoltsBolt = joint.RightBeamBolts.Name;
            }
            if (IsActive(31))
            {
                RMemberPlateBoltsNcol = joint.RightPlateBeamNcol;
            }
            if (IsActive(32))
            {
                RMemberPlateBoltsNrow = joint.RightPlateBeamNrow;
            }
            if (IsActive(33))
            {
                RMemberPlateBoltsSpaH = Quantity.FromSample(joint.RightPlateBeamSpaH, RMemberPlateBoltsSpaH);
            }
            if (IsActive(34))
            {
                RMemberPlateBoltsSpaV = Quantity.FromSample(joint.RightPlateBeamSpaV, RMemberPlateBoltsSpaV);
            }
            if (IsActive(35))
            {
                RPlateLev = Quantity.FromSample(joint.RightPlateBeamLeV, RPlateLev);
            }
            if (IsActive(36))
            {
                RPlateLeh = Quantity.FromSample(joint.RightPlateBeamLeH, RPlateLeh);
            }
            if (IsActive(37) && joint.RightBeamWeld != null)
            {
                RMemberPlateWeldsWeld = joint.RightBeamWeld.Name;
            }
            if (IsActive(38))
            {
                RMemberPlateWeldsWeldD = joint.RightBeamWeldD;
            }
            if (IsActive(39))
            {
                efR = Quantity.FromSample(joint.RightLongDistToEdge, efR);
            }
            if (IsActive(40))
            {
                RPlateB = Quantity.FromSample(joint.RightPlateWidth, RPlateB);
            }
        }

        /// <summary>
        /// Restores the defaults through AssignDefaultVariablesValue, which also resets the base
        /// class. Loads is not reset.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }


        /// <summary>
        /// Writes base data, then Loads, then each property under a key equal to its name. Load
        /// must read the same keys for a round trip to restore the values.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("CenteredMembers", CenteredMembers);
            Data.Write("Setback", Setback);
            Data.Write("LMemberSection", LMemberSection);
            Data.Write("LMemberPlateMaterial", LMemberPlateMaterial);
            Data.Write("RMemberSection", RMemberSection);
            Data.Write("RMemberPlateMaterial", RMemberPlateMaterial);
            Data.Write("PlateTp", PlateTp);
            Data.Write("LPlateMaterial", LPlateMaterial);
            Data.Write("SymmetricalConnection", SymmetricalConnection);
            // Enums are written as int and cast back in Load, so the numeric values of
            // ConnectionPosition and ConnectionTypes must stay stable for stored data to read
            // correctly.
            Data.Write("PosC", (int)PosC);
            Data.Write("DistTopEdge", DistTopEdge);
            Data.Write("PlateNp", PlateNp);
            Data.Write("WeldSetBack", WeldSetBack);
            Data.Write("LMemberPlateBoltsBolted", (int)LMemberPlateBoltsBolted);
            Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            Data.Write("LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            Data.Write("LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            Data.Write("LPlateLev", LPlateLev);
            Data.Write("LPlateLeh", LPlateLeh);
            Data.Write("LMemberPlateWeldsWeld", LMemberPlateWeldsWeld);
            Data.Write("LMemberPlateWeldsWeldD", LMemberPlateWeldsWeldD);
            Data.Write("efL", efL);
            Data.Write("LPlateB", LPlateB);
            Data.Write("RMemberPlateBoltsBolted", (int)RMemberPlateBoltsBolted);
            Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            Data.Write("RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            Data.Write("RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            Data.Write("RPlateLev", RPlateLev);
            Data.Write("RPlateLeh", RPlateLeh);
            Data.Write("RMemberPlateWeldsWeld", RMemberPlateWeldsWeld);
            Data.Write("RMemberPlateWeldsWeldD", RMemberPlateWeldsWeldD);
            Data.Write("efR", efR);
            Data.Write("RPlateB", RPlateB);

        }

        /// <summary>
        /// Reads in the same order and with the same keys as Save. Each Read receives the value
        /// currently held, which after construction is the default from
        /// AssignDefaultVariablesValue.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            // Loads is read into the existing object created by the constructor. It is not
            // replaced.
            Loads.ReadFromRepository(Data,"Loads");
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            CenteredMembers = Data.Read("CenteredMembers", CenteredMembers);
            Setback = Data.Read("Setback", Setback);
            LMemberSection = Data.Read("LMemberSection", LMemberSection);
            LMemberPlateMaterial = Data.Read("LMemberPlateMaterial", LMemberPlateMaterial);
            RMemberSection = Data.Read("RMemberSection", RMemberSection);
            RMemberPlateMaterial = Data.Read("RMemberPlateMaterial", RMemberPlateMaterial);
            PlateTp = Data.Read("PlateTp", PlateTp);
            LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
            SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
            // The stored int is cast back without a range check, so an int outside the enum's
            // defined members becomes an undefined enum value.
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = Data.Read("DistTopEdge", DistTopEdge);
            PlateNp = Data.Read("PlateNp", PlateNp);
            WeldSetBack = Data.Read("WeldSetBack", WeldSetBack);
            LMemberPlateBoltsBolted = (ConnectionTypes)Data.Read("LMemberPlateBoltsBolted", (int)LMemberPlateBoltsBolted);
            LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            LMemberPlateBoltsSpaH = Data.Read("LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            LMemberPlateBoltsSpaV = Data.Read("LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            LPlateLev = Data.Read("LPlateLev", LPlateLev);
            LPlateLeh = Data.Read("LPlateLeh", LPlateLeh);
            LMemberPlateWeldsWeld = Data.Read("LMemberPlateWeldsWeld", LMemberPlateWeldsWeld);
            LMemberPlateWeldsWeldD = Data.Read("LMemberPlateWeldsWeldD", LMemberPlateWeldsWeldD);
            efL = Data.Read("efL", efL);
            LPlateB = Data.Read("LPlateB", LPlateB);
            RMemberPlateBoltsBolted = (ConnectionTypes)Data.Read("RMemberPlateBoltsBolted", (int)RMemberPlateBoltsBolted);
            RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            RMemberPlateBoltsSpaH = Data.Read("RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            RMemberPlateBoltsSpaV = Data.Read("RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            RPlateLev = Data.Read("RPlateLev", RPlateLev);
            RPlateLeh = Data.Read("RPlateLeh", RPlateLeh);
            RMemberPlateWeldsWeld = Data.Read("RMemberPlateWeldsWeld", RMemberPlateWeldsWeld);
            RMemberPlateWeldsWeldD = Data.Read("RMemberPlateWeldsWeldD", RMemberPlateWeldsWeldD);
            efR = Data.Read("efR", efR);
            RPlateB = Data.Read("RPlateB", RPlateB);

        }

        /// <summary>
        /// Returns the display string of one input for a location and an editor variable code. It
        /// gives CreateAsInvalid when the matching ID is inactive, and throws ArgumentException for
        /// any location or code not listed.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            switch (Location)
            {
                // Location 0 offers only the setback, under code 14.
                case 0:
                    switch (VariableName)
                    {
                        case 14:
                            if (IsActive(5))
                                return new EditionVariableData(5, Setback.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            // Unknown codes throw, while known codes whose ID is inactive fall
                            // through to the invalid result. Callers can therefore tell "not
                            // offered here" apart from "currently hidden".
                            throw new ArgumentException();
                    }
                   break;
                // Location 1 maps codes to left-side IDs. Location 2 uses the same codes for the
                // matching right-side IDs, for example code 6 gives ID 18 here and ID 30 there.
                case 1:
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(6))
                                return new EditionVariableData(6, LMemberSection);
                            break;
                        case 16:
                            if (IsActive(7))
                                return new EditionVariableData(7, LMemberPlateMaterial);
                            break;
                        // Plate thickness, plate material and weld setback are shared, so
                        // locations 1 and 2 return the same value and ID for codes 50, 54 and 82.
                        case 50:
                            if (IsActive(10))
                                return new EditionVariableData(10, PlateTp.ToUnitSystem().ToSmartString());
                            break;
                        case 54:
                            if (IsActive(11))
                                return new EditionVariableData(11, LPlateMaterial);
                            break;
                        case 82:
                            if (IsActive(16))
                                return new EditionVariableData(16, WeldSetBack.ToUnitSystem().ToSmartString());
                            break;
                        case 6:
                            if (IsActive(18))
                                return new EditionVariableData(18, LMemberPlateBoltsBolt);
                            break;
                        case 2:
                            if (IsActive(21))
                                return new EditionVariableData(21, LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 1:
                            if (IsActive(22))
                                return new EditionVariableData(22, LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 4:
                            if (IsActive(23))
                                return new EditionVariableData(23, LPlateLev.ToUnitSystem().ToSmartString());
                            break;
                        case 5:
                            if (IsActive(24))
                                return new EditionVariableData(24, LPlateLeh.ToUnitSystem().ToSmartString());
                            break;
                        // Weld size is an int, so it is formatted with ToString instead of the
                        // unit-system conversion used for quantities.
                        case 11:
                            if (IsActive(26))
                                return new EditionVariableData(26, LMemberPlateWeldsWeldD.ToString());
                            break;
                        case 84:
                            if (IsActive(27))
                                return new EditionVariableData(27, efL.ToUnitSystem().ToSmartString());
                            break;
                        case 79:
                            if (IsActive(28))
                                return new EditionVariableData(28, LPlateB.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }                   
                    break;
                // With the default symmetrical setting, every right-side ID here is inactive.
                // Codes 6, 1, 4, 5 and 84 therefore return the invalid result, for example.
                case 2:
                    switch (VariableName)
                    {
                        case 15:
                            if (IsActive(8))
                                return new EditionVariableData(8, RMemberSection);
                            break;
                        case 16:
                            if (IsActive(9))
                                return new EditionVariableData(9, RMemberPlateMaterial);
                            break;
                        case 50:
                            if (IsActive(10))
                                return new EditionVariableData(10, PlateTp.ToUnitSystem().ToSmartString());
                            break;
                        case 54:
                            if (IsActive(11))
                                return new EditionVariableData(11, LPlateMaterial);
                            break;
                        case 82:
                            if (IsActive(16))
                                return new EditionVariableData(16, WeldSetBack.ToUnitSystem().ToSmartString());
                            break;
                        case 6:
                            if (IsActive(30))
                                return new EditionVariableData(30, RMemberPlateBoltsBolt);
                            break;
                        case 2:
                            if (IsActive(33))
                                return new EditionVariableData(33, RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 1:
                            if (IsActive(34))
                                return new EditionVariableData(34, RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 4:
                            if (IsActive(35))
                                return new EditionVariableData(35, RPlateLev.ToUnitSystem().ToSmartString());
                            break;
                        case 5:
                            if (IsActive(36))
                                return new EditionVariableData(36, RPlateLeh.ToUnitSystem().ToSmartString());
                            break;
                        case 11:
                            if (IsActive(38))
                                return new EditionVariableData(38, RMemberPlateWeldsWeldD.ToString());
                            break;
                        case 84:
                            if (IsActive(39))
                                return new EditionVariableData(39, efR.ToUnitSystem().ToSmartString());
                            break;
                        case 79:
                            if (IsActive(40))
                                return new EditionVariableData(40, RPlateB.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                default:
                    throw new ArgumentException();
            }

            // Reached when a known code's ID is inactive.
            return EditionVariableData.CreateAsInvalid();
        }

        /// <summary>
        /// Takes geometry from the model's beam-splice joint. Setback, sections and materials are
        /// overwritten only when the corresponding beam exists; otherwise the current values stay.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            var joint = ModelJoint as IModelJointBeamSplice;
            // Setback comes from the right beam only; the left beam's setback is not read.
            if (joint.RightBeam != null)
                Setback = Quantity.FromSample(joint.RightBeam.SetBack, Setback);
            if (joint.LeftBeam != null)
                LMemberSection = joint.LeftBeam.Section;
            if (joint.LeftBeam != null)
                LMemberPlateMaterial = joint.LeftBeam.Material;
            if (joint.RightBeam != null)
                RMemberSection = joint.RightBeam.Section;
            if (joint.RightBeam != null)
                RMemberPlateMaterial = joint.RightBeam.Material;
        }

        /// <summary>
        /// The bolted-plate view is shown exactly when the connection is symmetrical.
        /// </summary>
        public bool CnxBSPlateB_Visible()
        {
            return SymmetricalConnection;
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this is true when the connection is not symmetrical
        /// and at least one side is welded. This is the same condition as IsActive(16).
        /// </summary>
        public bool CnxBSPlateW_Visible()
        {
            return !SymmetricalConnection && LMemberPlateBoltsBolted == ConnectionTypes.Welded || !SymmetricalConnection && RMemberPlateBoltsBolted == ConnectionTypes.Welded;
        }


        /// <summary>
        /// Collects the codes of model conditions this connection cannot handle: 11 for
        /// non-prismatic members and 13 for members without symmetric flanges. It reports success
        /// only when none apply.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            var joint = ModelJoint as IModelJointBeamSplice;
            var design = ModelJoint.DesignParameters;
            var l = new System.Collections.Generic.List<int>();
            if (!joint.AreMembersPrismatic) 
                l.Add(11);
            if (!joint.AreSymmetricFlangesMembers) 
                l.Add(13);

            Errors = l.ToArray();
            // Errors is always assigned, and is an empty array when the joint is accepted.
            return l.Count == 0;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Created once in the constructor and never replaced. CopySpreadsheetsTo, Save and Load
        /// work on this same instance.
        /// </summary>
        [Descriptor]
        public LoadsV2 Loads { get; private set; }

        [Descriptor]
        public bool HoleDef { get; set; }

        [Descriptor]
        public bool ShearedEdges { get; set; }

        [Descriptor]
        public bool CenteredMembers { get; set; }

        /// <summary>
        /// Stored as a Quantity and sent to the joint as a double. AssignModelData fills it from
        /// the model's right beam.
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }

        [Descriptor]
        public string LMemberSection { get; set; }

        [Descriptor]
        public string LMemberPlateMaterial { get; set; }

        [Descriptor]
        public string RMemberSection { get; set; }

        [Descriptor]
        public string RMemberPlateMaterial { get; set; }

        /// <summary>
        /// Shared plate thickness for both sides, exposed under code 50 at both edit locations.
        /// </summary>
        [Descriptor]
        public Quantity PlateTp { get; set; }

        /// <summary>
        /// Despite its left-side name, this is the single material AssingData sends as the joint's
        /// PlateMaterial.
        /// </summary>
        [Descriptor]
        public string LPlateMaterial { get; set; }

        /// <summary>
        /// When true, IsActive hides IDs 16, 17, 25, 26, 28 and 29 to 40, so the left bolt group
        /// describes the whole connection.
        /// </summary>
        [Descriptor]
        public bool SymmetricalConnection { get; set; }

        /// <summary>
        /// Only the Within value makes DistTopEdge (ID 14) live.
        /// </summary>
        [Descriptor]
        public ConnectionPosition PosC { get; set; }

        [Descriptor]
        public Quantity DistTopEdge { get; set; }

        [Descriptor]
        public bool PlateNp { get; set; }

        [Descriptor]
        public Quantity WeldSetBack { get; set; }

        /// <summary>
        /// Left side Bolted or Welded. It switches between the left bolt IDs 18 to 24 and the weld
        /// IDs 25 to 26, and also gates ID 29 and the plate-width IDs 28 and 40.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LMemberPlateBoltsBolted { get; set; }

        [Descriptor]
        public string LMemberPlateBoltsBolt { get; set; }

        /// <summary>
        /// At least 1 per HasError. Values above 1 make the horizontal spacing ID 21 live.
        /// </summary>
        [Descriptor]
        public int LMemberPlateBoltsNcol { get; set; }

        /// <summary>
        /// At least 2 per HasError, and sent to the joint unchanged as LeftPlateBeamNrow.
        /// </summary>
        [Descriptor]
        public int LMemberPlateBoltsNrow { get; set; }

        [Descriptor]
        public Quantity LMemberPlateBoltsSpaH { get; set; }

        [Descriptor]
        public Quantity LMemberPlateBoltsSpaV { get; set; }

        [Descriptor]
        public Quantity LPlateLev { get; set; }

        [Descriptor]
        public Quantity LPlateLeh { get; set; }

        [Descriptor]
        public string LMemberPlateWeldsWeld { get; set; }

        /// <summary>
        /// Integer weld size, validated as greater than zero and shown without units.
        /// </summary>
        [Descriptor]
        public int LMemberPlateWeldsWeldD { get; set; }

        [Descriptor]
        public Quantity efL { get; set; }

        /// <summary>
        /// Left plate width, live only in the non-symmetrical case with the left side welded and
        /// the right side not welded.
        /// </summary>
        [Descriptor]
        public Quantity LPlateB { get; set; }

        /// <summary>
        /// Right side Bolted or Welded. It is used only when the connection is not symmetrical, and
        /// also gates ID 17 and the left plate width ID 28.
        /// </summary>
        [Descriptor]
        public ConnectionTypes RMemberPlateBoltsBolted { get; set; }

        [Descriptor]
        public string RMemberPlateBoltsBolt { get; set; }

        [Descriptor]
        public int RMemberPlateBoltsNcol { get; set; }

        [Descriptor]
        public int RMemberPlateBoltsNrow { get; set; }

        [Descriptor]
        public Quantity RMemberPlateBoltsSpaH { get; set; }

        [Descriptor]
        public Quantity RMemberPlateBoltsSpaV { get; set; }

        [Descriptor]
        public Quantity RPlateLev { get; set; }

        [Descriptor]
        public Quantity RPlateLeh { get; set; }

        [Descriptor]
        public string RMemberPlateWeldsWeld { get; set; }

        [Descriptor]
        public int RMemberPlateWeldsWeldD { get; set; }

        [Descriptor]
        public Quantity efR { get; set; }

        /// <summary>
        /// Right plate width, live only in the non-symmetrical case with the right side welded and
        /// the left side not welded. It has no HasError check.
        /// </summary>
        [Descriptor]
        public Quantity RPlateB { get; set; }

        #endregion
    }
}
