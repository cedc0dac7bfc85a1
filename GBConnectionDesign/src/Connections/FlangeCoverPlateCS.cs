/*
 * Holds the user-editable inputs of a flange-plated column splice moment connection and moves them
 * between the editor, stored data, the analytical model joint and the FlangePlateCSJoint design
 * joint. Every input is addressed by an integer ID from 1 to 37, and VariableName, HasError,
 * IsActive, EqualData, AcquireData and ObtainEditionVariableData must all agree on that numbering.
 * IsActive gates which IDs are compared, read back from a design joint or offered for editing.
 * Defaults come from the connection database, so the constructor stores the database reference
 * before assigning defaults. AssingData pushes database-resolved names and plain numbers into the
 * joint and calls UpdateData last, AcquireData copies back only active values, and Save and Load
 * write and read each property under its own name.
 */
using System;
using System.Collections.Generic;
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using GBConnectionDesign.LanguageStrings;

using ConnectionDesignFramework.Model;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.Connections
{
	#region Factory

	#region Attributes

	// The model and design attributes name the types this class later casts to: AssignModelData
	// and CanAssignModelJoint treat the model joint as IModelJointColumnSplice, and AssingData and
	// AcquireData treat the design joint as FlangePlateCSJoint and the parameters as
	// DesignParametersGB.
	[Connection("Bentley.GB.FlangeCoverPlateCS", "FCP", "FlangeCoverPlateIS.html", "{0EDB9013-1B73-43D1-8DEA-AB5B1B0F5C0E}")]
	[GBConnection("Moment", "ColumnSplice" ,"Flange-plated")]
	[ModelAttribute(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamGB))]
	[DesignAttribute(typeof(FlangePlateCSJoint), typeof(DesignParametersGB))]
	#endregion

	public class FlangeCoverPlateCS : SteelConnection, IFlangeCoverPlateCS
	{
		/// <summary>
		/// Connection database passed to the constructor. It supplies the default section, material
		/// and bolt names, lets HasError check that stored names exist, and resolves those names to
		/// objects in AssingData.
		/// </summary>
		readonly IConnectionDatabase mDatabase;

		#region Assigments and comparisons

		/// <summary>
		/// Copies the load data into the target's existing Loads object rather than replacing that
		/// object; CopyDataTo calls it after all scalar inputs have been copied.
		/// </summary>
		private void CopySpreadsheetsTo(IFlangeCoverPlateCS Target)
		{
			Loads.CopyDataTo(Target.Loads);
		}

		private void AssignDefaultVariablesValue()
		{
			// Calls the base reset directly, because calling this class's ResetToDefaults override
			// would re-enter this method without end.
			base.ResetToDefaults();
			ShearedEdges = true;
			SeismicProvisions = false;
			Setback = Quantity.ParsePersistenceString("10 mm");
			// Reads from mDatabase, which is why the constructor assigns that field before calling
			// this method.
			TopColumnSection = mDatabase.Sections.DefaultI.Name;
			TopColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			BotColumnSection = mDatabase.Sections.DefaultI.Name;
			BotColumnPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			HasDoublePlate = false;
			TopFPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			Tp = Quantity.ParsePersistenceString("10 mm");
			TopFPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			TopColumnPlateBoltsBoltHT = HoleTypes.Standard;
			TopColumnPlateBoltsBoltVertSlot = SlotDirection.Vertical;
			// Plate lengths and width are active only for welded sides (IDs 15 to 17), so with the
			// bolted defaults below they are stored but not compared or edited.
			TopFPlateL = Quantity.ParsePersistenceString("225 mm");
			BotFPlateL = Quantity.ParsePersistenceString("225 mm");
			B = Quantity.ParsePersistenceString("190 mm");
			// Both sides start bolted, which makes the bolt, hole-type and bolt-pattern IDs active
			// by default.
			TopFPlateBoltsBolted = ConnectionTypes.Bolted;
			TopFPlateBoltsNcol = 2;
			TopFPlateBoltsNrow = 3;
			TopFPlateBoltsSpaH = Quantity.ParsePersistenceString("75 mm");
			TopFPlateBoltsSpaV = Quantity.ParsePersistenceString("75 mm");
			TopFPlateLev = Quantity.ParsePersistenceString("60 mm");
			TopFPlateLeh = Quantity.ParsePersistenceString("60 mm");
			Topef = Quantity.ParsePersistenceString("75 mm");
			TopFPlateBoltsBoltHT = HoleTypes.Standard;
			TopFPlateBoltsBoltVertSlot = SlotDirection.Vertical;
			BotFPlateBoltsBolted = ConnectionTypes.Bolted;
			BotFPlateBoltsNcol = 2;
			BotFPlateBoltsNrow = 3;
			BotFPlateBoltsSpaH = Quantity.ParsePersistenceString("75 mm");
			BotFPlateBoltsSpaV = Quantity.ParsePersistenceString("75 mm");
			BotFPlateLev = Quantity.ParsePersistenceString("60 mm");
			BotFPlateLeh = Quantity.ParsePersistenceString("60 mm");
			Botef = Quantity.ParsePersistenceString("75 mm");
			BotColumnPlateBoltsBoltHT = HoleTypes.Standard;
			BotColumnPlateBoltsBoltVertSlot = SlotDirection.Vertical;
		}

		#endregion Assigments and comparisons
		
		#region Abstract methods

		/// <summary>
		/// Number of variable IDs; the switches in this class use IDs 1 to 37, which fit under this
		/// count.
		/// </summary>
		protected override int GetDataCount()
		{
			return 38;
		}

		/// <summary>
		/// Maps a variable ID to its localized label; any ID not listed, including 0 and anything
		/// above 37, gets an empty string. Several IDs share one label constant, for example 5 and
		/// 7 (top and bottom column section) and 18 and 28 (top and bottom connection type).
		/// </summary>
		protected override string VariableName(int ID)
		{
			switch (ID)
			{
				case   1: return LanguageStrings.GBStrings.LABEL_RCL_0000000B; 
				case   2: return LanguageStrings.GBStrings.LABEL_RCL_0000004D; 
				case   3: return LanguageStrings.GBStrings.LABEL_RCL_000000A0; 
				case   4: return LanguageStrings.GBStrings.LABEL_RCL_000000BE; 
				case   5: return LanguageStrings.GBStrings.LABEL_RCL_0000001A; 
				case   6: return LanguageStrings.GBStrings.LABEL_RCL_0000001F; 
				case   7: return LanguageStrings.GBStrings.LABEL_RCL_0000001A; 
				case   8: return LanguageStrings.GBStrings.LABEL_RCL_0000001F; 
				case   9: return LanguageStrings.GBStrings.LABEL_RCL_000000A2; 
				case  10: return LanguageStrings.GBStrings.LABEL_RCL_0000001F; 
				case  11: return LanguageStrings.GBStrings.LABEL_RCL_000000BF; 
				case  12: return LanguageStrings.GBStrings.LABEL_RCL_0000005D; 
				case  13: return LanguageStrings.GBStrings.LABEL_RCL_000000C0; 
				case  14: return LanguageStrings.GBStrings.LABEL_RCL_000000C1; 
				case  15: return LanguageStrings.GBStrings.LABEL_RCL_000000C2; 
				case  16: return LanguageStrings.GBStrings.LABEL_RCL_000000C3; 
				case  17: return LanguageStrings.GBStrings.LABEL_RCL_000000C4; 
				case  18: return LanguageStrings.GBStrings.LABEL_RCL_00000020; 
				case  19: return LanguageStrings.GBStrings.LABEL_RCL_000000D7; 
				case  20: return LanguageStrings.GBStrings.LABEL_RCL_000000C5; 
				case  21: return LanguageStrings.GBStrings.LABEL_RCL_000000C6; 
				case  22: return LanguageStrings.GBStrings.LABEL_RCL_000000C7; 
				case  23: return LanguageStrings.GBStrings.LABEL_RCL_000000C8; 
				case  24: return LanguageStrings.GBStrings.LABEL_RCL_000000C9; 
				case  25: return LanguageStrings.GBStrings.LABEL_RCL_000000CA; 
				case  26: return LanguageStrings.GBStrings.LABEL_RCL_000000CB; 
				case  27: return LanguageStrings.GBStrings.LABEL_RCL_000000CC; 
				case  28: return LanguageStrings.GBStrings.LABEL_RCL_00000020; 
				case  29: return LanguageStrings.GBStrings.LABEL_RCL_000000D8; 
				case  30: return LanguageStrings.GBStrings.LABEL_RCL_000000CD; 
				case  31: return LanguageStrings.GBStrings.LABEL_RCL_000000CE; 
				case  32: return LanguageStrings.GBStrings.LABEL_RCL_000000CF; 
				case  33: return LanguageStrings.GBStrings.LABEL_RCL_000000D0; 
				case  34: return LanguageStrings.GBStrings.LABEL_RCL_000000D1; 
				case  35: return LanguageStrings.GBStrings.LABEL_RCL_000000D2; 
				case  36: return LanguageStrings.GBStrings.LABEL_RCL_000000CB; 
				case  37: return LanguageStrings.GBStrings.LABEL_RCL_000000CC; 
				default: return String.Empty;
            }
		}

		/// <summary>
		/// Validates one input by ID and returns a numeric message code, or null when the input
		/// passes or the ID has no check here. Checks inside a case run in order and the first
		/// failure wins, so an empty name reports its code before any database lookup. Example: a
		/// Tp of 0 mm returns 27, while a Setback of 0 mm passes because only negative setbacks
		/// fail.
		/// </summary>
		protected override int? HasError(int ID)
		{
			switch (ID)
			{
				case  4: if (Setback.ToDouble() < 0) return 26; break;
				case  5: 
					if (string.IsNullOrWhiteSpace(TopColumnSection)) return 40;
					if (mDatabase.Sections[TopColumnSection] == null) return 41;
					// default(SectionShapes) is the enum's zero value, so the section must match
					// whichever shape that value is.
					if (!MatchesShape(TopColumnSection, default(SectionShapes))) return 22;
					break;
				case  6:
					if (string.IsNullOrWhiteSpace(TopColumnPlateMaterial)) return 40;
					if (mDatabase.Materials[TopColumnPlateMaterial] == null) return 41;
					if (!ValidMaterial(TopColumnPlateMaterial)) return 32;
					break;
				case  7: 
					if (string.IsNullOrWhiteSpace(BotColumnSection)) return 40;
					if (mDatabase.Sections[BotColumnSection] == null) return 41;
					if (!MatchesShape(BotColumnSection, default(SectionShapes))) return 22;
					// Also passes the top section to IsDepthGreaterOrEqual, so changing
					// TopColumnSection (ID 5) can make this bottom-section check (ID 7) start or
					// stop failing.
					if (!IsDepthGreaterOrEqual(BotColumnSection, TopColumnSection)) return 5;
					break;
				case  8:
					if (string.IsNullOrWhiteSpace(BotColumnPlateMaterial)) return 40;
					if (mDatabase.Materials[BotColumnPlateMaterial] == null) return 41;
					if (!ValidMaterial(BotColumnPlateMaterial)) return 32;
					break;
				case  9:
					// A double plate is accepted only when both sides are bolted. If either side
					// is welded and HasDoublePlate is set, the check returns 14; HasDoublePlate
					// false always passes.
					if (TopFPlateBoltsBolted == ConnectionTypes.Bolted && BotFPlateBoltsBolted == ConnectionTypes.Bolted && HasDoublePlate)
					{
					}
					else
					{
						if (HasDoublePlate) return 14;
					}
					break;
				case 10: 
					if (string.IsNullOrWhiteSpace(TopFPlateMaterial)) return 40;
					if (mDatabase.Materials[TopFPlateMaterial] == null) return 41;
					if (!ValidMaterial(TopFPlateMaterial)) return 32;
					break;
				// Thickness, plate lengths, width, bolt counts, spacings and edge distances must
				// all be strictly positive, so zero fails just like a negative value.
				case 11: if (Tp.ToDouble() <= 0) return 27; break;
				case 12: 
					if (string.IsNullOrWhiteSpace(TopFPlateBoltsBolt)) return 40;
					if (mDatabase.Bolts[TopFPlateBoltsBolt] == null) return 41;
					if (!ValidBolt(TopFPlateBoltsBolt)) return 34;
					break;
				case 15: if (TopFPlateL.ToDouble() <= 0) return 27; break;
				case 16: if (BotFPlateL.ToDouble() <= 0) return 27; break;
				case 17: if (B.ToDouble() <= 0) return 27; break;
				// HasError does not consult IsActive, so these bolt-pattern checks give the same
				// result whichever connection type is selected.
				case 19: if (TopFPlateBoltsNcol <= 0) return 27; break;
				case 20: if (TopFPlateBoltsNrow <= 0) return 27; break;
				case 21: if (TopFPlateBoltsSpaH.ToDouble() <= 0) return 27; break;
				case 22: if (TopFPlateBoltsSpaV.ToDouble() <= 0) return 27; break;
				case 23: if (TopFPlateLev.ToDouble() <= 0) return 27; break;
				case 24: if (TopFPlateLeh.ToDouble() <= 0) return 27; break;
				case 25: if (Topef.ToDouble() <= 0) return 27; break;
				case 29: if (BotFPlateBoltsNcol <= 0) return 27; break;
				case 30: if (BotFPlateBoltsNrow <= 0) return 27; break;
				case 31: if (BotFPlateBoltsSpaH.ToDouble() <= 0) return 27; break;
				case 32: if (BotFPlateBoltsSpaV.ToDouble() <= 0) return 27; break;
				case 33: if (BotFPlateLev.ToDouble() <= 0) return 27; break;
				case 34: if (BotFPlateLeh.ToDouble() <= 0) return 27; break;
				case 35: if (Botef.ToDouble() <= 0) return 27; break;
			}
			return null;
		}

		#endregion Abstract methods

		/// <summary>
		/// mDatabase must be set before AssignDefaultVariablesValue, which reads default names from
		/// it. Loads is created afterwards, so it exists before CopyDataTo, Save or Load use it.
		/// </summary>
		public FlangeCoverPlateCS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
		{
			mDatabase = Database;
			AssignDefaultVariablesValue();
			Loads = new LoadsCM3M2Ax("Loads");
		}

		/// <summary>
		/// Copies every input to another connection of the same interface: base data first, then
		/// each property, then the loads. Unlike EqualData, copying ignores IsActive, so inactive
		/// values are copied too.
		/// </summary>
		public override void CopyDataTo(IConnection Target)
		{
			base.CopyDataTo(Target);

			var cnn = Target as IFlangeCoverPlateCS;

			cnn.ShearedEdges = ShearedEdges;
			cnn.SeismicProvisions = SeismicProvisions;
			cnn.Setback = Setback;
			cnn.TopColumnSection = TopColumnSection;
			cnn.TopColumnPlateMaterial = TopColumnPlateMaterial;
			cnn.BotColumnSection = BotColumnSection;
			cnn.BotColumnPlateMaterial = BotColumnPlateMaterial;
			cnn.HasDoublePlate = HasDoublePlate;
			cnn.TopFPlateMaterial = TopFPlateMaterial;
			cnn.Tp = Tp;
			cnn.TopFPlateBoltsBolt = TopFPlateBoltsBolt;
			cnn.TopColumnPlateBoltsBoltHT = TopColumnPlateBoltsBoltHT;
			cnn.TopColumnPlateBoltsBoltVertSlot = TopColumnPlateBoltsBoltVertSlot;
			cnn.TopFPlateL = TopFPlateL;
			cnn.BotFPlateL = BotFPlateL;
			cnn.B = B;
			cnn.TopFPlateBoltsBolted = TopFPlateBoltsBolted;
			cnn.TopFPlateBoltsNcol = TopFPlateBoltsNcol;
			cnn.TopFPlateBoltsNrow = TopFPlateBoltsNrow;
			cnn.TopFPlateBoltsSpaH = TopFPlateBoltsSpaH;
			cnn.TopFPlateBoltsSpaV = TopFPlateBoltsSpaV;
			cnn.TopFPlateLev = TopFPlateLev;
			cnn.TopFPlateLeh = TopFPlateLeh;
			cnn.Topef = Topef;
			cnn.TopFPlateBoltsBoltHT = TopFPlateBoltsBoltHT;
			cnn.TopFPlateBoltsBoltVertSlot = TopFPlateBoltsBoltVertSlot;
			cnn.BotFPlateBoltsBolted = BotFPlateBoltsBolted;
			cnn.BotFPlateBoltsNcol = BotFPlateBoltsNcol;
			cnn.BotFPlateBoltsNrow = BotFPlateBoltsNrow;
			cnn.BotFPlateBoltsSpaH = BotFPlateBoltsSpaH;
			cnn.BotFPlateBoltsSpaV = BotFPlateBoltsSpaV;
			cnn.BotFPlateLev = BotFPlateLev;
			cnn.BotFPlateLeh = BotFPlateLeh;
			cnn.Botef = Botef;
			cnn.BotColumnPlateBoltsBoltHT = BotColumnPlateBoltsBoltHT;
			cnn.BotColumnPlateBoltsBoltVertSlot = BotColumnPlateBoltsBoltVertSlot;

			CopySpreadsheetsTo(cnn);
		}
		/// <summary>
		/// Reports whether an input currently applies, based on the connection types, hole types
		/// and row counts; IDs not listed, such as 2 to 11, fall back to the base. EqualData,
		/// AcquireData and ObtainEditionVariableData all gate on this method, so changing a case
		/// changes what is compared, read back and edited.
		/// </summary>
		public override bool IsActive(int ID)
		{
			switch (ID)
			{
				// Bolt grade and column hole type apply when at least one side is bolted.
				case 12: return TopFPlateBoltsBolted == ConnectionTypes.Bolted || BotFPlateBoltsBolted == ConnectionTypes.Bolted;
				case 13: return TopFPlateBoltsBolted == ConnectionTypes.Bolted || BotFPlateBoltsBolted == ConnectionTypes.Bolted;
				// The column-hole slot direction only applies to short or long slotted holes on a
				// connection with at least one bolted side.
				case 14: return (TopFPlateBoltsBolted == ConnectionTypes.Bolted || BotFPlateBoltsBolted == ConnectionTypes.Bolted) && (TopColumnPlateBoltsBoltHT == HoleTypes.ShortSlot || TopColumnPlateBoltsBoltHT == HoleTypes.LongSlot);
				// Top plate length is active only for a welded top side, bottom length only for a
				// welded bottom side, and width only when both sides are welded.
				case 15: return TopFPlateBoltsBolted == ConnectionTypes.Welded;
				case 16: return BotFPlateBoltsBolted == ConnectionTypes.Welded;
				case 17: return BotFPlateBoltsBolted == ConnectionTypes.Welded && TopFPlateBoltsBolted == ConnectionTypes.Welded;
				// The connection types (IDs 18 and 28) always report inactive, so EqualData never
				// compares them and AcquireData never reads them back. They still reach the joint
				// through AssingData and are saved and copied.
				case 18: return false;
				case 19: return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
				case 20: return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
				case 21: return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
				// Vertical spacing needs at least two rows; with one row only horizontal spacing
				// is active.
				case 22: return TopFPlateBoltsBolted == ConnectionTypes.Bolted && TopFPlateBoltsNrow > 1;
				case 23: return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
				case 24: return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
				case 25: return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
				case 26: return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
				// Top-plate slot direction depends on the top-plate hole type (ID 26), while
				// bottom case 37 depends on BotColumnPlateBoltsBoltHT (ID 36).
				case 27: return TopFPlateBoltsBolted == ConnectionTypes.Bolted && (TopFPlateBoltsBoltHT == HoleTypes.ShortSlot || TopFPlateBoltsBoltHT == HoleTypes.LongSlot);
				case 28: return false;
				case 29: return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
				case 30: return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
				case 31: return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
				case 32: return BotFPlateBoltsBolted == ConnectionTypes.Bolted && BotFPlateBoltsNrow > 1;
				case 33: return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
				case 34: return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
				case 35: return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
				case 36: return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
				case 37: return BotFPlateBoltsBolted == ConnectionTypes.Bolted && (BotColumnPlateBoltsBoltHT == HoleTypes.ShortSlot || BotColumnPlateBoltsBoltHT == HoleTypes.LongSlot);
				default: return base.IsActive(ID);
			}
		}

		/// <summary>
		/// Compares inputs with another connection of this class, checking only IDs active on this
		/// instance, so inactive values may differ. Example: with the top side bolted, ID 15 is
		/// inactive, so two connections that differ only in TopFPlateL compare equal. Loads and ID
		/// 1 are not compared here.
		/// </summary>
		public override bool EqualData(CDFConnection Other)
		{
			if (!(Other is FlangeCoverPlateCS)) return false;
			var data = Other as FlangeCoverPlateCS;

			// IsActive is evaluated on this instance, not on Other, so a.EqualData(b) and
			// b.EqualData(a) can give different results when the two have different connection
			// types.
			if (IsActive(2) && data.ShearedEdges != ShearedEdges) return false;
			if (IsActive(3) && data.SeismicProvisions != SeismicProvisions) return false;
			if (IsActive(4) && data.Setback != Setback) return false;
			// Names use an ordinal, case-insensitive comparison, so names that differ only in
			// letter case compare equal.
			if (IsActive(5) && !data.TopColumnSection.Equals(TopColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(6) && !data.TopColumnPlateMaterial.Equals(TopColumnPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(7) && !data.BotColumnSection.Equals(BotColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(8) && !data.BotColumnPlateMaterial.Equals(BotColumnPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(9) && data.HasDoublePlate != HasDoublePlate) return false;
			if (IsActive(10) && !data.TopFPlateMaterial.Equals(TopFPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(11) && data.Tp != Tp) return false;
			if (IsActive(12) && !data.TopFPlateBoltsBolt.Equals(TopFPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) return false;
			if (IsActive(13) && data.TopColumnPlateBoltsBoltHT != TopColumnPlateBoltsBoltHT) return false;
			if (IsActive(14) && data.TopColumnPlateBoltsBoltVertSlot != TopColumnPlateBoltsBoltVertSlot) return false;
			if (IsActive(15) && data.TopFPlateL != TopFPlateL) return false;
			if (IsActive(16) && data.BotFPlateL != BotFPlateL) return false;
			if (IsActive(17) && data.B != B) return false;
			if (IsActive(18) && data.TopFPlateBoltsBolted != TopFPlateBoltsBolted) return false;
			if (IsActive(19) && data.TopFPlateBoltsNcol != TopFPlateBoltsNcol) return false;
			if (IsActive(20) && data.TopFPlateBoltsNrow != TopFPlateBoltsNrow) return false;
			if (IsActive(21) && data.TopFPlateBoltsSpaH != TopFPlateBoltsSpaH) return false;
			if (IsActive(22) && data.TopFPlateBoltsSpaV != TopFPlateBoltsSpaV) return false;
			if (IsActive(23) && data.TopFPlateLev != TopFPlateLev) return false;
			if (IsActive(24) && data.TopFPlateLeh != TopFPlateLeh) return false;
			if (IsActive(25) && data.Topef != Topef) return false;
			if (IsActive(26) && data.TopFPlateBoltsBoltHT != TopFPlateBoltsBoltHT) return false;
			if (IsActive(27) && data.TopFPlateBoltsBoltVertSlot != TopFPlateBoltsBoltVertSlot) return false;
			if (IsActive(28) && data.BotFPlateBoltsBolted != BotFPlateBoltsBolted) return false;
			if (IsActive(29) && data.BotFPlateBoltsNcol != BotFPlateBoltsNcol) return false;
			if (IsActive(30) && data.BotFPlateBoltsNrow != BotFPlateBoltsNrow) return false;
			if (IsActive(31) && data.BotFPlateBoltsSpaH != BotFPlateBoltsSpaH) return false;
			if (IsActive(32) && data.BotFPlateBoltsSpaV != BotFPlateBoltsSpaV) return false;
			if (IsActive(33) && data.BotFPlateLev != BotFPlateLev) return false;
			if (IsActive(34) && data.BotFPlateLeh != BotFPlateLeh) return false;
			if (IsActive(35) && data.Botef != Botef) return false;
			if (IsActive(36) && data.BotColumnPlateBoltsBoltHT != BotColumnPlateBoltsBoltHT) return false;
			if (IsActive(37) && data.BotColumnPlateBoltsBoltVertSlot != BotColumnPlateBoltsBoltVertSlot) return false;

			return true;
		}

		public override void AssingData(Joint Joint, object DesignParameters)
		{
			var joint = (Joint as FlangePlateCSJoint);
			var dpar = (DesignParameters as DesignParametersGB);
			//General
			joint.TopColumnConnectionType = TopFPlateBoltsBolted;
			joint.BottomColumnConnectionType = BotFPlateBoltsBolted;
			joint.TopColumnSection = mDatabase.Sections[TopColumnSection];
			joint.BottomColumnSection = mDatabase.Sections[BotColumnSection];
			joint.TopColumnMaterial = mDatabase.Materials[TopColumnPlateMaterial];
			joint.BottomColumnMaterial = mDatabase.Materials[BotColumnPlateMaterial];
			joint.Setback = Setback.ToDouble();
			joint.HasDoublePlate = HasDoublePlate;
			//Top
			joint.TopColumnPlateNrow = TopFPlateBoltsNrow;
			joint.TopColumnPlateSpaH = TopFPlateBoltsSpaH.ToDouble();
			joint.TopColumnPlateSpaV = TopFPlateBoltsSpaV.ToDouble();
			joint.TopPlateLeV = TopFPlateLev.ToDouble();
			joint.TopPlateLeH = TopFPlateLeh.ToDouble();
			joint.TopLongDistToEdge = Topef.ToDouble();
			joint.TopPlateHoleType = TopFPlateBoltsBoltHT;
			joint.TopPlateVertSlot = TopFPlateBoltsBoltVertSlot;
			//Bottom
			joint.BottomColumnPlateNrow = BotFPlateBoltsNrow;
			joint.BottomColumnPlateSpaH = BotFPlateBoltsSpaH.ToDouble();
			joint.BottomColumnPlateSpaV = BotFPlateBoltsSpaV.ToDouble();
			joint.BottomPlateLeV = BotFPlateLev.ToDouble();
			joint.BottomPlateLeH = BotFPlateLeh.ToDouble();
			joint.BottomLongDistToEdge = Botef.ToDouble();
			// The bottom hole type and slot come from the BotColumnPlate properties (IDs 36 and
			// 37), which play the role that IDs 26 and 27 play for the top plate.
			joint.BottomPlateHoleType = BotColumnPlateBoltsBoltHT;
			joint.BottomPlateVertSlot = BotColumnPlateBoltsBoltVertSlot;
			//Both
			joint.TopColumnPlateNCol = TopFPlateBoltsNcol;
			joint.BottomColumnPlateNCol = BotFPlateBoltsNcol;

			// When the parameters are not DesignParametersGB, the sheared-edge and seismic flags
			// are not passed on, but the rest of the joint is still filled.
			if (dpar != null)
			{
				dpar.ShearedEdges = ShearedEdges;
			}
			if (dpar != null)
			{
				dpar.SeismicProvisions = SeismicProvisions;
			}
			joint.PlateMaterial = mDatabase.Materials[TopFPlateMaterial];
			joint.PlateThickness = Tp.ToDouble();
			joint.BoltsColumn = mDatabase.Bolts[TopFPlateBoltsBolt];
			// The joint's column hole type and slot direction come only from the top-column
			// properties (IDs 13 and 14).
			joint.ColumnHoleType = TopColumnPlateBoltsBoltHT;
			joint.ColumnVertSlot = TopColumnPlateBoltsBoltVertSlot;
			joint.TopPlateLength = TopFPlateL.ToDouble();
			joint.BottomPlateLength = BotFPlateL.ToDouble();
			joint.PlateWidth = B.ToDouble();

			// Always set to true, whatever the inputs are.
			joint.ConsiderPackingThickness = true;

			// Called after every assignment so that it runs on the final values.
			joint.UpdateData();
		}
		/// <summary>
		/// Copies values back from a FlangePlateCSJoint, but only for IDs active on this instance;
		/// for example, a plate length stays unchanged while its side is bolted. Quantities are
		/// rebuilt with Quantity.FromSample, using the current property as the sample. A name is
		/// taken only when the joint's object is not null, so a missing section or material leaves
		/// the old name in place.
		/// </summary>
		public override void AcquireData(Joint Joint, object DesignParameters)
		{
			var joint = Joint as FlangePlateCSJoint;
			//General
			if (IsActive(4)) Setback = Quantity.FromSample(joint.Setback, Setback);
			if (IsActive(5)) if (joint.TopColumnSection != null) TopColumnSection = joint.TopColumnSection.Name;
			if (IsActive(6)) if (joint.TopColumnMaterial != null) TopColumnPlateMaterial = joint.TopColumnMaterial.Name;
			if (IsActive(7)) if (joint.BottomColumnSection != null) BotColumnSection = joint.BottomColumnSection.Name;
			if (IsActive(8)) if (joint.BottomColumnMaterial != null) BotColumnPlateMaterial = joint.BottomColumnMaterial.Name;
			if (IsActive(9)) HasDoublePlate = joint.HasDoublePlate;
			if (IsActive(10)) if (joint.PlateMaterial != null) TopFPlateMaterial = joint.PlateMaterial.Name;
			if (IsActive(11)) Tp = Quantity.FromSample(joint.PlateThickness, Tp);
			if (IsActive(12)) if (joint.BoltsColumn != null) TopFPlateBoltsBolt = joint.BoltsColumn.Name;
			if (IsActive(13)) TopColumnPlateBoltsBoltHT = joint.ColumnHoleType;
			if (IsActive(14)) TopColumnPlateBoltsBoltVertSlot = joint.ColumnVertSlot;
			if (IsActive(15)) TopFPlateL = Quantity.FromSample(joint.TopPlateLength, TopFPlateL);
			if (IsActive(16)) BotFPlateL = Quantity.FromSample(joint.BottomPlateLength, BotFPlateL);
			if (IsActive(17)) B = Quantity.FromSample(joint.PlateWidth, B);
			// Never runs, because IsActive returns false for IDs 18 and 28; the stored connection
			// types stay as they are.
			if (IsActive(18)) TopFPlateBoltsBolted = joint.TopColumnConnectionType;
			if (IsActive(19)) TopFPlateBoltsNcol = joint.TopColumnPlateNCol;
			if (IsActive(20)) TopFPlateBoltsNrow = joint.TopColumnPlateNrow;
			if (IsActive(21)) TopFPlateBoltsSpaH = Quantity.FromSample(joint.TopColumnPlateSpaH, TopFPlateBoltsSpaH);
			if (IsActive(22)) TopFPlateBoltsSpaV = Quantity.FromSample(joint.TopColumnPlateSpaV, TopFPlateBoltsSpaV);
			if (IsActive(23)) TopFPlateLev = Quantity.FromSample(joint.TopPlateLeV, TopFPlateLev);
			if (IsActive(24)) TopFPlateLeh = Quantity.FromSample(joint.TopPlateLeH, TopFPlateLeh);
			if (IsActive(25)) Topef = Quantity.FromSample(joint.TopLongDistToEdge, Topef);
			if (IsActive(26)) TopFPlateBoltsBoltHT = joint.TopPlateHoleType;
			if (IsActive(27)) TopFPlateBoltsBoltVertSlot = joint.TopPlateVertSlot;

			if (IsActive(28)) BotFPlateBoltsBolted = joint.BottomColumnConnectionType;
			if (IsActive(29)) BotFPlateBoltsNcol = joint.BottomColumnPlateNCol;
			if (IsActive(30)) BotFPlateBoltsNrow = joint.BottomColumnPlateNrow;
			if (IsActive(31)) BotFPlateBoltsSpaH = Quantity.FromSample(joint.BottomColumnPlateSpaH, BotFPlateBoltsSpaH);
			if (IsActive(32)) BotFPlateBoltsSpaV = Quantity.FromSample(joint.BottomColumnPlateSpaV, BotFPlateBoltsSpaV);
			if (IsActive(33)) BotFPlateLev = Quantity.FromSample(joint.BottomPlateLeV, BotFPlateLev);
			if (IsActive(34)) BotFPlateLeh = Quantity.FromSample(joint.BottomPlateLeH, BotFPlateLeh);
			if (IsActive(35)) Botef = Quantity.FromSample(joint.BottomLongDistToEdge, Botef);
			if (IsActive(36)) BotColumnPlateBoltsBoltHT = joint.BottomPlateHoleType;
			if (IsActive(37)) BotColumnPlateBoltsBoltVertSlot = joint.BottomPlateVertSlot;
		}

		/// <summary>
		/// Restores the defaults through the shared helper, which also runs the base reset.
		/// </summary>
		public override void ResetToDefaults()
		{
			AssignDefaultVariablesValue();
		}
		/// <summary>
		/// Writes base data, then the loads under "Loads", then every input under a key equal to
		/// its property name, whether active or not. Quantities go through QuantityRepositoryTools
		/// and enums are written as ints, so reordering enum members would change how existing
		/// stored data loads.
		/// </summary>
		public override void Save(IData Data)
		{
			base.Save(Data);

			Loads.SaveToRepository("Loads", Data);
			Data.Write("ShearedEdges", ShearedEdges);
			Data.Write("SeismicProvisions", SeismicProvisions);
			QuantityRepositoryTools.Write(Data, "Setback", Setback);
			Data.Write("TopColumnSection", TopColumnSection);
			Data.Write("TopColumnPlateMaterial", TopColumnPlateMaterial);
			Data.Write("BotColumnSection", BotColumnSection);
			Data.Write("BotColumnPlateMaterial", BotColumnPlateMaterial);
			Data.Write("HasDoublePlate", HasDoublePlate);
			Data.Write("TopFPlateMaterial", TopFPlateMaterial);
			QuantityRepositoryTools.Write(Data, "Tp", Tp);
			Data.Write("TopFPlateBoltsBolt", TopFPlateBoltsBolt);
			Data.Write("TopColumnPlateBoltsBoltHT", (int)TopColumnPlateBoltsBoltHT);
			Data.Write("TopColumnPlateBoltsBoltVertSlot", (int)TopColumnPlateBoltsBoltVertSlot);
			QuantityRepositoryTools.Write(Data, "TopFPlateL", TopFPlateL);
			QuantityRepositoryTools.Write(Data, "BotFPlateL", BotFPlateL);
			QuantityRepositoryTools.Write(Data, "B", B);
			Data.Write("TopFPlateBoltsBolted", (int)TopFPlateBoltsBolted);
			Data.Write("TopFPlateBoltsNcol", TopFPlateBoltsNcol);
			Data.Write("TopFPlateBoltsNrow", TopFPlateBoltsNrow);
			QuantityRepositoryTools.Write(Data, "TopFPlateBoltsSpaH", TopFPlateBoltsSpaH);
			QuantityRepositoryTools.Write(Data, "TopFPlateBoltsSpaV", TopFPlateBoltsSpaV);
			QuantityRepositoryTools.Write(Data, "TopFPlateLev", TopFPlateLev);
			QuantityRepositoryTools.Write(Data, "TopFPlateLeh", TopFPlateLeh);
			QuantityRepositoryTools.Write(Data, "Topef", Topef);
			Data.Write("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
			Data.Write("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
			Data.Write("BotFPlateBoltsBolted", (int)BotFPlateBoltsBolted);
			Data.Write("BotFPlateBoltsNcol", BotFPlateBoltsNcol);
			Data.Write("BotFPlateBoltsNrow", BotFPlateBoltsNrow);
			QuantityRepositoryTools.Write(Data, "BotFPlateBoltsSpaH", BotFPlateBoltsSpaH);
			QuantityRepositoryTools.Write(Data, "BotFPlateBoltsSpaV", BotFPlateBoltsSpaV);
			QuantityRepositoryTools.Write(Data, "BotFPlateLev", BotFPlateLev);
			QuantityRepositoryTools.Write(Data, "BotFPlateLeh", BotFPlateLeh);
			QuantityRepositoryTools.Write(Data, "Botef", Botef);
			Data.Write("BotColumnPlateBoltsBoltHT", (int)BotColumnPlateBoltsBoltHT);
			Data.Write("BotColumnPlateBoltsBoltVertSlot", (int)BotColumnPlateBoltsBoltVertSlot);
		}
		/// <summary>
		/// Mirrors Save with the same keys. Each read passes the current value, usually the
		/// constructor default, as its default argument, and enum values are read as ints and cast
		/// back.
		/// </summary>
		public override void Load(IData Data)
		{
			base.Load(Data);

			Loads.ReadFromRepository(Data, "Loads");
			ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
			SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
			Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
			TopColumnSection = Data.Read("TopColumnSection", TopColumnSection);
			TopColumnPlateMaterial = Data.Read("TopColumnPlateMaterial", TopColumnPlateMaterial);
			BotColumnSection = Data.Read("BotColumnSection", BotColumnSection);
			BotColumnPlateMaterial = Data.Read("BotColumnPlateMaterial", BotColumnPlateMaterial);
			HasDoublePlate = Data.Read("HasDoublePlate", HasDoublePlate);
			TopFPlateMaterial = Data.Read("TopFPlateMaterial", TopFPlateMaterial);
			Tp = QuantityRepositoryTools.Read(Data, "Tp", Tp);
			TopFPlateBoltsBolt = Data.Read("TopFPlateBoltsBolt", TopFPlateBoltsBolt);
			TopColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("TopColumnPlateBoltsBoltHT", (int)TopColumnPlateBoltsBoltHT);
			TopColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopColumnPlateBoltsBoltVertSlot", (int)TopColumnPlateBoltsBoltVertSlot);
			TopFPlateL = QuantityRepositoryTools.Read(Data, "TopFPlateL", TopFPlateL);
			BotFPlateL = QuantityRepositoryTools.Read(Data, "BotFPlateL", BotFPlateL);
			B = QuantityRepositoryTools.Read(Data, "B", B);
			TopFPlateBoltsBolted = (ConnectionTypes)Data.Read("TopFPlateBoltsBolted", (int)TopFPlateBoltsBolted);
			TopFPlateBoltsNcol = Data.Read("TopFPlateBoltsNcol", TopFPlateBoltsNcol);
			TopFPlateBoltsNrow = Data.Read("TopFPlateBoltsNrow", TopFPlateBoltsNrow);
			TopFPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "TopFPlateBoltsSpaH", TopFPlateBoltsSpaH);
			TopFPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "TopFPlateBoltsSpaV", TopFPlateBoltsSpaV);
			TopFPlateLev = QuantityRepositoryTools.Read(Data, "TopFPlateLev", TopFPlateLev);
			TopFPlateLeh = QuantityRepositoryTools.Read(Data, "TopFPlateLeh", TopFPlateLeh);
			Topef = QuantityRepositoryTools.Read(Data, "Topef", Topef);
			TopFPlateBoltsBoltHT = (HoleTypes)Data.Read("TopFPlateBoltsBoltHT", (int)TopFPlateBoltsBoltHT);
			TopFPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("TopFPlateBoltsBoltVertSlot", (int)TopFPlateBoltsBoltVertSlot);
			BotFPlateBoltsBolted = (ConnectionTypes)Data.Read("BotFPlateBoltsBolted", (int)BotFPlateBoltsBolted);
			BotFPlateBoltsNcol = Data.Read("BotFPlateBoltsNcol", BotFPlateBoltsNcol);
			BotFPlateBoltsNrow = Data.Read("BotFPlateBoltsNrow", BotFPlateBoltsNrow);
			BotFPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BotFPlateBoltsSpaH", BotFPlateBoltsSpaH);
			BotFPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BotFPlateBoltsSpaV", BotFPlateBoltsSpaV);
			BotFPlateLev = QuantityRepositoryTools.Read(Data, "BotFPlateLev", BotFPlateLev);
			BotFPlateLeh = QuantityRepositoryTools.Read(Data, "BotFPlateLeh", BotFPlateLeh);
			Botef = QuantityRepositoryTools.Read(Data, "Botef", Botef);
			BotColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("BotColumnPlateBoltsBoltHT", (int)BotColumnPlateBoltsBoltHT);
			BotColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BotColumnPlateBoltsBoltVertSlot", (int)BotColumnPlateBoltsBoltVertSlot);
		}

		/// <summary>
		/// Returns the ID and display text for a field code within a location; going by the inline
		/// comments, location 0 is general, 3 is the upper column and 4 is the lower column. An
		/// inactive field breaks out and yields CreateAsInvalid, while an unknown location or field
		/// code throws ArgumentException. Quantities are shown through
		/// ToUnitSystem().ToSmartString() and enums through Description().
		/// </summary>
		public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
		{
			switch (Location)
			{
				case 0:
					switch (VariableName)
					{
						// General  
						case 14: if (IsActive(4)) return new EditionVariableData(4, Setback.ToUnitSystem().ToSmartString()); break;
						// Location 0 accepts only field code 14 (setback); any other code throws.
						default: throw new ArgumentException();
					}
					break;
				case 3:
					switch (VariableName)
					{
						// Properties Upper Column
						case 35: if (IsActive(5)) return new EditionVariableData(5, TopColumnSection); break;
						case 36: if (IsActive(6)) return new EditionVariableData(6, TopColumnPlateMaterial); break;
						case 54: if (IsActive(10)) return new EditionVariableData(10, TopFPlateMaterial); break;
						case 517: if (IsActive(11)) return new EditionVariableData(11, Tp.ToUnitSystem().ToSmartString()); break;
						// (TOP) Bolts--> Number of Rows/Columns
						case   6: if (IsActive(12)) return new EditionVariableData(12, TopFPlateBoltsBolt); break;
						case   7: if (IsActive(13)) return new EditionVariableData(13, TopColumnPlateBoltsBoltHT.Description()); break;
						case   8: if (IsActive(14)) return new EditionVariableData(14, TopColumnPlateBoltsBoltVertSlot.Description()); break;
						case 515: if (IsActive(15)) return new EditionVariableData(15, TopFPlateL.ToUnitSystem().ToSmartString()); break;
						case 516: if (IsActive(17)) return new EditionVariableData(17, B.ToUnitSystem().ToSmartString()); break;
						case 503: if (IsActive(21)) return new EditionVariableData(21, TopFPlateBoltsSpaH.ToUnitSystem().ToSmartString()); break;
						case 502: if (IsActive(22)) return new EditionVariableData(22, TopFPlateBoltsSpaV.ToUnitSystem().ToSmartString()); break;
						case 506: if (IsActive(23)) return new EditionVariableData(23, TopFPlateLev.ToUnitSystem().ToSmartString()); break;
						case 507: if (IsActive(24)) return new EditionVariableData(24, TopFPlateLeh.ToUnitSystem().ToSmartString()); break;
						case 518: if (IsActive(25)) return new EditionVariableData(25, Topef.ToUnitSystem().ToSmartString()); break;
						case 511: if (IsActive(26)) return new EditionVariableData(26, TopFPlateBoltsBoltHT.Description()); break;
						case 512: if (IsActive(27)) return new EditionVariableData(27, TopFPlateBoltsBoltVertSlot.Description()); break;
						default: throw new ArgumentException();
					}
					break;
				case 4:
					switch (VariableName)
					{
						// Properties Lower Column
						case 35: if (IsActive(7)) return new EditionVariableData(7, BotColumnSection); break;
						case 36: if (IsActive(8)) return new EditionVariableData(8, BotColumnPlateMaterial); break;
						// The lower-column location reuses the shared thickness and, for field
						// codes 6 to 8, the top bolt and top-column hole settings (IDs 12 to 14).
						// Field code 515 maps to the bottom plate length here instead of the top
						// one.
						case 517: if (IsActive(11)) return new EditionVariableData(11, Tp.ToUnitSystem().ToSmartString()); break;
						// (BOTTOM) Bolts--> Number of Rows/Columns
						case   6: if (IsActive(12)) return new EditionVariableData(12, TopFPlateBoltsBolt); break;
						case   7: if (IsActive(13)) return new EditionVariableData(13, TopColumnPlateBoltsBoltHT.Description()); break;
						case   8: if (IsActive(14)) return new EditionVariableData(14, TopColumnPlateBoltsBoltVertSlot.Description()); break;
						case 515: if (IsActive(16)) return new EditionVariableData(16, BotFPlateL.ToUnitSystem().ToSmartString()); break;
						case 516: if (IsActive(17)) return new EditionVariableData(17, B.ToUnitSystem().ToSmartString()); break;
						case 532: if (IsActive(31)) return new EditionVariableData(31, BotFPlateBoltsSpaH.ToUnitSystem().ToSmartString()); break;
						case 531: if (IsActive(32)) return new EditionVariableData(32, BotFPlateBoltsSpaV.ToUnitSystem().ToSmartString()); break;
						case 535: if (IsActive(33)) return new EditionVariableData(33, BotFPlateLev.ToUnitSystem().ToSmartString()); break;
						case 536: if (IsActive(34)) return new EditionVariableData(34, BotFPlateLeh.ToUnitSystem().ToSmartString()); break;
						case 547: if (IsActive(35)) return new EditionVariableData(35, Botef.ToUnitSystem().ToSmartString()); break;
						case 540: if (IsActive(36)) return new EditionVariableData(36, BotColumnPlateBoltsBoltHT.Description()); break;
						case 541: if (IsActive(37)) return new EditionVariableData(37, BotColumnPlateBoltsBoltVertSlot.Description()); break;
						default: throw new ArgumentException();
					}
					break;
				default:
					throw new ArgumentException();
			}
			// Reached only when the matched field was inactive.
			return EditionVariableData.CreateAsInvalid();
		}

		/// <summary>
		/// Takes the setback, sections and materials from the model's column splice. The setback
		/// comes from the bottom column, and a null column is skipped so its current values stay.
		/// No bolt or plate data is taken from the model.
		/// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
		{
			var joint = (ModelJoint as IModelJointColumnSplice);

			if (joint.BottomColumn != null) Setback = Quantity.FromSample(joint.BottomColumn.SetBack, Setback);
			if (joint.TopColumn != null) TopColumnSection = joint.TopColumn.Section;
			if (joint.TopColumn != null) TopColumnPlateMaterial = joint.TopColumn.Material;
			if (joint.BottomColumn != null) BotColumnSection = joint.BottomColumn.Section;
			if (joint.BottomColumn != null) BotColumnPlateMaterial = joint.BottomColumn.Material;
		}

		/// <summary>
		/// HasDoublePlate shows the double-plate bolted group and hides the plain bolted group;
		/// this method and the next always return opposite values.
		/// </summary>
		public bool GBFlangeCoverPlateCSBoltedDoublePlate_Visible()
		{
			return HasDoublePlate;
		}

		public bool GBFlangeCoverPlateCSBolted_Visible()
		{
			return !HasDoublePlate;
		}

		/// <summary>
		/// True when at least one side is bolted.
		/// </summary>
		public bool CompoundPlateWidth_Visible()
		{
			return BotFPlateBoltsBolted == ConnectionTypes.Bolted || TopFPlateBoltsBolted == ConnectionTypes.Bolted;
		}

		/// <summary>
		/// Each plate-length visibility method follows only its own side's connection type.
		/// </summary>
		public bool TopPlateLength_Visible()
		{
			return TopFPlateBoltsBolted == ConnectionTypes.Bolted;
		}

		public bool BottomPlateLength_Visible()
		{
			return BotFPlateBoltsBolted == ConnectionTypes.Bolted;
		}

		/// <summary>
		/// Collects every failing condition rather than stopping at the first, and returns true
		/// only when the list is empty. Errors is always assigned, and it is empty on success.
		/// Non-prismatic members add code 11, and a joint that is not fixed adds 17.
		/// </summary>
		public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
		{
			var model = (ModelJoint as IModelJointColumnSplice);
			var dpar = ModelJoint.DesignParameters;

			var errors = new List<int>();

			if (!model.AreMembersPrismatic)
			{
				errors.Add(11);
			}
			if (!model.IsFixed)
			{
				errors.Add(17);
			}

			Errors = errors.ToArray();
			return errors.Count == 0;
		}

		#region User variables
		/// <summary>
		/// Load data for the connection. It is created in the constructor, copied into a target's
		/// Loads by CopySpreadsheetsTo, and saved under the key "Loads".
		/// </summary>
		[DescriptorAttribute]
		public LoadsCM3M2Ax Loads { get; private set; }

		/// <summary>
		/// IDs 2 and 3. AssingData hands them to DesignParametersGB, and AcquireData does not read
		/// them back.
		/// </summary>
		[DescriptorAttribute]
		public bool ShearedEdges { get; set; }
		[DescriptorAttribute]
		public bool SeismicProvisions { get; set; }

		/// <summary>
		/// ID 4; only negative values fail validation. AssignModelData takes it from the bottom
		/// column.
		/// </summary>
		[DescriptorAttribute]
		public Quantity Setback { get; set; }
		/// <summary>
		/// IDs 5 to 8 are names looked up in mDatabase; HasError rejects blank or unknown names.
		/// </summary>
		[DescriptorAttribute]
		public string TopColumnSection { get; set; }
		[DescriptorAttribute]
		public string TopColumnPlateMaterial { get; set; }
		[DescriptorAttribute]
		public string BotColumnSection { get; set; }
		[DescriptorAttribute]
		public string BotColumnPlateMaterial { get; set; }
		/// <summary>
		/// ID 9; accepted by HasError only when both sides are bolted.
		/// </summary>
		[DescriptorAttribute]
		public bool HasDoublePlate { get; set; }
		/// <summary>
		/// IDs 10 to 12: plate material, thickness and bolt name, each passed to the joint as its
		/// single value.
		/// </summary>
		[DescriptorAttribute]
		public string TopFPlateMaterial { get; set; }
		[DescriptorAttribute]
		public Quantity Tp { get; set; }
		[DescriptorAttribute]
		public string TopFPlateBoltsBolt { get; set; }
		/// <summary>
		/// IDs 13 and 14: column hole type and slot direction, which AssingData passes as the
		/// joint's ColumnHoleType and ColumnVertSlot.
		/// </summary>
		[DescriptorAttribute]
		public HoleTypes TopColumnPlateBoltsBoltHT { get; set; }
		[DescriptorAttribute]
		public SlotDirection TopColumnPlateBoltsBoltVertSlot { get; set; }
		/// <summary>
		/// IDs 15 to 17: active only for welded sides, as IsActive defines.
		/// </summary>
		[DescriptorAttribute]
		public Quantity TopFPlateL { get; set; }
		[DescriptorAttribute]
		public Quantity BotFPlateL { get; set; }
		[DescriptorAttribute]
		public Quantity B { get; set; }
		/// <summary>
		/// ID 18; chooses Bolted or Welded for the top side and switches most top-plate IDs on or
		/// off.
		/// </summary>
		[DescriptorAttribute]
		public ConnectionTypes TopFPlateBoltsBolted { get; set; }
		/// <summary>
		/// IDs 19 to 27 describe the top bolt pattern: counts, spacings, edge distances, Topef and
		/// hole settings.
		/// </summary>
		[DescriptorAttribute]
		public int TopFPlateBoltsNcol { get; set; }
		[DescriptorAttribute]
		public int TopFPlateBoltsNrow { get; set; }
		[DescriptorAttribute]
		public Quantity TopFPlateBoltsSpaH { get; set; }
		[DescriptorAttribute]
		public Quantity TopFPlateBoltsSpaV { get; set; }
		[DescriptorAttribute]
		public Quantity TopFPlateLev { get; set; }
		[DescriptorAttribute]
		public Quantity TopFPlateLeh { get; set; }
		[DescriptorAttribute]
		public Quantity Topef { get; set; }
		[DescriptorAttribute]
		public HoleTypes TopFPlateBoltsBoltHT { get; set; }
		[DescriptorAttribute]
		public SlotDirection TopFPlateBoltsBoltVertSlot { get; set; }
		/// <summary>
		/// ID 28; the bottom counterpart of ID 18, governing IDs 29 to 37.
		/// </summary>
		[DescriptorAttribute]
		public ConnectionTypes BotFPlateBoltsBolted { get; set; }
		[DescriptorAttribute]
		public int BotFPlateBoltsNcol { get; set; }
		[DescriptorAttribute]
		public int BotFPlateBoltsNrow { get; set; }
		[DescriptorAttribute]
		public Quantity BotFPlateBoltsSpaH { get; set; }
		[DescriptorAttribute]
		public Quantity BotFPlateBoltsSpaV { get; set; }
		[DescriptorAttribute]
		public Quantity BotFPlateLev { get; set; }
		[DescriptorAttribute]
		public Quantity BotFPlateLeh { get; set; }
		[DescriptorAttribute]
		public Quantity Botef { get; set; }
		/// <summary>
		/// IDs 36 and 37 act as the bottom-plate hole type and slot direction; AssingData passes
		/// them as BottomPlateHoleType and BottomPlateVertSlot.
		/// </summary>
		[DescriptorAttribute]
		public HoleTypes BotColumnPlateBoltsBoltHT { get; set; }
		[DescriptorAttribute]
		public SlotDirection BotColumnPlateBoltsBoltVertSlot { get; set; }
		#endregion User variables
	}
	#endregion
}
