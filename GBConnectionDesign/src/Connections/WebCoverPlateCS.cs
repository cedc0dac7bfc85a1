/*
 * Holds the inputs for a bolted web cover plate splice between a top and a bottom I-shaped column,
 * and moves them between a model splice, a saved record, an edit grid and a CSShearPlateJoint.
 * Each editable value has an integer id from 1 to 38, and VariableName, HasError, IsActive,
 * EqualData, AcquireData and ObtainEditionVariableData all use those ids, so an id must mean the
 * same field in every one of them. AssignModelData takes column data from the model, and
 * AssingData pushes every value into the joint before calling UpdateData. AcquireData reads only
 * active values back through the same field pairings. When SymmetricalConnection is true, the
 * bottom-side bolt ids 27 to 38 are switched off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// The Model and Design attributes list the types that AssignModelData and CanAssignModelJoint
    /// cast the model joint to, and that AssingData and AcquireData cast the joint and design
    /// parameters to. If an attribute changes without the matching cast, those casts give null.
    /// </summary>
    [Connection("Bentley.GB.WebCoverPlateCS", "WCP", "GBWebCoverPlateCS.html", "{E32DCE61-B422-4C53-AEFA-1304F09786AB}")]
    [GBConnection("Shear", "ColumnSplice", "Shear web plate(s)")]
    [Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamMomentGB))]
    [Design(typeof(CSShearPlateJoint), typeof(DesignParametersGB))]
    public class WebCoverPlateCS : SteelConnection, IWebCoverPlateCS
    {
        /// <summary>
        /// This is the database passed to the constructor. It resolves the stored section, material
        /// and bolt names into objects and supplies the default names. It must be assigned before
        /// AssignDefaultVariablesValue runs, because the defaults read from it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        #region Spreadsheets

        /// <summary>
        /// Copies the values stored in the spreadsheets to the target connection
        /// </summary>
        /// <param name="Target">Target</param>
        private void CopySpreadsheetsTo(IWebCoverPlateCS Target)
        {
            // Loads is the only spreadsheet, so copying spreadsheets means copying the load table
            // into the target's own Loads. The target must already hold a Loads object; this class
            // creates its own in the constructor.
            Loads.CopyDataTo(Target.Loads);
        }

        #endregion

        #region VariableDefinition

        /// <summary>
        /// Assigns default values to the variables
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // This calls the base reset directly instead of the virtual ResetToDefaults. This
            // class overrides ResetToDefaults to call this routine, so a virtual call here would
            // recurse without end. Loads is not touched, so a reset keeps the current load table.
            base.ResetToDefaults();

            // Default Values
            ShearedEdges = true;
            SeismicProvisions = false;
            // Setback is the only length that HasError allows to be zero (id 4 tests >= 0). The 10
            // mm default passes.
            Setback = Quantity.ParsePersistenceString("10 mm");
            TopColumnSection = mDatabase.Sections.DefaultI.Name;
            TopColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            TopColumnFlangePosition = BuiltUpIFlangePosition.None;
            BotColumnSection = mDatabase.Sections.DefaultI.Name;
            BotColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            BottomColumnFlangePosition = BuiltUpIFlangePosition.None;
            // One thickness and one material serve the whole joint. AssingData sends LPlateTp and
            // LPlateMaterial as the joint's single PlateThickness and PlateMaterial, and both edit
            // Locations 3 and 4 show them as ids 11 and 12.
            LPlateTp = Quantity.ParsePersistenceString("8 mm");
            LPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // The default is symmetrical, so IsActive hides bottom-side ids 27 to 38 until this
            // flag is cleared. The R values below still need valid defaults, because HasError
            // checks them regardless of activity and AssingData always sends them.
            SymmetricalConnection = true;
            PlateNp = true;
            LMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // With two columns of bolts, the horizontal spacing (id 18) is active, because
            // IsActive offers it only when the column count is above 1.
            LMemberPlateBoltsNcol = 2;
            LMemberPlateBoltsNrow = 2;
            // Every spacing and edge distance starts positive, as HasError requires strictly
            // positive values for ids 18 to 22 and 30 to 34.
            LMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("80 mm");
            LMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("80 mm");
            LPlateLev = Quantity.ParsePersistenceString("40 mm");
            LPlateLeh = Quantity.ParsePersistenceString("40 mm");
            efL = Quantity.ParsePersistenceString("40 mm");
            // Standard holes make the slot-direction ids 24 and 26 inactive. The direction still
            // gets a value, so it is defined as soon as a slotted hole type is chosen.
            LPlateBoltsBoltHT = HoleTypes.Standard;
            LPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            LmemberPlateBoltsBoltHT = HoleTypes.Standard;
            LmemberPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            // The bottom-side group repeats the top-side defaults value for value, so turning
            // SymmetricalConnection off starts from an identical bolt layout.
            RMemberPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            RMemberPlateBoltsNcol = 2;
            RMemberPlateBoltsNrow = 2;
            RMemberPlateBoltsSpaH = Quantity.ParsePersistenceString("80 mm");
            RMemberPlateBoltsSpaV = Quantity.ParsePersistenceString("80 mm");
            RPlateLev = Quantity.ParsePersistenceString("40 mm");
            RPlateLeh = Quantity.ParsePersistenceString("40 mm");
            efR = Quantity.ParsePersistenceString("40 mm");
            RPlateBoltsBoltHT = HoleTypes.Standard;
            RPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            RmemberPlateBoltsBoltHT = HoleTypes.Standard;
            RmemberPlateBoltsBoltVertSlot = SlotDirection.Vertical;
        }

        /// <summary>
        /// Gets the type count of data
        /// </summary>
        /// <returns>Returns the type count of data</returns>
        protected override int GetDataCount()
        {
            // This is the count reported to the framework. The ids this class handles run from 1
            // to 38, and VariableName returns an empty string for 0 or any id above 38.
            return 39;
        }

        /// <summary>
        /// Gets the name for the specified variable
        /// </summary>
        /// <param name="id">ID of the variable</param>
        /// <returns>Returns the variable's name</returns>
        protected override string VariableName(int id)
        {
            // Maps each id to its display label. Several ids share a label: 5 and 8, 6, 9 and 12,
            // 7 and 10, 15 and 27, and the hole-type ids 23 to 26 and 35 to 38. The label alone
            // therefore does not tell which column a value belongs to.
            switch (id)
            {
                case 1:
                    return GBStrings.LABEL_RCL_0000000B;
                case 2:
                    return GBStrings.LABEL_RCL_0000004D;
                case 3:
                    return GBStrings.LABEL_RCL_000000A0;
                case 4:
                    return GBStrings.LABEL_RCL_000000BE;
                case 5:
                    return GBStrings.LABEL_RCL_0000001A;
                case 6:
                    return GBStrings.LABEL_RCL_0000001F;
                case 7:
                    return GBStrings.LABEL_RCL_00000159;
                case 8:
                    return GBStrings.LABEL_RCL_0000001A;
                case 9:
                    return GBStrings.LABEL_RCL_0000001F;
                case 10:
                    return GBStrings.LABEL_RCL_00000159;
                case 11:
                    return GBStrings.LABEL_RCL_000000BF;
                case 12:
                    return GBStrings.LABEL_RCL_0000001F;
                case 13:
                    return GBStrings.LABEL_RCL_0000015A;
                case 14:
                    return GBStrings.LABEL_RCL_0000012F;
                case 15:
                    return GBStrings.LABEL_RCL_0000005D;
                case 16:
                    return GBStrings.LABEL_RCL_000000D7;
                case 17:
                    return GBStrings.LABEL_RCL_000000C5;
                case 18:
                    return GBStrings.LABEL_RCL_000000C6;
                case 19:
                    return GBStrings.LABEL_RCL_000000C7;
                case 20:
                    return GBStrings.LABEL_RCL_0000016D;
                case 21:
                    return GBStrings.LABEL_RCL_0000016E;
                case 22:
                    return GBStrings.LABEL_RCL_0000016F;
                case 23:
                    return GBStrings.LABEL_RCL_000000CB;
                case 24:
                    return GBStrings.LABEL_RCL_000000CC;
                case 25:
                    return GBStrings.LABEL_RCL_000000C0;
                case 26:
                    return GBStrings.LABEL_RCL_000000C1;
                case 27:
                    return GBStrings.LABEL_RCL_0000005D;
                case 28:
                    return GBStrings.LABEL_RCL_000000D8;
                case 29:
                    return GBStrings.LABEL_RCL_000000CD;
                case 30:
                    return GBStrings.LABEL_RCL_000000CE;
                case 31:
                    return GBStrings.LABEL_RCL_000000CF;
                case 32:
                    return GBStrings.LABEL_RCL_00000170;
                case 33:
                    return GBStrings.LABEL_RCL_00000171;
                case 34:
                    return GBStrings.LABEL_RCL_00000172;
                case 35:
                    return GBStrings.LABEL_RCL_000000CB;
                case 36:
                    return GBStrings.LABEL_RCL_000000CC;
                case 37:
                    return GBStrings.LABEL_RCL_000000C0;
                case 38:
                    return GBStrings.LABEL_RCL_000000C1;
                // An unknown id gets an empty label rather than an exception.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Has the specified variable an error?
        /// </summary>
        /// <param name="id">ID of the variable</param>
        /// <returns>Returns the error (if any)</returns>
        protected override int? HasError(int id)
        {
            // Validates one id at a time and returns the code of the first check that fails, or
            // null when all pass. It does not consult IsActive, so bottom-side values are checked
            // even while SymmetricalConnection hides them. Ids with no case, such as 11, 13, 14,
            // 23 to 26 and 35 to 38, always return null.
            switch (id)
            {
                // Zero is accepted here, unlike the other lengths. The negated form !(x >= 0) also
                // rejects NaN, because any comparison with NaN is false, so a NaN setback returns
                // 26 just like -5 mm does.
                case 4:
                    if (!(Setback.ToDouble() >= 0))
                        return 26;
                    break;
                // Name checks go from general to specific. A blank or whitespace name returns 40,
                // a name the database indexer returns null for gives 41, and a known section that
                // fails the I-shape test gives 22. Because of this order, MatchesShape is only
                // reached with a name the database resolves.
                case 5:
                    if (string.IsNullOrWhiteSpace(TopColumnSection))
                        return 40;
                    if (mDatabase.Sections[TopColumnSection] == null)
                        return 41;
                    if (!MatchesShape(TopColumnSection, SectionShapes.IBeam))
                        return 22;
                    break;
                case 6:
                    if (string.IsNullOrWhiteSpace(TopColumnPlateMaterial))
                        return 40;
                    if (mDatabase.Materials[TopColumnPlateMaterial] == null)
                        return 41;
                    if (!ValidMaterial(TopColumnPlateMaterial))
                        return 32;
                    break;
                // If the top section fails the I-shape test, id 7 reports 16. IsActive applies the
                // same shape test, so the field is hidden in that case too.
                case 7:
                    if (!MatchesShape(TopColumnSection, SectionShapes.IBeam))
                        return 16;
                    break;
                // Uses the same sequence as the top section, with one extra comparison at the end.
                // If IsDepthGreaterOrEqual fails for the bottom section against the top one, the
                // code is 5. The top name is not rechecked here; id 5 covers it.
                case 8:
                    if (string.IsNullOrWhiteSpace(BotColumnSection))
                        return 40;
                    if (mDatabase.Sections[BotColumnSection] == null)
                        return 41;
                    if (!MatchesShape(BotColumnSection, SectionShapes.IBeam))
                        return 22;
                    if (!IsDepthGreaterOrEqual(BotColumnSection, TopColumnSection))
                        return 5;
                    break;
                // Each material name (ids 6, 9 and 12) goes through the same chain: 40 when blank,
                // 41 when the database has no such material, and 32 when ValidMaterial rejects it.
                case 9:
                    if (string.IsNullOrWhiteSpace(BotColumnPlateMaterial))
                        return 40;
                    if (mDatabase.Materials[BotColumnPlateMaterial] == null)
                        return 41;
                    if (!ValidMaterial(BotColumnPlateMaterial))
                        return 32;
                    break;
                case 10:
                    if (!MatchesShape(BotColumnSection, SectionShapes.IBeam))
                        return 16;
                    break;
                case 12:
                    if (string.IsNullOrWhiteSpace(LPlateMaterial))
                        return 40;
                    if (mDatabase.Materials[LPlateMaterial] == null)
                        return 41;
                    if (!ValidMaterial(LPlateMaterial))
                        return 32;
                    break;
                // Bolt names use the same chain as materials, with 34 for a ValidBolt rejection.
                // Id 27 repeats the chain for the bottom-side bolt.
                case 15:
                    if (string.IsNullOrWhiteSpace(LMemberPlateBoltsBolt))
                        return 40;
                    if (mDatabase.Bolts[LMemberPlateBoltsBolt] == null)
                        return 41;
                    if (!ValidBolt(LMemberPlateBoltsBolt))
                        return 34;
                    break;
                // Bolt counts must be at least 1, so 0 or a negative count returns 27. The same
                // rule applies to ids 17, 28 and 29.
                case 16:
                    if (LMemberPlateBoltsNcol <= 0)
                        return 27;
                    break;
                case 17:
                    if (LMemberPlateBoltsNrow <= 0)
                        return 27;
                    break;
                // Spacings and edge distances must be strictly positive. Writing !(x > 0) instead
                // of x <= 0 also makes NaN fail. For example, 0 mm returns 27 while 0.1 mm passes.
                case 18:
                    if (!(LMemberPlateBoltsSpaH.ToDouble() > 0))
                        return 27;
                    break;
                case 19:
                    if (!(LMemberPlateBoltsSpaV.ToDouble() > 0))
                        return 27;
                    break;
                case 20:
                    if (!(LPlateLev.ToDouble() > 0))
                        return 27;
                    break;
                case 21:
                    if (!(LPlateLeh.ToDouble() > 0))
                        return 27;
                    break;
                case 22:
                    if (!(efL.ToDouble() > 0))
                        return 27;
                    break;
                case 27:
                    if (string.IsNullOrWhiteSpace(RMemberPlateBoltsBolt))
                        return 40;
                    if (mDatabase.Bolts[RMemberPlateBoltsBolt] == null)
                        return 41;
                    if (!ValidBolt(RMemberPlateBoltsBolt))
                        return 34;
                    break;
                case 28:
                    if (RMemberPlateBoltsNcol <= 0)
                        return 27;
                    break;
                case 29:
                    if (RMemberPlateBoltsNrow <= 0)
                        return 27;
                    break;
                case 30:
                    if (!(RMemberPlateBoltsSpaH.ToDouble() > 0))
                        return 27;
                    break;
                case 31:
                    if (!(RMemberPlateBoltsSpaV.ToDouble() > 0))
                        return 27;
                    break;
                case 32:
                    if (!(RPlateLev.ToDouble() > 0))
                        return 27;
                    break;
                case 33:
                    if (!(RPlateLeh.ToDouble() > 0))
                        return 27;
                    break;
                case 34:
                    if (!(efR.ToDouble() > 0))
                        return 27;
                    break;
            }

            // Reached by every id whose checks all passed, and by every id that has no case above.
            return null;
        }

        #endregion

        #region IConnection Implementation

        /// <summary>
	    /// Default constructor. It also creates the editable variables.
	    /// </summary>
	    /// <param name="ID">Unique identifier</param>
	    /// <param name="Database">Database</param>
	    public WebCoverPlateCS(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
	    {
            // Stored before the defaults are assigned, because AssignDefaultVariablesValue reads
            // the default section, material and bolt names from this database. Loads is created
            // afterwards, since the defaults do not use it.
            mDatabase = Database;

	        // Assign the default values
	        AssignDefaultVariablesValue();

            // Create additional objects
	        Loads = new LoadsV2Ax("Loads");
        }

	    /// <summary>
	    /// Copies the data in the specified connection
	    /// </summary>
	    /// <param name="Target">Connection where the data should be copied</param>
	    public override void CopyDataTo(IConnection Target)
        {
            // Copy generic data
            base.CopyDataTo(Target);

            // The cast gives null when Target does not implement IWebCoverPlateCS, and the first
            // assignment below would then throw. Callers must pass a connection of this kind. The
            // generic data has already been copied by the base call.
            var target = Target as IWebCoverPlateCS;

            // Copy the specific variables
            target.ShearedEdges = ShearedEdges;
            // Every stored field is copied, active or not, so a copy keeps hidden bottom-side
            // values too. This list must stay in step with Save, Load and the property set.
            target.SeismicProvisions = SeismicProvisions;
            target.Setback = Setback;
            target.TopColumnSection = TopColumnSection;
            target.TopColumnPlateMaterial = TopColumnPlateMaterial;
            target.TopColumnFlangePosition = TopColumnFlangePosition;
            target.BotColumnSection = BotColumnSection;
            target.BotColumnPlateMaterial = BotColumnPlateMaterial;
            target.BottomColumnFlangePosition = BottomColumnFlangePosition;
            target.LPlateTp = LPlateTp;
            target.LPlateMaterial = LPlateMaterial;
            target.SymmetricalConnection = SymmetricalConnection;
            target.PlateNp = PlateNp;
            target.LMemberPlateBoltsBolt = LMemberPlateBoltsBolt;
            target.LMemberPlateBoltsNcol = LMemberPlateBoltsNcol;
            target.LMemberPlateBoltsNrow = LMemberPlateBoltsNrow;
            target.LMemberPlateBoltsSpaH = LMemberPlateBoltsSpaH;
            target.LMemberPlateBoltsSpaV = LMemberPlateBoltsSpaV;
            target.LPlateLev = LPlateLev;
            target.LPlateLeh = LPlateLeh;
            target.efL = efL;
            target.LPlateBoltsBoltHT = LPlateBoltsBoltHT;
            target.LPlateBoltsBoltVertSlot = LPlateBoltsBoltVertSlot;
            target.LmemberPlateBoltsBoltHT = LmemberPlateBoltsBoltHT;
            target.LmemberPlateBoltsBoltVertSlot = LmemberPlateBoltsBoltVertSlot;
            target.RMemberPlateBoltsBolt = RMemberPlateBoltsBolt;
            target.RMemberPlateBoltsNcol = RMemberPlateBoltsNcol;
            target.RMemberPlateBoltsNrow = RMemberPlateBoltsNrow;
            target.RMemberPlateBoltsSpaH = RMemberPlateBoltsSpaH;
            target.RMemberPlateBoltsSpaV = RMemberPlateBoltsSpaV;
            target.RPlateLev = RPlateLev;
            target.RPlateLeh = RPlateLeh;
            target.efR = efR;
            target.RPlateBoltsBoltHT = RPlateBoltsBoltHT;
            target.RPlateBoltsBoltVertSlot = RPlateBoltsBoltVertSlot;
            target.RmemberPlateBoltsBoltHT = RmemberPlateBoltsBoltHT;
            target.RmemberPlateBoltsBoltVertSlot = RmemberPlateBoltsBoltVertSlot;

            // Copy spreadsheets
            CopySpreadsheetsTo(target);
        }

        /// <summary>
        /// This function returns true if the specified variable should or not be active according to changes
        /// in the connection data.
        /// </summary>
        /// <param name="ID">Variable ID</param>
        /// <returns>Returns true if the variable is active</returns>
        public override bool IsActive(int ID)
        {
            // Decides which ids can be edited, and which ids EqualData, AcquireData and
            // ObtainEditionVariableData take into account. Any id not listed here falls back to
            // the base class.
            switch (ID)            
            {
                case 7: // Top Column flange position
                    return MatchesShape(TopColumnSection, SectionShapes.IBeam) && !IsBuiltUpSectionSymmetric(TopColumnSection);
                // Always off, so EqualData never compares BottomColumnFlangePosition and
                // AcquireData never overwrites it. AssingData, CopyDataTo and Save still use the
                // stored value.
                case 10: // Bottom Column flange position
                    return false;
                // Id 18 is on only when LMemberPlateBoltsNcol is 2 or more. With a count of 1 it
                // is off, and EqualData and AcquireData skip it.
                case 18: // Left member plate - cols distance
                    return LMemberPlateBoltsNcol > 1;
                // Slot direction is offered only for ShortSlot or LongSlot holes. Standard, and
                // any other hole type, hides it.
                case 24: // Left member plate vertical slot direction
                    return LPlateBoltsBoltHT == HoleTypes.ShortSlot || LPlateBoltsBoltHT == HoleTypes.LongSlot;
                case 26: // Left member vertical slot direction
                    return LmemberPlateBoltsBoltHT == HoleTypes.ShortSlot || LmemberPlateBoltsBoltHT == HoleTypes.LongSlot;
                // Every bottom-side id requires SymmetricalConnection to be false. Ids 30, 36 and
                // 38 also apply the same column-count and slotted-hole conditions as their
                // top-side counterparts 18, 24 and 26.
                case 27: // Right member plate bolt type
                    return !SymmetricalConnection;
                case 28: // Right member plate - bolts number (column)
                    return !SymmetricalConnection;
                case 29: // Right member plate - bolts number (row)
                    return !SymmetricalConnection;
                case 30: // Right member plate - cols distance
                    return !SymmetricalConnection && RMemberPlateBoltsNcol > 1;
                case 31: // Right member plate - rows distance
                    return !SymmetricalConnection;
                case 32: // Right plate - gage distance to the edge
                    return !SymmetricalConnection;
                case 33: // Right plate - pitch distance to the edge
                    return !SymmetricalConnection;
                case 34: // Right plate - outer distance to the edge
                    return !SymmetricalConnection;
                case 35: // Right member plate - bolt holes types
                    return !SymmetricalConnection;
                case 36: // Right member plate vertical slot direction
                    return !SymmetricalConnection && (RPlateBoltsBoltHT == HoleTypes.ShortSlot || RPlateBoltsBoltHT == HoleTypes.LongSlot);
                case 37: // Right member - bolt holes types
                    return !SymmetricalConnection;
                case 38: // Right member vertical slot direction
                    return !SymmetricalConnection && (RmemberPlateBoltsBoltHT == HoleTypes.ShortSlot || RmemberPlateBoltsBoltHT == HoleTypes.LongSlot);
            }

            return base.IsActive(ID);
        }

	    /// <summary>
	    /// Equality comparison
	    /// </summary>
	    /// <param name="Other">Other object to be compared</param>
	    /// <returns>Returns true if the object is equal to the current</returns>
	    public override bool EqualData(ConnectionDesignFramework.Framework.CDFConnection Other)
	    {
            // Compares only the fields this instance reports as active, so two connections that
            // differ only in a hidden value are equal. For example, with SymmetricalConnection
            // true here, ids 27 to 38 are off, and a different RMemberPlateBoltsNcol in Other does
            // not matter. Activity always comes from this instance, never from Other.
            if (!(Other is WebCoverPlateCS))
                return false;

            // The type test above means other is non-null from here on.
            var other = Other as WebCoverPlateCS;

            // The activity of ids 2 and 3, and of the others not listed in IsActive, comes from
            // the base class.
            if (IsActive(2) && other.ShearedEdges != ShearedEdges)
                return false;

            if (IsActive(3) && other.SeismicProvisions != SeismicProvisions)
                return false;

            if (IsActive(4) && other.Setback != Setback)
                return false;

            // Section, material and bolt names are compared ordinally, ignoring case, so two names
            // that differ only in letter case count as the same entry.
            if (IsActive(5) && !other.TopColumnSection.Equals(TopColumnSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(6) && !other.TopColumnPlateMaterial.Equals(TopColumnPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(7) && other.TopColumnFlangePosition != TopColumnFlangePosition)
                return false;

            if (IsActive(8) && !other.BotColumnSection.Equals(BotColumnSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(9) && !other.BotColumnPlateMaterial.Equals(BotColumnPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(10) && other.BottomColumnFlangePosition != BottomColumnFlangePosition)
                return false;

            if (IsActive(11) && other.LPlateTp != LPlateTp)
                return false;

            if (IsActive(12) && !other.LPlateMaterial.Equals(LPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(13) && other.SymmetricalConnection != SymmetricalConnection)
                return false;

            if (IsActive(14) && other.PlateNp != PlateNp)
                return false;

            if (IsActive(15) && !other.LMemberPlateBoltsBolt.Equals(LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(16) && other.LMemberPlateBoltsNcol != LMemberPlateBoltsNcol)
                return false;

            if (IsActive(17) && other.LMemberPlateBoltsNrow != LMemberPlateBoltsNrow)
                return false;

            if (IsActive(18) && other.LMemberPlateBoltsSpaH != LMemberPlateBoltsSpaH)
                return false;

            if (IsActive(19) && other.LMemberPlateBoltsSpaV != LMemberPlateBoltsSpaV)
                return false;

            if (IsActive(20) && other.LPlateLev != LPlateLev)
                return false;

            if (IsActive(21) && other.LPlateLeh != LPlateLeh)
                return false;

            if (IsActive(22) && other.efL != efL)
                return false;

            if (IsActive(23) && other.LPlateBoltsBoltHT != LPlateBoltsBoltHT)
                return false;

            if (IsActive(24) && other.LPlateBoltsBoltVertSlot != LPlateBoltsBoltVertSlot)
                return false;

            if (IsActive(25) && other.LmemberPlateBoltsBoltHT != LmemberPlateBoltsBoltHT)
                return false;

            if (IsActive(26) && other.LmemberPlateBoltsBoltVertSlot != LmemberPlateBoltsBoltVertSlot)
                return false;

            if (IsActive(27) && !other.RMemberPlateBoltsBolt.Equals(RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(28) && other.RMemberPlateBoltsNcol != RMemberPlateBoltsNcol)
                return false;

            if (IsActive(29) && other.RMemberPlateBoltsNrow != RMemberPlateBoltsNrow)
                return false;

            if (IsActive(30) && other.RMemberPlateBoltsSpaH != RMemberPlateBoltsSpaH)
                return false;

            if (IsActive(31) && other.RMemberPlateBoltsSpaV != RMemberPlateBoltsSpaV)
                return false;

            if (IsActive(32) && other.RPlateLev != RPlateLev)
                return false;

            if (IsActive(33) && other.RPlateLeh != RPlateLeh)
                return false;

            if (IsActive(34) && other.efR != efR)
                return false;

            if (IsActive(35) && other.RPlateBoltsBoltHT != RPlateBoltsBoltHT)
                return false;

            if (IsActive(36) && other.RPlateBoltsBoltVertSlot != RPlateBoltsBoltVertSlot)
                return false;

            if (IsActive(37) && other.RmemberPlateBoltsBoltHT != RmemberPlateBoltsBoltHT)
                return false;

            if (IsActive(38) && other.RmemberPlateBoltsBoltVertSlot != RmemberPlateBoltsBoltVertSlot)
                return false;

            return true;
        }

	    /// <summary>
	    /// Assigns connection data to the specified joint
	    /// </summary>
	    /// <param name="Joint">Joint</param>
	    /// <param name="DesignParameters">Design parameters</param>
	    public override void AssingData(Joint Joint, object DesignParameters)
	    {
            // Obtain shear plate joint
            var joint = Joint as CSShearPlateJoint;
            // When DesignParameters is absent or of another type, designParameters is null and the
            // two design flags below are skipped. Joint is used without a check and must be a
            // CSShearPlateJoint.
            var designParameters = DesignParameters as DesignParametersGB;

            // Values
            joint.SymmetricalConnection = SymmetricalConnection;
            // Names are resolved through the database indexers. HasError treats a null result from
            // these indexers as code 41, so names that pass validation resolve to objects here.
            joint.TopColumnSection = mDatabase.Sections[TopColumnSection];
            joint.BottomColumnSection = mDatabase.Sections[BotColumnSection];
            // Both columns are always bolted and centred. These are fixed by this connection, not
            // taken from any input.
            joint.TopColumnConnectionType = ConnectionTypes.Bolted;
            joint.BottomColumnConnectionType = ConnectionTypes.Bolted;
            joint.CenteredMembers = true;
            joint.DoublePlate = PlateNp;
            joint.TopColumnMaterial =  mDatabase.Materials[TopColumnPlateMaterial];
            joint.BottomColumnMaterial = mDatabase.Materials[BotColumnPlateMaterial];
            joint.Setback = Setback.ToDouble();
            // The top bolt group is written with the column count into TopColumnPlateNrow and the
            // row count into TopColumnPlateNcol. LPlateLev goes into TopColumnPlateLeH and
            // LPlateLeh into TopColumnPlateLeV. AcquireData reads through the same pairings, so an
            // LMemberPlateBoltsNcol of 3 sent here comes back into LMemberPlateBoltsNcol as 3.
            joint.TopColumnPlateNrow = LMemberPlateBoltsNcol;
            joint.TopColumnPlateNcol = LMemberPlateBoltsNrow;
            joint.TopColumnPlateSpaH = LMemberPlateBoltsSpaH.ToDouble();
            joint.TopColumnPlateSpaV = LMemberPlateBoltsSpaV.ToDouble();
            joint.TopColumnPlateLeH = LPlateLev.ToDouble();
            joint.TopColumnPlateLeV = LPlateLeh.ToDouble();
            joint.TopLongDistToEdge = efL.ToDouble();
            joint.TopColumnBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
            joint.TopPlateHoleType = LPlateBoltsBoltHT;
            joint.TopPlateVertSlot = LPlateBoltsBoltVertSlot;
            joint.TopColumnHoleType = LmemberPlateBoltsBoltHT;
            joint.TopColumnVertSlot = LmemberPlateBoltsBoltVertSlot;
            // The bottom counts use the same pairing as the top: RMemberPlateBoltsNcol goes into
            // BottomColumnPlateNrow and RMemberPlateBoltsNrow into BottomColumnPlateNcol. These
            // bottom values are sent even when SymmetricalConnection is true.
            joint.BottomColumnPlateNrow = RMemberPlateBoltsNcol;
            joint.BottomColumnPlateNcol = RMemberPlateBoltsNrow;
            joint.BottomColumnPlateSpaH = RMemberPlateBoltsSpaH.ToDouble();
            joint.BottomColumnPlateSpaV = RMemberPlateBoltsSpaV.ToDouble();
            // RPlateLev feeds BottomColumnPlateLeH and RPlateLeh feeds BottomColumnPlateLeV.
            // AcquireData reads them back through these same pairs, so any change here must be
            // made there as well.
            joint.BottomColumnPlateLeH = RPlateLev.ToDouble();
            joint.BottomColumnPlateLeV = RPlateLeh.ToDouble();
            joint.BottomLongDistToEdge = efR.ToDouble();
            joint.BottomColumnBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
            joint.BottomPlateHoleType = RPlateBoltsBoltHT;
            joint.BottomPlateVertSlot = RPlateBoltsBoltVertSlot;
            joint.BottomColumnHoleType = RmemberPlateBoltsBoltHT;
            joint.BottomColumnVertSlot = RmemberPlateBoltsBoltVertSlot;
            // The single plate thickness and material come from the L-side fields and apply to the
            // whole joint.
            joint.PlateThickness = LPlateTp.ToDouble();
            joint.PlateMaterial = mDatabase.Materials[LPlateMaterial];
            joint.TopColumnFlangePosition = TopColumnFlangePosition;
            joint.BottomColumnFlangePosition = BottomColumnFlangePosition;

            // Parameters
            if (designParameters != null)
                designParameters.ShearedEdges = ShearedEdges;
            // Both flags go on the same parameters object. Each write has its own null guard, so
            // neither runs when the design parameters were not a DesignParametersGB.
            if (designParameters != null)
                designParameters.SeismicProvisions = SeismicProvisions;

            // Called last, after every joint field above is set, so UpdateData runs with the
            // complete set of inputs from this connection.
            joint.UpdateData();
        }

        /// <summary>
        /// Obtains the connections data from the design
        /// </summary>
        /// <param name="Joint">Joint</param>
        /// <param name="DesignParameters">Design parameters</param>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Obtain shear plate joint
            var joint = Joint as CSShearPlateJoint;

            // The reverse of AssingData. Joint values are copied back only for active ids, and the
            // current name is kept when the joint's section, material or bolt object is null.
            // Quantity.FromSample receives the joint's raw double together with the present field
            // as its sample.
            if (IsActive(4))
                Setback = Quantity.FromSample(joint.Setback, Setback);
            if (IsActive(5) && joint.TopColumnSection != null)
                TopColumnSection = joint.TopColumnSection.Name;
            if (IsActive(6) && joint.TopColumnMaterial != null)
                TopColumnPlateMaterial = joint.TopColumnMaterial.Name;
            // Id 7 is tested after TopColumnSection was updated at id 5, so its activity is judged
            // against the newly acquired section.
            if (IsActive(7))
                TopColumnFlangePosition = joint.TopColumnFlangePosition;
            if (IsActive(8) && joint.BottomColumnSection != null)
                BotColumnSection = joint.BottomColumnSection.Name;
            if (IsActive(9) && joint.BottomColumnMaterial != null)
                BotColumnPlateMaterial = joint.BottomColumnMaterial.Name;
            // IsActive(10) is always false, so this branch never assigns.
            if (IsActive(10))
                BottomColumnFlangePosition = joint.BottomColumnFlangePosition;
            if (IsActive(11))
                LPlateTp = Quantity.FromSample(joint.PlateThickness, LPlateTp);
            if (IsActive(12) && joint.PlateMaterial != null)
                LPlateMaterial = joint.PlateMaterial.Name;
            // SymmetricalConnection is acquired before any bottom-side id, and IsActive reads it
            // for ids 27 to 38. The joint's own symmetry flag therefore decides whether the
            // bottom-side values below are taken. Moving this line later would gate them on the
            // old flag.
            if (IsActive(13))
                SymmetricalConnection = joint.SymmetricalConnection;
            if (IsActive(14))
                PlateNp = joint.DoublePlate;
            if (IsActive(15) && joint.TopColumnBolts != null)
                LMemberPlateBoltsBolt = joint.TopColumnBolts.Name;
            // The count is read before id 18, whose activity depends on it. If the joint reports 1
            // column here, the horizontal spacing at id 18 keeps its present value.
            if (IsActive(16))
                LMemberPlateBoltsNcol = joint.TopColumnPlateNrow;
            if (IsActive(17))
                LMemberPlateBoltsNrow = joint.TopColumnPlateNcol;
            if (IsActive(18))
                LMemberPlateBoltsSpaH = Quantity.FromSample(joint.TopColumnPlateSpaH, LMemberPlateBoltsSpaH);
            if (IsActive(19))
                LMemberPlateBoltsSpaV = Quantity.FromSample(joint.TopColumnPlateSpaV, LMemberPlateBoltsSpaV);
            if (IsActive(20))
                LPlateLev = Quantity.FromSample(joint.TopColumnPlateLeH, LPlateLev);
            if (IsActive(21))
                LPlateLeh = Quantity.FromSample(joint.TopColumnPlateLeV, LPlateLeh);
            if (IsActive(22))
                efL = Quantity.FromSample(joint.TopLongDistToEdge, efL);
            // The hole type is read before the slot direction for the same reason: id 24 is active
            // only when the LPlateBoltsBoltHT just read is a short or long slot.
            if (IsActive(23))
                LPlateBoltsBoltHT = joint.TopPlateHoleType;
            if (IsActive(24))
                LPlateBoltsBoltVertSlot = joint.TopPlateVertSlot;
            if (IsActive(25))
                LmemberPlateBoltsBoltHT = joint.TopColumnHoleType;
            if (IsActive(26))
                LmemberPlateBoltsBoltVertSlot = joint.TopColumnVertSlot;
            if (IsActive(27) && joint.BottomColumnBolts != null)
                RMemberPlateBoltsBolt = joint.BottomColumnBolts.Name;
            // The bottom side follows the same order: count at id 28 before spacing at id 30, and
            // hole types at ids 35 and 37 before slot directions at ids 36 and 38.
            if (IsActive(28))
                RMemberPlateBoltsNcol = joint.BottomColumnPlateNrow;
            if (IsActive(29))
                RMemberPlateBoltsNrow = joint.BottomColumnPlateNcol;
            if (IsActive(30))
                RMemberPlateBoltsSpaH = Quantity.FromSample(joint.BottomColumnPlateSpaH, RMemberPlateBoltsSpaH);
            if (IsActive(31))
                RMemberPlateBoltsSpaV = Quantity.FromSample(joint.BottomColumnPlateSpaV, RMemberPlateBoltsSpaV);
            // Reads back through the bottom pairs used in AssingData: BottomColumnPlateLeH into
            // RPlateLev and BottomColumnPlateLeV into RPlateLeh.
            if (IsActive(32))
                RPlateLev = Quantity.FromSample(joint.BottomColumnPlateLeH, RPlateLev);
            if (IsActive(33))
                RPlateLeh = Quantity.FromSample(joint.BottomColumnPlateLeV, RPlateLeh);
            if (IsActive(34))
                efR = Quantity.FromSample(joint.BottomLongDistToEdge, efR);
            // The bottom-side hole type is read before id 36, whose activity tests it.
            if (IsActive(35))
                RPlateBoltsBoltHT = joint.BottomPlateHoleType;
            if (IsActive(36))
                RPlateBoltsBoltVertSlot = joint.BottomPlateVertSlot;
            if (IsActive(37))
                RmemberPlateBoltsBoltHT = joint.BottomColumnHoleType;
            if (IsActive(38))
                RmemberPlateBoltsBoltVertSlot = joint.BottomColumnVertSlot;
        }

        /// <summary>
        /// Resets the values of the variables to its defaults ones.
        /// </summary>
        public override void ResetToDefaults()
        {
            // Delegates to the shared default routine, which calls the base reset first. The
            // constructor uses the same routine.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Saves the data to o database
        /// </summary>
        /// <param name="Data">Database</param>
        public override void Save(IData Data)
        {
            // Generic data
            base.Save(Data);

            // Save the spreadsheets
            Loads.SaveToRepository("Loads", Data);

            // Save the variables
            Data.Write("ShearedEdges", ShearedEdges);
            // After the generic data and the load table, each field is written under a key equal
            // to its property name. Enums are stored as integers and quantities go through
            // QuantityRepositoryTools. Load reads back exactly these keys, so the two lists must
            // change together.
            Data.Write("SeismicProvisions", SeismicProvisions);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("TopColumnSection", TopColumnSection);
            Data.Write("TopColumnPlateMaterial", TopColumnPlateMaterial);
            // Stored as an int so that Load can cast the number back to BuiltUpIFlangePosition.
            // Renumbering that enum, or HoleTypes or SlotDirection, would change the meaning of
            // saved numbers.
            Data.Write("TopColumnFlangePosition", (int)TopColumnFlangePosition);
            Data.Write("BotColumnSection", BotColumnSection);
            Data.Write("BotColumnPlateMaterial", BotColumnPlateMaterial);
            Data.Write("BottomColumnFlangePosition", (int)BottomColumnFlangePosition);
            QuantityRepositoryTools.Write(Data, "LPlateTp", LPlateTp);
            Data.Write("LPlateMaterial", LPlateMaterial);
            Data.Write("SymmetricalConnection", SymmetricalConnection);
            Data.Write("PlateNp", PlateNp);
            Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "LPlateLev", LPlateLev);
            QuantityRepositoryTools.Write(Data, "LPlateLeh", LPlateLeh);
            QuantityRepositoryTools.Write(Data, "efL", efL);
            Data.Write("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            Data.Write("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            Data.Write("LmemberPlateBoltsBoltHT", (int)LmemberPlateBoltsBoltHT);
            Data.Write("LmemberPlateBoltsBoltVertSlot", (int)LmemberPlateBoltsBoltVertSlot);
            Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "RPlateLev", RPlateLev);
            QuantityRepositoryTools.Write(Data, "RPlateLeh", RPlateLeh);
            QuantityRepositoryTools.Write(Data, "efR", efR);
            Data.Write("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            Data.Write("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            Data.Write("RmemberPlateBoltsBoltHT", (int)RmemberPlateBoltsBoltHT);
            Data.Write("RmemberPlateBoltsBoltVertSlot", (int)RmemberPlateBoltsBoltVertSlot);
        }

        /// <summary>
        /// Loads the data from a database
        /// </summary>
        /// <param name="Data">Database</param>
        public override void Load(IData Data)
        {
            // Generic data
            base.Load(Data);

            // Load the spreadsheets
            Loads.ReadFromRepository(Data, "Loads");

            // Load the variables
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            // Mirrors Save key for key, after the base data and the load table. Each Read is
            // handed the field's present value as its second argument, so a connection built by
            // the constructor starts from the defaults.
            SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            TopColumnSection = Data.Read("TopColumnSection", TopColumnSection);
            TopColumnPlateMaterial = Data.Read("TopColumnPlateMaterial", TopColumnPlateMaterial);
            // Casting an int to an enum does not check that the number is a defined member. A
            // stored number outside BuiltUpIFlangePosition, HoleTypes or SlotDirection is loaded
            // as an undefined value, not rejected.
            TopColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("TopColumnFlangePosition", (int)TopColumnFlangePosition);
            BotColumnSection = Data.Read("BotColumnSection", BotColumnSection);
            BotColumnPlateMaterial = Data.Read("BotColumnPlateMaterial", BotColumnPlateMaterial);
            BottomColumnFlangePosition = (BuiltUpIFlangePosition)Data.Read("BottomColumnFlangePosition", (int)BottomColumnFlangePosition);
            LPlateTp = QuantityRepositoryTools.Read(Data, "LPlateTp", LPlateTp);
            LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
            SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
            PlateNp = Data.Read("PlateNp", PlateNp);
            LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            LMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            LMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            LPlateLev = QuantityRepositoryTools.Read(Data, "LPlateLev", LPlateLev);
            LPlateLeh = QuantityRepositoryTools.Read(Data, "LPlateLeh", LPlateLeh);
            efL = QuantityRepositoryTools.Read(Data, "efL", efL);
            LPlateBoltsBoltHT = (HoleTypes)Data.Read("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            LPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            LmemberPlateBoltsBoltHT = (HoleTypes)Data.Read("LmemberPlateBoltsBoltHT", (int)LmemberPlateBoltsBoltHT);
            LmemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LmemberPlateBoltsBoltVertSlot", (int)LmemberPlateBoltsBoltVertSlot);
            RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            RMemberPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            RMemberPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            RPlateLev = QuantityRepositoryTools.Read(Data, "RPlateLev", RPlateLev);
            RPlateLeh = QuantityRepositoryTools.Read(Data, "RPlateLeh", RPlateLeh);
            efR = QuantityRepositoryTools.Read(Data, "efR", efR);
            RPlateBoltsBoltHT = (HoleTypes)Data.Read("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            RPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            RmemberPlateBoltsBoltHT = (HoleTypes)Data.Read("RmemberPlateBoltsBoltHT", (int)RmemberPlateBoltsBoltHT);
            RmemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RmemberPlateBoltsBoltVertSlot", (int)RmemberPlateBoltsBoltVertSlot);
        }

        /// <summary>
        /// Obtains data that should be modified for an specified name and alternative (if any)
        /// </summary>
        /// <param name="Location">Location of the variable (tab, situation, page, etc).</param>
        /// <param name="VariableName">Variable name</param>
        /// <returns>Data to be edited</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Returns the edit entry for a grid cell given by Location and a cell code. Location 0
            // holds the setback, 3 the top column with the top-side bolt group, and 4 the bottom
            // column with the bottom-side group. The same codes appear in 3 and 4 but map to
            // different ids. An unknown Location or code throws ArgumentException, while a known
            // but inactive id gives an invalid entry.
            switch (Location)
            {
                case 0:
                    switch (VariableName)
                    {
                        // Code 14 is the only code Location 0 accepts.
                        case 14:
                            if (IsActive(4))
                                return new EditionVariableData(4, Setback.ToUnitSystem().ToSmartString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                case 3:
                    switch (VariableName)
                    {
                        // At Location 3, codes 35 and 36 give the top column's section and
                        // material, ids 5 and 6. Location 4 uses the same codes for ids 8 and 9.
                        case 35:
                            if (IsActive(5))
                                return new EditionVariableData(5, TopColumnSection);
                            break;
                        case 36:
                            if (IsActive(6))
                                return new EditionVariableData(6, TopColumnPlateMaterial);
                            break;
                        // Codes 50 and 54 map to ids 11 and 12 in both Locations 3 and 4, because
                        // one plate thickness and material serve both sides.
                        case 50: // Thickness
                            if (IsActive(11))
                                return new EditionVariableData(11, LPlateTp.ToUnitSystem().ToSmartString());
                            break;
                        case 54: //Material
                            if (IsActive(12))
                                return new EditionVariableData(12, LPlateMaterial);
                            break;
                        case 6: //Bolt type
                            if (IsActive(15))
                                return new EditionVariableData(15, LMemberPlateBoltsBolt);
                            break;
                        case 1: //Cols distance
                            // Quantities are passed on as text through
                            // ToUnitSystem().ToSmartString(), enums through Description(), and
                            // names exactly as stored.
                            if (IsActive(18))
                                return new EditionVariableData(18, LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 2: //Rows distance
                            if (IsActive(19))
                                return new EditionVariableData(19, LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 5: //Gage distance to the edge
                            if (IsActive(20))
                                return new EditionVariableData(20, LPlateLev.ToUnitSystem().ToSmartString());
                            break;
                        case 4: //Pitch distance to the edge
                            if (IsActive(21))
                                return new EditionVariableData(21, LPlateLeh.ToUnitSystem().ToSmartString());
                            break;
                        case 84: //Outer distance
                            if (IsActive(22))
                                return new EditionVariableData(22, efL.ToUnitSystem().ToSmartString());
                            break;
                        case 9: //Bolt holes types in plate
                            if (IsActive(23))
                                return new EditionVariableData(23, LPlateBoltsBoltHT.Description());
                            break;
                        case 10: //Bolt holes types in plate - vertical slots
                            if (IsActive(24))
                                return new EditionVariableData(24, LPlateBoltsBoltVertSlot.Description());
                            break;
                        case 7: //Bolt holes types in member
                            if (IsActive(25))
                                return new EditionVariableData(25, LmemberPlateBoltsBoltHT.Description());
                            break;
                        case 8: //Bolt holes types in member - vertical slots
                            if (IsActive(26))
                                return new EditionVariableData(26, LmemberPlateBoltsBoltVertSlot.Description());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                case 4:
                    switch (VariableName)
                    {
                        case 35:
                            if (IsActive(8))
                                return new EditionVariableData(8, BotColumnSection);
                            break;
                        case 36:
                            if (IsActive(9))
                                return new EditionVariableData(9, BotColumnPlateMaterial);
                            break;
                        case 50: // Thickness
                            if (IsActive(11))
                                return new EditionVariableData(11, LPlateTp.ToUnitSystem().ToSmartString());
                            break;
                        case 54: //Material
                            if (IsActive(12))
                                return new EditionVariableData(12, LPlateMaterial);
                            break;
                        // For example, with SymmetricalConnection true, code 6 at Location 4 finds
                        // IsActive(27) false, leaves the switch, and ends in CreateAsInvalid
                        // instead of returning RMemberPlateBoltsBolt.
                        case 6: //Bolt type
                            if (IsActive(27))
                                return new EditionVariableData(27, RMemberPlateBoltsBolt);
                            break;
                        case 1: //Cols distance
                            if (IsActive(30))
                                return new EditionVariableData(30, RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 2: //Rows distance
                            if (IsActive(31))
                                return new EditionVariableData(31, RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 5: //Gage distance to the edge
                            if (IsActive(32))
                                return new EditionVariableData(32, RPlateLev.ToUnitSystem().ToSmartString());
                            break;
                        case 4: //Pitch distance to the edge
                            if (IsActive(33))
                                return new EditionVariableData(33, RPlateLeh.ToUnitSystem().ToSmartString());
                            break;
                        case 84: //Outer distance
                            if (IsActive(34))
                                return new EditionVariableData(34, efR.ToUnitSystem().ToSmartString());
                            break;
                        case 9: //Bolt holes types in plate
                            if (IsActive(35))
                                return new EditionVariableData(35, RPlateBoltsBoltHT.Description());
                            break;
                        case 10: //Bolt holes types in plate - vertical slots
                            if (IsActive(36))
                                return new EditionVariableData(36, RPlateBoltsBoltVertSlot.Description());
                            break;
                        case 7: //Bolt holes types in member
                            if (IsActive(37))
                                return new EditionVariableData(37, RmemberPlateBoltsBoltHT.Description());
                            break;
                        case 8: //Bolt holes types in member - vertical slots
                            if (IsActive(38))
                                return new EditionVariableData(38, RmemberPlateBoltsBoltVertSlot.Description());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;
                default:
                    throw new ArgumentException();
            }

            // Reached only for a known id that is inactive. Every unknown Location or code has
            // already thrown.
            return EditionVariableData.CreateAsInvalid();
        }

        #endregion

        /// <summary>
        /// Updates the values of the variables as per a model
        /// </summary>
        /// <param name="ModelJoint">Model</param>
        /// <param name="Conversors">Database conversors</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Obtain joint
            var joint = ModelJoint as IModelJointColumnSplice;

            // Joint
            if (joint.BottomColumn != null)
                Setback = Quantity.FromSample(joint.BottomColumn.SetBack, Setback);
            // ModelJoint must be an IModelJointColumnSplice; otherwise the cast gives null and the
            // first property access throws. Each assignment is guarded on its own column, so a
            // splice without a top column still supplies the bottom section, material and setback.
            // The setback comes from the bottom column. Bolts, plate and design flags are not
            // taken from the model.
            if (joint.TopColumn != null)
                TopColumnSection = joint.TopColumn.Section;
            if (joint.TopColumn != null)
                TopColumnPlateMaterial = joint.TopColumn.Material;
            if (joint.TopColumn != null)
                TopColumnFlangePosition = joint.TopColumn.FlangePosition;
            if (joint.BottomColumn != null)
                BotColumnSection = joint.BottomColumn.Section;
            if (joint.BottomColumn != null)
                BotColumnPlateMaterial = joint.BottomColumn.Material;
            if (joint.BottomColumn != null)
                BottomColumnFlangePosition = joint.BottomColumn.FlangePosition;
        }

        /// <summary>
        /// Is it possible to copy data from the specified joint?
        /// </summary>
        /// <param name="ModelJoint">Model joint</param>
        /// <param name="Errors">Errors</param>
        /// <returns>Retruns true if data can be copied</returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The cast gives null for any other joint type, and reading AreMembersPrismatic would
            // then throw.
            var joint = ModelJoint as IModelJointColumnSplice;

            var errors = new List<int>();

            // A splice whose members are not prismatic adds code 11. The result is true only when
            // no code was added, and Errors is always assigned, as an empty array when nothing
            // fails.
            if (!joint.AreMembersPrismatic)
                errors.Add(11);

            Errors = errors.ToArray();

            return errors.Count == 0;
        }

        #region IWebCoverPlateCS Implementation

        /// <summary>
        /// Loads
        /// </summary>
        [Descriptor]
        public LoadsV2Ax Loads { get; private set; }

        /// <summary>
        /// Sheared edges
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// Seismic provisions
        /// </summary>
        [Descriptor]
        public bool SeismicProvisions { get; set; }

        /// <summary>
        /// Setback between the columns
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }

        /// <summary>
        /// Column section sitting on top
        /// </summary>
        [Descriptor]
        public String TopColumnSection { get; set; }

        /// <summary>
        /// Top column Steel Grade
        /// </summary>
        [Descriptor]
        public String TopColumnPlateMaterial { get; set; }

        /// <summary>
        /// Flange position of the top column section
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }

        /// <summary>
        /// Column section sitting on bottom
        /// </summary>
        [Descriptor]
        public String BotColumnSection { get; set; }

        /// <summary>
        /// Bottom column Steel Grade
        /// </summary>
        [Descriptor]
        public String BotColumnPlateMaterial { get; set; }

        /// <summary>
        /// Flange position of the bottom column section
        /// </summary>
        [Descriptor]
        public BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }

        /// <summary>
        /// Thickness of the left plate
        /// </summary>
        [Descriptor]
        public Quantity LPlateTp { get; set; }

        /// <summary>
        /// Left plate member Steel Grade
        /// </summary>
        [Descriptor]
        public String LPlateMaterial { get; set; }

        /// <summary>
        /// Symmetrical connection
        /// </summary>
        [Descriptor]
        public Boolean SymmetricalConnection { get; set; }

        /// <summary>
        /// Double plate
        /// </summary>
        [Descriptor]
        public Boolean PlateNp { get; set; }

        /// <summary>
        /// Left member plate bolt type
        /// </summary>
        [Descriptor]
        public String LMemberPlateBoltsBolt { get; set; }

        /// <summary>
        /// Left member plate - bolts number (column)
        /// </summary>
        [Descriptor]
        public Int32 LMemberPlateBoltsNcol { get; set; }

        /// <summary>
        /// Left member plate - bolts number (row)
        /// </summary>
        [Descriptor]
        public Int32 LMemberPlateBoltsNrow { get; set; }

        /// <summary>
        /// Left member plate - cols distance
        /// </summary>
        [Descriptor]
        public Quantity LMemberPlateBoltsSpaH { get; set; }

        /// <summary>
        /// Left member plate - rows distance
        /// </summary>
        [Descriptor]
        public Quantity LMemberPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Gage distance to the edge from the member
        /// </summary>
        [Descriptor]
        public Quantity LPlateLev { get; set; }

        /// <summary>
        /// Pitch distance to the edge from the member
        /// </summary>
        [Descriptor]
        public Quantity LPlateLeh { get; set; }

        /// <summary>
        /// Outer distance to the edge from the top member
        /// </summary>
        [Descriptor]
        public Quantity efL { get; set; }

        /// <summary>
        /// Left member plate - bolt holes types
        /// </summary>
        [Descriptor]
        public HoleTypes LPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Left member plate vertical slot direction
        /// </summary>
        [Descriptor]
        public SlotDirection LPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Left member - bolt holes types
        /// </summary>
        [Descriptor]
        public HoleTypes LmemberPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Left member vertical slot direction
        /// </summary>
        [Descriptor]
        public SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Right member plate bolt type
        /// </summary>
        [Descriptor]
        public String RMemberPlateBoltsBolt { get; set; }

        /// <summary>
        /// Right member plate - bolts number (column)
        /// </summary>
        [Descriptor]
        public Int32 RMemberPlateBoltsNcol { get; set; }

        /// <summary>
        /// Right member plate - bolts number (row)
        /// </summary>
        [Descriptor]
        public Int32 RMemberPlateBoltsNrow { get; set; }

        /// <summary>
        /// Right member plate - cols distance
        /// </summary>
        [Descriptor]
        public Quantity RMemberPlateBoltsSpaH { get; set; }

        /// <summary>
        /// Right member plate - rows distance
        /// </summary>
        [Descriptor]
        public Quantity RMemberPlateBoltsSpaV { get; set; }

        /// <summary>
        /// Gage distance to the edge from the member
        /// </summary>
        [Descriptor]
        public Quantity RPlateLev { get; set; }

        /// <summary>
        /// Pitch distance to the edge from the member
        /// </summary>
        [Descriptor]
        public Quantity RPlateLeh { get; set; }

        /// <summary>
        /// Outer distance to the edge from the bottom member
        /// </summary>
        [Descriptor]
        public Quantity efR { get; set; }

        /// <summary>
        /// Right member plate - bolt holes types
        /// </summary>
        [Descriptor]
        public HoleTypes RPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Right member plate vertical slot direction
        /// </summary>
        [Descriptor]
        public SlotDirection RPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// Right member - bolt holes types
        /// </summary>
        [Descriptor]
        public HoleTypes RmemberPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// Right member vertical slot direction
        /// </summary>
        [Descriptor]
        public SlotDirection RmemberPlateBoltsBoltVertSlot { get; set; }

        #endregion
    }
}
