/*
 * Defines a tubular chord-and-branches truss connection. It holds up to six branch members around
 * one chord, three on the top side and three on the bottom, plus chord, weld and reinforcing-plate
 * settings, and moves that data between the connection designer, a TubularChordBranchesJoint, a
 * model joint and a data repository. Every editable value has a numeric ID, and IsActive,
 * EqualData, AcquireData and HasError all key off that same ID map, so a field's activity decides
 * whether it is compared, read back from the joint and checked for errors. AssingData resolves
 * stored names through the connection database into joint objects and calls UpdateData last, while
 * AcquireData copies joint results back into active fields only. The constructor must set the
 * database before defaults are assigned, because the defaults read section, material and weld
 * names from it.
 */
using System;
using System.Collections.Generic;

using Bentley.Structural.Units;

using General.Core;
using General.DataRepository;

using MathExtensions;

using SteelTrussConnectionElements;
using SteelTrussConnectionElements.Model;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;

using AISCTrussConnectionDesign.LanguageStrings;
using AISCTrussConnectionDesign.Errors;

namespace AISCTrussConnectionDesign.Connections
{
    /// <summary>
    /// Registers the class with the framework as a connection. The Model attribute names the types
    /// that AssignModelData casts its model joint and model parameters to, and the Design attribute
    /// pairs it with TubularChordBranchesJoint and DesignParametersAISC, the types AssingData casts
    /// to.
    /// </summary>
    [Connection("Bentley.AISC.TubularChordBranches", "CHB", "", "{F246CC29-8E37-4193-94A7-E3EEDC7BCC46}")]
    [AISCTrussConnection("TubularTruss", "TubularChordBranches", "Tubular chord-branches")]
    [Model(typeof(IModelJointTubularChordBranches), typeof(IModelJointDesignTubularChordBranchesAISC))]
    [Design(typeof(TubularChordBranchesJoint), typeof(DesignParametersAISC))]
    public class TubularChordBranches : SteelConnectionElements.SteelConnection, ITubularChordBranches, IConnection
    {
        #region Db Fields

        /// <summary>
        /// Connection database handed to the constructor. It turns section, material and weld names
        /// into objects in AssingData, HasError and ValidateAllBranchesAreTheSameType, and it
        /// supplies the default names that AssignDefaultVariablesValue writes.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;


        #endregion Db Fields

        #region Properties

        #region Visible

        /// <summary>
        /// Each configuration picture below is visible for one exact set of branch flags: the named
        /// branches present and every other branch absent. The digits in the names follow the model
        /// branch numbering in AssignModelData, where 1 is UR, 2 is U, 3 is UL, 4 is LL, 5 is L and
        /// 6 is LR. Here only UR and U may be present.
        /// </summary>
        public bool AISCTrussKNType12_Visible() { return HasUR && HasU && !HasUL && !HasLL && !HasL && !HasLR; }
        /// <summary>
        /// Only U and UL present.
        /// </summary>
        public bool AISCTrussKNType23_Visible() { return HasU && HasUL && !HasUR && !HasLL && !HasL && !HasLR; }
        /// <summary>
        /// Bottom counterpart of the two-branch cases: only LL and L present, and on the next line
        /// only L and LR.
        /// </summary>
        public bool AISCTrussKNType45_Visible() { return HasLL && HasL && !HasUR && !HasU && !HasUL && !HasLR; }
        public bool AISCTrussKNType56_Visible() { return HasL && HasLR && !HasUR && !HasU && !HasUL && !HasLL; }
        /// <summary>
        /// All three top branches and no bottom branch; KTType456 on the next line is the same rule
        /// for the three bottom branches.
        /// </summary>
        public bool AISCTrussKTType123_Visible() { return HasUR && HasUL && HasU && !HasLL && !HasLR && !HasL; }
        public bool AISCTrussKTType456_Visible() { return HasLL && HasLR && HasL && !HasUR && !HasUL && !HasU; }
        /// <summary>
        /// The two inclined top branches without the vertical U; KType46 is the bottom equivalent
        /// with LL and LR but no L.
        /// </summary>
        public bool AISCTrussKType13_Visible() { return HasUR && HasUL && !HasU && !HasL && !HasLL && !HasLR; }
        public bool AISCTrussKType46_Visible() { return HasLR && HasLL && !HasUR && !HasU && !HasUL && !HasL; }
        /// <summary>
        /// A single vertical branch: U alone here, L alone on the next line.
        /// </summary>
        public bool AISCTrussTType2_Visible() { return HasU && !HasUR && !HasUL && !HasLL && !HasL && !HasLR; }
        public bool AISCTrussTType5_Visible() { return HasL && !HasUR && !HasU && !HasUL && !HasLL && !HasLR; }
        /// <summary>
        /// Crossing pairs: UR with LL here, and UL with LR on the next line.
        /// </summary>
        public bool AISCTrussXType14_Visible() { return HasUR && HasLL && !HasU && !HasUL && !HasL && !HasLR; }
        public bool AISCTrussXType36_Visible() { return HasUL && HasLR && !HasUR && !HasU && !HasLL && !HasL; }
        /// <summary>
        /// All four inclined branches at once with neither vertical one.
        /// </summary>
        public bool AISCTrussXType1346_Visible() { return HasUR && HasUL && HasLL && HasLR && !HasU && !HasL; }
        /// <summary>
        /// The two vertical branches U and L together, no inclined branch.
        /// </summary>
        public bool AISCTrussXType25_Visible() { return HasU && HasL && !HasUR && !HasUL && !HasLR && !HasLL; }
        /// <summary>
        /// Single inclined branch pictures, one each for UR, UL, LL and LR.
        /// </summary>
        public bool AISCTrussYType1_Visible() { return HasUR && !HasU && !HasUL && !HasLL && !HasL && !HasLR; }
        public bool AISCTrussYType3_Visible() { return HasUL && !HasUR && !HasU && !HasLL && !HasL && !HasLR; }
        public bool AISCTrussYType4_Visible() { return HasLL && !HasUR && !HasU && !HasUL && !HasL && !HasLR;}
        public bool AISCTrussYType6_Visible() { return HasLR && !HasUR && !HasU && !HasUL && !HasLL && !HasL;}
        /// <summary>
        /// Plate pictures depend only on a rectangular chord and the plate type. They do not look
        /// at the branch set or at the overlap settings, which IsActive also checks for the plate
        /// fields.
        /// </summary>
        public bool AISCTrussFlangeReinforced_Visible() { return MatchesShape(ChordSection, SectionShapes.Rectangular) && ReinforcingPlateType == TrussReinforcingPlateType.ReinforcedFlange; }
        public bool AISCTrussSideReinforced_Visible() { return MatchesShape(ChordSection, SectionShapes.Rectangular) && ReinforcingPlateType == TrussReinforcingPlateType.ReinforcedSide; }
        /// <summary>
        /// Visible when the top side forms one of the top K configurations with TopConfig set to
        /// Gapped, or the bottom side does the same with BottomConfig Gapped.
        /// </summary>
        public bool AISCTrussGapped_Visible() { return TopGapOrOverlapVisibility(TopConfig == AdjacentBranchConfiguration.Gapped) || BottomGapOrOverlapVisibility(BottomConfig == AdjacentBranchConfiguration.Gapped);}
        /// <summary>
        /// Same pattern as the gapped picture, with Overlapped in place of Gapped on each side.
        /// </summary>
        public bool AISCTrussOverlapped_Visible() { return TopGapOrOverlapVisibility(TopConfig == AdjacentBranchConfiguration.Overlapped) || BottomGapOrOverlapVisibility(BottomConfig == AdjacentBranchConfiguration.Overlapped); }
        /// <summary>
        /// Unlike the exact-set methods above, this only needs all three branches on one side;
        /// branches on the other side do not matter. It uses the same rule IsActive applies to IDs
        /// 12, 13, 17 and 18.
        /// </summary>
        public bool AISCTrussEccentricity_Visible() { return (HasUR && HasUL && HasU) || (HasLR && HasLL && HasL); }

        #endregion Visible
        #region Acquirible

        #region Loads

        /// <summary>
        /// Load table for the connection. The setter is private: the instance is created once in
        /// the constructor, then saved and loaded under the key "Loads" and copied through
        /// CopySpreadsheetsTo.
        /// </summary>
        [Descriptor]
        public LoadsChordBranches Loads { get; private set; }
        #endregion Loads
        /// <summary>
        /// Design code, variable ID 2; HasError accepts only the two AISC_16 codes.
        /// </summary>
        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// The six presence flags, IDs 3 to 8, decide which branch fields are active, which
        /// pictures show and what ValidConfiguration reports. Every caller here passes them in the
        /// order UR, U, UL, LL, L, LR.
        /// </summary>
        [Descriptor]
        public bool HasUR { get; set; }

        [Descriptor]
        public bool HasU { get; set; }

        [Descriptor]
        public bool HasUL { get; set; }

        [Descriptor]
        public bool HasLL { get; set; }

        [Descriptor]
        public bool HasL { get; set; }

        [Descriptor]
        public bool HasLR { get; set; }

        /// <summary>
        /// Gap or overlap choice for the top side. TopGap and TopOverlap are active only when this
        /// matches Gapped or Overlapped respectively and the top side forms a K configuration.
        /// </summary>
        [Descriptor]
        public AdjacentBranchConfiguration TopConfig { get; set; }

        /// <summary>
        /// Top gap, ID 10; HasError allows zero or any positive value.
        /// </summary>
        [Descriptor]
        public Quantity TopGap { get; set; }

        [Descriptor]
        public Quantity TopOverlap { get; set; }

        /// <summary>
        /// User eccentricity for the top group, active only when UR, U and UL are all present.
        /// </summary>
        [Descriptor]
        public Quantity TopUserEcc { get; set; }

        /// <summary>
        /// Placement order for the top branches; it shares its activity rule with TopUserEcc and
        /// defaults to RightBranchOnTop.
        /// </summary>
        [Descriptor]
        public TrussBranchPlacementOrder TopBranchPlacementOrder { get; set; }

        /// <summary>
        /// The bottom fields mirror the top ones with IDs 14 to 18, gated by the bottom K
        /// configurations and by LL, L and LR.
        /// </summary>
        [Descriptor]
        public AdjacentBranchConfiguration BottomConfig { get; set; }

        [Descriptor]
        public Quantity BottomGap { get; set; }

        [Descriptor]
        public Quantity BottomOverlap { get; set; }

        [Descriptor]
        public Quantity BottomUserEcc { get; set; }

        [Descriptor]
        public TrussBranchPlacementOrder BottomBranchPlacementOrder { get; set; }

        /// <summary>
        /// Section, material and weld fields hold names, not objects. The names are looked up in
        /// mDatabase when data goes to the joint and when errors are checked, and EqualData
        /// compares them without regard to case.
        /// </summary>
        [Descriptor]
        public string ChordSection { get; set; }

        [Descriptor]
        public string ChordMaterial { get; set; }

        /// <summary>
        /// Rotation flag, ID 21; IsActive makes it editable only when the chord section is
        /// rectangular.
        /// </summary>
        [Descriptor]
        public bool ChordRotated { get; set; }

        /// <summary>
        /// Each inclined branch has section, material, slope angle and rotation fields. The
        /// vertical U and L branches have no slope angle field, so their groups are one ID shorter.
        /// </summary>
        [Descriptor]
        public string URBranch_Section { get; set; }

        [Descriptor]
        public string URBranch_Material { get; set; }

        /// <summary>
        /// Slope angles are plain doubles. The limits in ValidateAdjacentBranchesSlopeAngles and
        /// the 180 minus both angles step treat them as degrees. AssingData always sends 90 for U
        /// and L.
        /// </summary>
        [Descriptor]
        public double URBranch_SlopeAngle { get; set; }

        [Descriptor]
        public bool URBranch_Rotated { get; set; }

        [Descriptor]
        public string UBranch_Section { get; set; }

        [Descriptor]
        public string UBranch_Material { get; set; }

        [Descriptor]
        public bool UBranch_Rotated { get; set; }

        [Descriptor]
        public string ULBranch_Section { get; set; }

        [Descriptor]
        public string ULBranch_Material { get; set; }

        [Descriptor]
        public double ULBranch_SlopeAngle { get; set; }

        [Descriptor]
        public bool ULBranch_Rotated { get; set; }
        /// <summary>
        /// Lower-left branch section; the attribute above still applies across the blank line.
        /// </summary>
        [Descriptor]

        public string LLBranch_Section { get; set; }

        [Descriptor]
        public string LLBranch_Material { get; set; }

        [Descriptor]
        public double LLBranch_SlopeAngle { get; set; }

        [Descriptor]
        public bool LLBranch_Rotated { get; set; }

        [Descriptor]
        public string LBranch_Section { get; set; }

        [Descriptor]
        public string LBranch_Material { get; set; }

        [Descriptor]
        public bool LBranch_Rotated { get; set; }

        [Descriptor]
        public string LRBranch_Section { get; set; }

        [Descriptor]
        public string LRBranch_Material { get; set; }

        [Descriptor]
        public double LRBranch_SlopeAngle { get; set; }

        [Descriptor]
        public bool LRBranch_Rotated { get; set; }

        /// <summary>
        /// Weld name, ID 44, resolved through mDatabase.Welds; ID 45 is the weld type and ID 46 the
        /// size.
        /// </summary>
        [Descriptor]
        public string Weld { get; set; }

        [Descriptor]
        public TrussWeldType WeldType { get; set; }

        /// <summary>
        /// Weld size stored as an integer; HasError requires it to be above zero, and the default
        /// is 3.
        /// </summary>
        [Descriptor]
        public int WeldD { get; set; }

        /// <summary>
        /// Plate type, ID 47. Any value other than None turns on the plate material and size
        /// fields, IDs 48 to 51, provided the chord is rectangular and neither side is overlapped.
        /// </summary>
        [Descriptor]
        public TrussReinforcingPlateType ReinforcingPlateType { get; set; }

        [Descriptor]
        public string ReinforcingPlateMaterial { get; set; }

        [Descriptor]
        public Quantity ReinforcingPlateLength { get; set; }

        [Descriptor]
        public Quantity ReinforcingPlateWidth { get; set; }

        [Descriptor]
        public Quantity ReinforcingPlateThickness { get; set; }

        #endregion Acquirible

        #endregion Properties

        #region Locals
        /// <summary>
        /// Asks TubularChordBranchesJoint.ValidConfiguration to classify the six flags. Any result
        /// other than None counts as a valid combination. HasError reports the failing case on ID
        /// 8.
        /// </summary>
        private bool IsValidBranchesCombination(bool condition)
        {
            TrussBranchValidConfiguration validBranchesConfig;

            // The array order UR, U, UL, LL, L, LR must match the order used in
            // TopGapOrOverlapVisibility and BottomGapOrOverlapVisibility so all three agree on the
            // same classification.
            validBranchesConfig = TubularChordBranchesJoint.ValidConfiguration(new[] {HasUR, HasU, HasUL, HasLL, HasL, HasLR});
            return validBranchesConfig != TrussBranchValidConfiguration.None;
        }
        /// <summary>
        /// Accepts only AISC_16_LRFD and AISC_16_ASD. Every other value falls through the switch
        /// with ret still false, which HasError reports as DesignCodeNotApplicable on ID 2.
        /// </summary>
        private bool IsValidDesignCode(AISCDesignCode designCode)
        {
            var ret = false;
            switch (designCode)
            {
                case AISCDesignCode.AISC_16_LRFD:
                case AISCDesignCode.AISC_16_ASD:
                    ret = true;
                    break;
            }

            return ret;
        }
        /// <summary>
        /// Checks the slope of one inclined branch against its partner on the same side. current
        /// says the branch exists, adjacent says the other inclined branch on that side exists, and
        /// central says the vertical branch between them exists. A branch standing alone must lie
        /// within 30 to 70. With all three present, both angles must lie within 30 to 70. With only
        /// the two inclined branches, the partner must lie within 30 to 89 and the angle left
        /// between them within 20 to 120.
        /// </summary>
        private bool ValidateAdjacentBranchesSlopeAngles(bool current, bool adjacent, bool central, double angleCurrent, double angleAdjacent)
        {
            double centralBranchMinimumSlopeAngle;
            double centralBranchMaximumSlopeAngle;
            double lateralBranchMinimumSlopeAngle;
            double lateralBranchMaximumSlopeAngle;
            double lSMinimumSlopeAngle;
            double lSMaximumSlopeAngle;
            double beta;
            // An absent branch never passes this check.
            if (!current)
            {
                return false;
            }

            centralBranchMinimumSlopeAngle = 30.0;
            centralBranchMaximumSlopeAngle = 70.0;
            // Lone inclined branch: only its own angle matters. For example, 40 passes while 25 or
            // 75 fails.
            if (!adjacent)
            {
                return (angleCurrent >= centralBranchMinimumSlopeAngle && angleCurrent <= centralBranchMaximumSlopeAngle);
            }

            // Both inclined branches plus the vertical one: each angle is held to the same 30 to
            // 70 band, so 40 and 65 pass but 40 and 80 fail.
            if (central)
            {		
				return (angleCurrent >= centralBranchMinimumSlopeAngle && angleCurrent <= centralBranchMaximumSlopeAngle) 
					  && (angleAdjacent >= centralBranchMinimumSlopeAngle && angleAdjacent <= centralBranchMaximumSlopeAngle);
			}
			
            // Two inclined branches without the vertical one: the included angle beta is bounded
            // instead. With the defaults 40 and 40, beta is 100, inside 20 to 120, and the
            // partner's 40 lies within 30 to 89, so the check passes. With 40 and 150, beta is -10
            // and the check fails. The current branch's own angle is bounded here only through
            // beta.
            lateralBranchMinimumSlopeAngle = 20.0;
            lateralBranchMaximumSlopeAngle = 120.0;
            beta = 180.0 - angleCurrent - angleAdjacent;
            lSMinimumSlopeAngle = 30.0;
            lSMaximumSlopeAngle = 89.0;

            return (angleAdjacent >= lSMinimumSlopeAngle && angleAdjacent <= lSMaximumSlopeAngle)
                && (beta >= lateralBranchMinimumSlopeAngle && beta <= lateralBranchMaximumSlopeAngle);
        }

        /// <summary>
        /// Collects the shape of every present branch whose section name resolves in the database,
        /// in the order UR, U, UL, LL, L, LR. Returns true only when all collected shapes are
        /// equal. Absent branches and names that do not resolve are skipped, so they never count as
        /// a differing shape.
        /// </summary>
        private bool ValidateAllBranchesAreTheSameType(bool condition)
        {
            var sectionTypes = new List<SectionShapes>();
            var validBranches = new List<bool>();
            var sections = new List<Section>();

            validBranches.Add(HasUR);
            validBranches.Add(HasU);
            validBranches.Add(HasUL);
            validBranches.Add(HasLL);
            validBranches.Add(HasL);
            validBranches.Add(HasLR);

            // All six names are looked up whether or not the branch exists, so the index of each
            // entry lines up with validBranches.
            sections.Add(mDatabase.Sections[URBranch_Section]);
			sections.Add(mDatabase.Sections[UBranch_Section]);
			sections.Add(mDatabase.Sections[ULBranch_Section]);
            sections.Add(mDatabase.Sections[LLBranch_Section]);
            sections.Add(mDatabase.Sections[LBranch_Section]);
            sections.Add(mDatabase.Sections[LRBranch_Section]);

            // Keeps index alignment between the two lists. For example, with UR and LL present,
            // sectionTypes ends up holding two entries, UR's shape then LL's.
            for (int i = 0; i < validBranches.Count; i++)
            {
                if (validBranches[i] && sections[i] != null)
                    sectionTypes.Add(sections[i].Shape);
            }

            var topFirst = sectionTypes[0];

			// Comparing every entry with every entry from index 1 on means all shapes must be
			// equal. For example, Rectangular, Rectangular, Pipe fails at i = 0, j = 2.
			for (int i = 0; i < sectionTypes.Count; ++i)
			{
				for (int j = 1; j < sectionTypes.Count; ++j)
				{
					if (sectionTypes[i] != sectionTypes[j])
					{
						return false;
					}
				}
			}
			
			return true;
        }
        /// <summary>
        /// Passes validConfiguration through only when the six flags classify as one of the three
        /// top K configurations. Any other classification returns false, so the top gap and overlap
        /// fields stay hidden and inactive. IsActive passes true for TopConfig and the matching
        /// TopConfig comparison for TopGap and TopOverlap.
        /// </summary>
        private bool TopGapOrOverlapVisibility(bool validConfiguration)
        {
            switch (TubularChordBranchesJoint.ValidConfiguration(new[] { HasUR, HasU, HasUL, HasLL, HasL, HasLR }))
            {
                case TrussBranchValidConfiguration.KPlusNRightBranch:
                case TrussBranchValidConfiguration.KGroupOfTwoTopBranches:
                case TrussBranchValidConfiguration.KPlusNLeftBranch:
					return validConfiguration;

                default:
                    return false;
            }
        }
        /// <summary>
        /// Bottom mirror of TopGapOrOverlapVisibility, gated on the three bottom K configurations
        /// and used for IDs 14 to 16 and the bottom gap and overlap pictures.
        /// </summary>
        private bool BottomGapOrOverlapVisibility(bool validConfiguration)
        {

            switch (TubularChordBranchesJoint.ValidConfiguration(new[] { HasUR, HasU, HasUL, HasLL, HasL, HasLR }))
            {
                case TrussBranchValidConfiguration.KPlusNBottomLeftBranch:
				case TrussBranchValidConfiguration.KGroupOfTwoBottomBranches:
                case TrussBranchValidConfiguration.KPlusNBottomRightBranch:
					return validConfiguration;

                default:
                    return false;
            }
        }
        #endregion Locals


        public TubularChordBranches(Guid ID, IConnectionDatabase Database) : base(ID ,Database)
        {
            // Assigned first because AssignDefaultVariablesValue reads mDatabase for default
            // section, material and weld names.
            this.mDatabase = Database;
            this.AssignDefaultVariablesValue();
            // Loads is created after the defaults and is not touched by them or by
            // ResetToDefaults.
            this.Loads = new LoadsChordBranches("Loads");
        }


        #region CDFConnection

        #region Variables

        /// <summary>
        /// Size of the variable table. VariableName names IDs 1 to 51, and the same IDs drive
        /// IsActive, EqualData, AcquireData and HasError.
        /// </summary>
        protected override int GetDataCount()
        {
            return 52;
        }

        /// <summary>
        /// ID map used across the class: 2 design code; 3 to 8 presence flags UR to LR; 9 to 13 top
        /// configuration, gap, overlap, eccentricity and placement order; 14 to 18 the bottom
        /// equivalents; 19 to 21 chord section, material and rotation; 22 to 25 UR; 26 to 28 U; 29
        /// to 32 UL; 33 to 36 LL; 37 to 39 L; 40 to 43 LR; 44 to 46 weld; 47 to 51 reinforcing
        /// plate.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return AISCTrussStrings.LABEL_SER_00000012;
                case 2: return AISCTrussStrings.LABEL_SER_00000013;
                case 3: return AISCTrussStrings.LABEL_SER_00000030;
                case 4: return AISCTrussStrings.LABEL_SER_00000031;
                case 5: return AISCTrussStrings.LABEL_SER_00000032;
                case 6: return AISCTrussStrings.LABEL_SER_00000033;
                case 7: return AISCTrussStrings.LABEL_SER_00000034;
                case 8: return AISCTrussStrings.LABEL_SER_00000035;
                case 9: return AISCTrussStrings.LABEL_SER_0000003E;
                case 10: return AISCTrussStrings.LABEL_SER_0000003F;
                case 11: return AISCTrussStrings.LABEL_SER_00000040;
                case 12: return AISCTrussStrings.LABEL_SER_00000041;
                case 13: return AISCTrussStrings.LABEL_SER_0000003C;
                case 14: return AISCTrussStrings.LABEL_SER_00000042;
                case 15: return AISCTrussStrings.LABEL_SER_00000043;
                case 16: return AISCTrussStrings.LABEL_SER_00000044;
                case 17: return AISCTrussStrings.LABEL_SER_00000045;
                case 18: return AISCTrussStrings.LABEL_SER_0000003D;
                // Branch groups reuse the same label strings for section, material, slope and
                // rotation, so the label alone does not say which branch a row belongs to.
                case 19: return AISCTrussStrings.LABEL_SER_0000001E;
                case 20: return AISCTrussStrings.LABEL_SER_0000001F;
                case 21: return AISCTrussStrings.LABEL_SER_00000020;
                case 22: return AISCTrussStrings.LABEL_SER_0000001E;
                case 23: return AISCTrussStrings.LABEL_SER_0000001F;
                case 24: return AISCTrussStrings.LABEL_SER_00000021;
                case 25: return AISCTrussStrings.LABEL_SER_00000020;
                case 26: return AISCTrussStrings.LABEL_SER_0000001E;
                case 27: return AISCTrussStrings.LABEL_SER_0000001F;
                case 28: return AISCTrussStrings.LABEL_SER_00000020;
                case 29: return AISCTrussStrings.LABEL_SER_0000001E;
                case 30: return AISCTrussStrings.LABEL_SER_0000001F;
                case 31: return AISCTrussStrings.LABEL_SER_00000021;
                case 32: return AISCTrussStrings.LABEL_SER_00000020;
                case 33: return AISCTrussStrings.LABEL_SER_0000001E;
                case 34: return AISCTrussStrings.LABEL_SER_0000001F;
                case 35: return AISCTrussStrings.LABEL_SER_00000021;
                case 36: return AISCTrussStrings.LABEL_SER_00000020;
                case 37: return AISCTrussStrings.LABEL_SER_0000001E;
                case 38: return AISCTrussStrings.LABEL_SER_0000001F;
                case 39: return AISCTrussStrings.LABEL_SER_00000020;
                case 40: return AISCTrussStrings.LABEL_SER_0000001E;
                case 41: return AISCTrussStrings.LABEL_SER_0000001F;
                case 42: return AISCTrussStrings.LABEL_SER_00000021;
                case 43: return AISCTrussStrings.LABEL_SER_00000020;
                case 44: return AISCTrussStrings.LABEL_SER_00000022;
                case 45: return AISCTrussStrings.LABEL_SER_0000003B;
                case 46: return AISCTrussStrings.LABEL_SER_00000023;
                case 47: return AISCTrussStrings.LABEL_SER_00000036;
                case 48: return AISCTrussStrings.LABEL_SER_0000001F;
                case 49: return AISCTrussStrings.LABEL_SER_00000037;
                case 50: return AISCTrussStrings.LABEL_SER_00000038;
                case 51: return AISCTrussStrings.LABEL_SER_00000039;
                // Any ID outside 1 to 51 gets an empty name.
                default: return string.Empty;
            }
        }

        #endregion Variables

        #region Data Control

        /// <summary>
        /// Copies the data to Target connection.
        /// </summary>
        /// <param name="Target">Connection to assign the data.</param>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first, then this class's fields, then the load table.
            base.CopyDataTo(Target);

            // Target must implement ITubularChordBranches; the as-cast yields null for any other
            // connection.
            var targetTubularChordBranches = Target as ITubularChordBranches;
            targetTubularChordBranches.DesignCode = this.DesignCode;
            targetTubularChordBranches.HasUR = this.HasUR;
            targetTubularChordBranches.HasU = this.HasU;
            targetTubularChordBranches.HasUL = this.HasUL;
            targetTubularChordBranches.HasLL = this.HasLL;
            targetTubularChordBranches.HasL = this.HasL;
            targetTubularChordBranches.HasLR = this.HasLR;
            targetTubularChordBranches.TopConfig = this.TopConfig;
            targetTubularChordBranches.TopGap = this.TopGap;
            targetTubularChordBranches.TopOverlap = this.TopOverlap;
            targetTubularChordBranches.TopUserEcc = this.TopUserEcc;
            targetTubularChordBranches.TopBranchPlacementOrder = this.TopBranchPlacementOrder;
            targetTubularChordBranches.BottomConfig = this.BottomConfig;
            targetTubularChordBranches.BottomGap = this.BottomGap;
            targetTubularChordBranches.BottomOverlap = this.BottomOverlap;
            targetTubularChordBranches.BottomUserEcc = this.BottomUserEcc;
            targetTubularChordBranches.BottomBranchPlacementOrder = this.BottomBranchPlacementOrder;
            targetTubularChordBranches.ChordSection = this.ChordSection;
            targetTubularChordBranches.ChordMaterial = this.ChordMaterial;
            targetTubularChordBranches.ChordRotated = this.ChordRotated;
            targetTubularChordBranches.URBranch_Section = this.URBranch_Section;
            targetTubularChordBranches.URBranch_Material = this.URBranch_Material;
            targetTubularChordBranches.URBranch_SlopeAngle = this.URBranch_SlopeAngle;
            targetTubularChordBranches.URBranch_Rotated = this.URBranch_Rotated;
            targetTubularChordBranches.UBranch_Section = this.UBranch_Section;
            targetTubularChordBranches.UBranch_Material = this.UBranch_Material;
            targetTubularChordBranches.UBranch_Rotated = this.UBranch_Rotated;
            targetTubularChordBranches.ULBranch_Section = this.ULBranch_Section;
            targetTubularChordBranches.ULBranch_Material = this.ULBranch_Material;
            targetTubularChordBranches.ULBranch_SlopeAngle = this.ULBranch_SlopeAngle;
            targetTubularChordBranches.ULBranch_Rotated = this.ULBranch_Rotated;
            targetTubularChordBranches.LLBranch_Section = this.LLBranch_Section;
            targetTubularChordBranches.LLBranch_Material = this.LLBranch_Material;
            targetTubularChordBranches.LLBranch_SlopeAngle = this.LLBranch_SlopeAngle;
            targetTubularChordBranches.LLBranch_Rotated = this.LLBranch_Rotated;
            targetTubularChordBranches.LBranch_Section = this.LBranch_Section;
            targetTubularChordBranches.LBranch_Material = this.LBranch_Material;
            targetTubularChordBranches.LBranch_Rotated = this.LBranch_Rotated;
            targetTubularChordBranches.LRBranch_Section = this.LRBranch_Section;
            targetTubularChordBranches.LRBranch_Material = this.LRBranch_Material;
            targetTubularChordBranches.LRBranch_SlopeAngle = this.LRBranch_SlopeAngle;
            targetTubularChordBranches.LRBranch_Rotated = this.LRBranch_Rotated;
            targetTubularChordBranches.Weld = this.Weld;
            targetTubularChordBranches.WeldType = this.WeldType;
            targetTubularChordBranches.WeldD = this.WeldD;
            targetTubularChordBranches.ReinforcingPlateType = this.ReinforcingPlateType;
            targetTubularChordBranches.ReinforcingPlateMaterial = this.ReinforcingPlateMaterial;
            targetTubularChordBranches.ReinforcingPlateLength = this.ReinforcingPlateLength;
            targetTubularChordBranches.ReinforcingPlateWidth = this.ReinforcingPlateWidth;
            targetTubularChordBranches.ReinforcingPlateThickness = this.ReinforcingPlateThickness;

            // The load table is copied into the target's own existing table rather than being
            // reassigned.
            CopySpreadsheetsTo(targetTubularChordBranches);
        }

		private void CopySpreadsheetsTo(ITubularChordBranches Target)
		{
            Loads.CopyDataTo(Target.Loads);
		}

        /// <summary>
        /// Decides which IDs are editable and counted. IDs not listed here, such as the design
        /// code, the presence flags, chord section and material, and the weld fields, go to the
        /// base class. EqualData and AcquireData both skip an ID whenever this returns false.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // TopConfig is active whenever the top side forms a K configuration, whatever
                // value it currently holds.
                case 9: //TopConfig
                    return this.TopGapOrOverlapVisibility(true);

                // TopGap needs both a top K configuration and TopConfig set to Gapped; TopOverlap,
                // below, needs Overlapped.
                case 10: // TopGap
                    return this.TopGapOrOverlapVisibility(this.TopConfig == AdjacentBranchConfiguration.Gapped);

                case 11: // TopOverlap
                    return this.TopGapOrOverlapVisibility(this.TopConfig == AdjacentBranchConfiguration.Overlapped);

                // Eccentricity and placement order need all three top branches, so a two-branch
                // top K leaves them inactive.
                case 12: // TopUserEcc
                    return (this.HasUR && this.HasUL && this.HasU);

                case 13: //TopBranchPlacementOrder
                    return (this.HasUR && this.HasUL && this.HasU);

                // Bottom IDs 14 to 18 follow the same rules using the bottom K configurations and
                // the LR, LL and L flags.
                case 14: //BottomConfig
                    return this.BottomGapOrOverlapVisibility(true);

                case 15: // BottomGap
                    return this.BottomGapOrOverlapVisibility(this.BottomConfig == AdjacentBranchConfiguration.Gapped);

                case 16: // BottomOverlap
                    return this.BottomGapOrOverlapVisibility(this.BottomConfig == AdjacentBranchConfiguration.Overlapped);

                case 17: // BottomUserEcc
                    return (this.HasLR && this.HasLL && this.HasL);

                case 18: // BottomBranchPlacementOrder
                    return (this.HasLR && this.HasLL && this.HasL);

                // Rotation only matters for rectangular shapes. It is active only for a
                // rectangular chord, and each branch's Rotated flag below follows the same rule
                // using that branch's section.
                case 21: // Chord rotated
                    return this.MatchesShape(this.ChordSection, SectionShapes.Rectangular);

                // Each branch's section, material and slope fields follow its presence flag alone.
                case 22: // URBranch_Section
                    return this.HasUR;

                case 23: // URBranch material
                    return this.HasUR;

                case 24: // URBranch slope angle
                    return this.HasUR;

                case 25: // URBranch rotated
                    // Branch rotation needs the branch present and its own section rectangular;
                    // the chord shape is not consulted.
                    return this.HasUR && this.MatchesShape(this.URBranch_Section, SectionShapes.Rectangular);

                case 26: // UBranch_Section
                    return this.HasU;

                case 27: // UBranch material
                    return this.HasU;

                case 28: // UBranch rotated
                    return this.HasU && this.MatchesShape(this.UBranch_Section, SectionShapes.Rectangular);

                case 29: // ULBranch_Section
                    return this.HasUL;

                case 30: // ULBranch material
                    return this.HasUL;

                case 31: // ULBranch slope angle
                    return this.HasUL;

                case 32: // ULBranch rotated
                    return this.HasUL && this.MatchesShape(this.ULBranch_Section, SectionShapes.Rectangular);

                case 33: // LLBranch_Section
                    return this.HasLL;

                case 34: // LLBranch material
                    return this.HasLL;

                case 35: // LLBranch slope angle
                    return this.HasLL;

                case 36: // LLBranch rotated
                    return this.HasLL && this.MatchesShape(this.LLBranch_Section, SectionShapes.Rectangular);

                case 37: // LBranch_Section
                    return this.HasL;

                case 38: // LBranch material
                    return this.HasL;

                case 39: // LBranch rotated
                    return this.HasL && this.MatchesShape(this.LBranch_Section, SectionShapes.Rectangular);

                case 40: // LRBranch_Section
                    return this.HasLR;

                case 41: // LRBranch material
                    return this.HasLR;

                case 42: // LRBranch slope angle
                    return this.HasLR;

                case 43: // LRBranch rotated
                    return this.HasLR && this.MatchesShape(this.LRBranch_Section, SectionShapes.Rectangular);

                // Plate type is active for a rectangular chord as long as neither side is set to
                // Overlapped. TopConfig and BottomConfig are read here even when their own fields
                // are inactive, so a stored Overlapped on a side with no K configuration still
                // turns the plate fields off.
                case 47: // ReinforcingPlateType
                    return this.MatchesShape(this.ChordSection, SectionShapes.Rectangular) 
						&& this.TopConfig != AdjacentBranchConfiguration.Overlapped 
						&& this.BottomConfig != AdjacentBranchConfiguration.Overlapped;

                // Plate material and the three plate sizes also need a plate type other than None.
                case 48: // ReinforcingPlateMaterial
                    return this.MatchesShape(this.ChordSection, SectionShapes.Rectangular)
                        && this.ReinforcingPlateType != TrussReinforcingPlateType.None
                        && this.TopConfig != AdjacentBranchConfiguration.Overlapped 
						&& this.BottomConfig != AdjacentBranchConfiguration.Overlapped;

                case 49: // ReinforcingPlateLength
                    return this.MatchesShape(this.ChordSection, SectionShapes.Rectangular)
                        && this.ReinforcingPlateType != TrussReinforcingPlateType.None
                        && this.TopConfig != AdjacentBranchConfiguration.Overlapped 
						&& this.BottomConfig != AdjacentBranchConfiguration.Overlapped;

                case 50: // ReinforcingPlateWidth
                    return this.MatchesShape(this.ChordSection, SectionShapes.Rectangular)
                        && this.ReinforcingPlateType != TrussReinforcingPlateType.None
                        && this.TopConfig != AdjacentBranchConfiguration.Overlapped 
						&& this.BottomConfig != AdjacentBranchConfiguration.Overlapped;

                case 51: // ReinforcingPlateThickness
                    return this.MatchesShape(this.ChordSection, SectionShapes.Rectangular)
                        && this.ReinforcingPlateType != TrussReinforcingPlateType.None
                        && this.TopConfig != AdjacentBranchConfiguration.Overlapped 
						&& this.BottomConfig != AdjacentBranchConfiguration.Overlapped;

                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares if another object has the same values.
        /// </summary>
        /// <remarks>
        /// A variable either if it's linked or not to model
        /// will be used to compute the comparason if the variable
        /// is active. Inactive variables should not be used in the
        /// comparison since the user can't see them.
        /// </remarks>
        /// <param name="Other">The other connection to compare with.</param>
        /// <returns>
        /// True if all the active variables of the connections are equal,
        /// otherwise false.
        /// </returns>
        public override bool EqualData(CDFConnection Other)
        {
            // A connection of any other type is never equal.
            if (!(Other is TubularChordBranches))
            {
                return false;
            }

            var otherTyd = Other as TubularChordBranches;
            // Each check runs only if this connection reports the ID as active; the other
            // connection's activity is not consulted. Names compare without regard to case, slope
            // angles within MathEx.ZERO, and Quantity values with the != operator. ID 1 takes no
            // part in the comparison.
            if (IsActive(2) && otherTyd.DesignCode != DesignCode) { return false; }
            if (IsActive(3) && otherTyd.HasUR != HasUR) { return false; }
            if (IsActive(4) && otherTyd.HasU != HasU) { return false; }
            if (IsActive(5) && otherTyd.HasUL != HasUL) { return false; }
            if (IsActive(6) && otherTyd.HasLL != HasLL) { return false; }
            if (IsActive(7) && otherTyd.HasL != HasL) { return false; }
            if (IsActive(8) && otherTyd.HasLR != HasLR) { return false; }
            if (IsActive(9) && otherTyd.TopConfig != TopConfig) { return false; }
            if (IsActive(10) && otherTyd.TopGap != TopGap) { return false; }
            if (IsActive(11) && otherTyd.TopOverlap != TopOverlap) { return false; }
            if (IsActive(12) && otherTyd.TopUserEcc != TopUserEcc) { return false; }
            if (IsActive(13) && otherTyd.TopBranchPlacementOrder != TopBranchPlacementOrder) { return false; }
            if (IsActive(14) && otherTyd.BottomConfig != BottomConfig) { return false; }
            if (IsActive(15) && otherTyd.BottomGap != BottomGap) { return false; }
            if (IsActive(16) && otherTyd.BottomOverlap != BottomOverlap) { return false; }
            if (IsActive(17) && otherTyd.BottomUserEcc != BottomUserEcc) { return false; }
            if (IsActive(18) && otherTyd.BottomBranchPlacementOrder != BottomBranchPlacementOrder) { return false; }
            if (IsActive(19) && !otherTyd.ChordSection.Equals(ChordSection, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(20) && !otherTyd.ChordMaterial.Equals(ChordMaterial, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(21) && otherTyd.ChordRotated != ChordRotated) { return false; }
            if (IsActive(22) && !otherTyd.URBranch_Section.Equals(URBranch_Section, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(23) && !otherTyd.URBranch_Material.Equals(URBranch_Material, StringComparison.OrdinalIgnoreCase)) { return false; }
            // Slope angles count as equal when they differ by no more than MathEx.ZERO.
            if (IsActive(24) && Math.Abs(otherTyd.URBranch_SlopeAngle - URBranch_SlopeAngle) > MathEx.ZERO) { return false; }
            if (IsActive(25) && otherTyd.URBranch_Rotated != URBranch_Rotated) { return false; }
            if (IsActive(26) && !otherTyd.UBranch_Section.Equals(UBranch_Section, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(27) && !otherTyd.UBranch_Material.Equals(UBranch_Material, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(28) && otherTyd.UBranch_Rotated != UBranch_Rotated) { return false; }
            if (IsActive(29) && !otherTyd.ULBranch_Section.Equals(ULBranch_Section, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(30) && !otherTyd.ULBranch_Material.Equals(ULBranch_Material, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(31) && Math.Abs(otherTyd.ULBranch_SlopeAngle - ULBranch_SlopeAngle) > MathEx.ZERO) { return false; }
            if (IsActive(32) && otherTyd.ULBranch_Rotated != ULBranch_Rotated) { return false; }
            if (IsActive(33) && !otherTyd.LLBranch_Section.Equals(LLBranch_Section, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(34) && !otherTyd.LLBranch_Material.Equals(LLBranch_Material, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(35) && Math.Abs(otherTyd.LLBranch_SlopeAngle - LLBranch_SlopeAngle) > MathEx.ZERO) { return false; }
            if (IsActive(36) && otherTyd.LLBranch_Rotated != LLBranch_Rotated) { return false; }
            if (IsActive(37) && !otherTyd.LBranch_Section.Equals(LBranch_Section, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(38) && !otherTyd.LBranch_Material.Equals(LBranch_Material, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(39) && otherTyd.LBranch_Rotated != LBranch_Rotated) { return false; }
            if (IsActive(40) && !otherTyd.LRBranch_Section.Equals(LRBranch_Section, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(41) && !otherTyd.LRBranch_Material.Equals(LRBranch_Material, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(42) && Math.Abs(otherTyd.LRBranch_SlopeAngle - LRBranch_SlopeAngle) > MathEx.ZERO) { return false; }
            if (IsActive(43) && otherTyd.LRBranch_Rotated != LRBranch_Rotated) { return false; }
            if (IsActive(44) && !otherTyd.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)) { return false; }
            if (IsActive(45) && otherTyd.WeldType != WeldType) { return false; }
            if (IsActive(46) && otherTyd.WeldD != WeldD) { return false; }
            if (IsActive(47) && otherTyd.ReinforcingPlateType != ReinforcingPlateType) { return false; }
            if (IsActive(48) && !otherTyd.ReinforcingPlateMaterial.Equals(ReinforcingPlateMaterial, StringComparison.OrdinalIgnoreCase)) { return false; }
            // Plate sizes are compared only while a plate type other than None is set, since
            // IsActive turns IDs 49 to 51 off otherwise.
            if (IsActive(49) && otherTyd.ReinforcingPlateLength != ReinforcingPlateLength) { return false; }
            if (IsActive(50) && otherTyd.ReinforcingPlateWidth != ReinforcingPlateWidth) { return false; }
            if (IsActive(51) && otherTyd.ReinforcingPlateThickness != ReinforcingPlateThickness) { return false; }

            return true;
        }

        #endregion Data Control


        #region Design Data Joint

        /// <summary>
        /// Assings data to TubularChordBranchesJoint
        /// </summary>
        /// <param name="Joint"></param>
        /// <param name="DesignParameters"></param>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Joint must be a TubularChordBranchesJoint. Design parameters that are not
            // DesignParametersAISC are left alone and simply do not receive the design code.
            var treejoint = Joint as TubularChordBranchesJoint;

            var dp = DesignParameters as DesignParametersAISC;
            if (dp != null)
            {
                dp.DesignCode = this.DesignCode;
            }

            // Presence flags map one to one: UR to top right, U to top, UL to top left, LL to
            // bottom left, L to bottom and LR to bottom right.
            treejoint.HasTopRightBranch = HasUR;
            treejoint.HasTopBranch = HasU;
            treejoint.HasTopLeftBranch = HasUL;
            treejoint.HasBottomLeftBranch = HasLL;
            treejoint.HasBottomBranch = HasL;
            treejoint.HasBottomRightBranch = HasLR;
            treejoint.TopBranchesConfiguration = TopConfig;
            treejoint.TopGap = TopGap.ToDouble();
            treejoint.TopOverlap = TopOverlap.ToDouble();
            treejoint.TopUserEccentricity = TopUserEcc.ToDouble();
            treejoint.TopBranchPlacementOrder = TopBranchPlacementOrder;
            treejoint.BottomBranchesConfiguration = BottomConfig;
            treejoint.BottomGap = BottomGap.ToDouble();
            treejoint.BottomOverlap = BottomOverlap.ToDouble();
            treejoint.BottomUserEccentricity = BottomUserEcc.ToDouble();
            treejoint.BottomBranchPlacementOrder = BottomBranchPlacementOrder;
            // Names become objects here through mDatabase. Every branch section and material is
            // resolved, including those of absent branches, whose names still hold defaults or
            // earlier values.
            treejoint.ChordSection = mDatabase.Sections[ChordSection];
            treejoint.ChordMaterial = mDatabase.Materials[ChordMaterial];
            treejoint.ChordRotated = ChordRotated;

            treejoint.TopRightBranchSection = mDatabase.Sections[URBranch_Section];
            treejoint.TopRightBranchMaterial = mDatabase.Materials[URBranch_Material];
            treejoint.TopRightBranchSlopeAngle = URBranch_SlopeAngle;
            treejoint.TopRightBranchRotated = URBranch_Rotated;

            treejoint.TopBranchSection = mDatabase.Sections[UBranch_Section];
            treejoint.TopBranchMaterial = mDatabase.Materials[UBranch_Material];
            treejoint.TopBranchRotated = UBranch_Rotated;

            treejoint.TopLeftBranchSection = mDatabase.Sections[ULBranch_Section];
            treejoint.TopLeftBranchMaterial = mDatabase.Materials[ULBranch_Material];
            treejoint.TopLeftBranchSlopeAngle = ULBranch_SlopeAngle;
            treejoint.TopLeftBranchRotated = ULBranch_Rotated;

            treejoint.BottomLeftBranchSection = mDatabase.Sections[LLBranch_Section];
            treejoint.BottomLeftBranchMaterial = mDatabase.Materials[LLBranch_Material];
            treejoint.BottomLeftBranchSlopeAngle = LLBranch_SlopeAngle;
            treejoint.BottomLeftBranchRotated = LLBranch_Rotated;

            treejoint.BottomBranchSection = mDatabase.Sections[LBranch_Section];
            treejoint.BottomBranchMaterial = mDatabase.Materials[LBranch_Material];
            treejoint.BottomBranchRotated = LBranch_Rotated;

            treejoint.BottomRightBranchSection = mDatabase.Sections[LRBranch_Section];
            treejoint.BottomRightBranchMaterial = mDatabase.Materials[LRBranch_Material];
            treejoint.BottomRightBranchSlopeAngle = LRBranch_SlopeAngle;
            treejoint.BottomRightBranchRotated = LRBranch_Rotated;

            // The weld name is resolved through mDatabase.Welds in the same way; type and size
            // pass through unchanged.
            treejoint.Weld = mDatabase.Welds[Weld];
            treejoint.WeldType = WeldType;
            treejoint.WeldD = WeldD;

            treejoint.ReinforcingPlateType = ReinforcingPlateType;
            treejoint.ReinforcingPlateMaterial = mDatabase.Materials[ReinforcingPlateMaterial];
            treejoint.ReinforcingPlateLength = ReinforcingPlateLength.ToDouble();
            treejoint.ReinforcingPlateWidth = ReinforcingPlateWidth.ToDouble();
            treejoint.ReinforcingPlateThickness = ReinforcingPlateThickness.ToDouble();
            // The vertical U and L branches have no slope field of their own, so they are always
            // sent as 90.
            treejoint.TopBranchSlopeAngle = 90.0;
            treejoint.BottomBranchSlopeAngle = 90.0;

            // Runs last, once every field above has been assigned on the joint.
            treejoint.UpdateData();
        }

        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reverse of AssingData: reads results from the joint into active fields only, so
            // inactive fields keep their values. A null section, material or weld object leaves
            // the stored name unchanged. Quantities take the joint's double with the current value
            // as the sample for Quantity.FromSample.
            TubularChordBranchesJoint tyj = Joint as TubularChordBranchesJoint;

            // The presence flags, IDs 3 to 8, depend on the base class's IsActive.
            if (IsActive(3)) { HasUR = tyj.HasTopRightBranch; }
            if (IsActive(4)) { HasU = tyj.HasTopBranch; }
            if (IsActive(5)) { HasUL = tyj.HasTopLeftBranch; }
            if (IsActive(6)) { HasLL = tyj.HasBottomLeftBranch; }
            if (IsActive(7)) { HasL = tyj.HasBottomBranch; }
            if (IsActive(8)) { HasLR = tyj.HasBottomRightBranch; }
            if (IsActive(9)) { TopConfig = tyj.TopBranchesConfiguration; }
            if (IsActive(10)) { TopGap = Quantity.FromSample(tyj.TopGap, TopGap); }
            if (IsActive(11)) { TopOverlap = Quantity.FromSample(tyj.TopOverlap, TopOverlap); }
            if (IsActive(12)) { TopUserEcc = Quantity.FromSample(tyj.TopUserEccentricity, TopUserEcc); }
            if (IsActive(13)) {TopBranchPlacementOrder = tyj.TopBranchPlacementOrder; }
            if (IsActive(14)) { BottomConfig = tyj.BottomBranchesConfiguration; }
            if (IsActive(15)) { BottomGap = Quantity.FromSample(tyj.BottomGap, BottomGap); }
            if (IsActive(16)) { BottomOverlap = Quantity.FromSample(tyj.BottomOverlap, BottomOverlap); }
            if (IsActive(17)) { BottomUserEcc = Quantity.FromSample(tyj.BottomUserEccentricity, BottomUserEcc); }
            if (IsActive(18)) { BottomBranchPlacementOrder = tyj.BottomBranchPlacementOrder; }
            // Only the Name of the joint's object is kept, matching the name lookup AssingData
            // performs.
            if (IsActive(19) && tyj.ChordSection != null) { ChordSection = tyj.ChordSection.Name; }
            if (IsActive(20) && tyj.ChordMaterial != null) { ChordMaterial = tyj.ChordMaterial.Name; }
            if (IsActive(21)) { ChordRotated = tyj.ChordRotated; }
            if (IsActive(22) && tyj.TopRightBranchSection != null) { URBranch_Section = tyj.TopRightBranchSection.Name; }
            if (IsActive(23) && tyj.TopRightBranchMaterial != null) { URBranch_Material = tyj.TopRightBranchMaterial.Name; }
            if (IsActive(24)) { URBranch_SlopeAngle = tyj.TopRightBranchSlopeAngle; }
            if (IsActive(25)) { URBranch_Rotated = tyj.TopRightBranchRotated; }
            if (IsActive(26) && tyj.TopBranchSection != null) { UBranch_Section = tyj.TopBranchSection.Name; }
            if (IsActive(27) && tyj.TopBranchMaterial != null) { UBranch_Material = tyj.TopBranchMaterial.Name; }
            if (IsActive(28)) { UBranch_Rotated = tyj.TopBranchRotated; }
            if (IsActive(29) && tyj.TopLeftBranchSection != null) { ULBranch_Section = tyj.TopLeftBranchSection.Name; }
            if (IsActive(30) && tyj.TopLeftBranchMaterial != null) { ULBranch_Material = tyj.TopLeftBranchMaterial.Name; }
            if (IsActive(31)) { ULBranch_SlopeAngle = tyj.TopLeftBranchSlopeAngle; }
            if (IsActive(32)) { ULBranch_Rotated = tyj.TopLeftBranchRotated; }
            if (IsActive(33) && tyj.BottomLeftBranchSection != null) { LLBranch_Section = tyj.BottomLeftBranchSection.Name; }
            if (IsActive(34) && tyj.BottomLeftBranchMaterial != null) { LLBranch_Material = tyj.BottomLeftBranchMaterial.Name; }
            if (IsActive(35)) { LLBranch_SlopeAngle = tyj.BottomLeftBranchSlopeAngle; }
            if (IsActive(36)) { LLBranch_Rotated = tyj.BottomLeftBranchRotated; }
            if (IsActive(37) && tyj.BottomBranchSection != null) { LBranch_Section = tyj.BottomBranchSection.Name; }
            if (IsActive(38) && tyj.BottomBranchMaterial != null) { LBranch_Material = tyj.BottomBranchMaterial.Name; }
            if (IsActive(39)) { LBranch_Rotated = tyj.BottomBranchRotated; }
            if (IsActive(40) && tyj.BottomRightBranchSection != null) { LRBranch_Section = tyj.BottomRightBranchSection.Name; }
            if (IsActive(41) && tyj.BottomRightBranchMaterial != null) { LRBranch_Material = tyj.BottomRightBranchMaterial.Name; }
            if (IsActive(42)) { LRBranch_SlopeAngle = tyj.BottomRightBranchSlopeAngle; }
            if (IsActive(43)) { LRBranch_Rotated = tyj.BottomRightBranchRotated; }
            if (IsActive(44) && tyj.Weld != null) { Weld = tyj.Weld.Name; }
            if (IsActive(45)) { WeldType = tyj.WeldType; }
            if (IsActive(46)) { WeldD = tyj.WeldD; }
            // The plate type comes back whenever the chord is rectangular and no side is
            // overlapped, which can then change whether IDs 48 to 51 are active.
            if (IsActive(47)) { ReinforcingPlateType = tyj.ReinforcingPlateType; }
            if (IsActive(48) && tyj.ReinforcingPlateMaterial != null) { ReinforcingPlateMaterial = tyj.ReinforcingPlateMaterial.Name; }
            if (IsActive(49)) { ReinforcingPlateLength = Quantity.FromSample(tyj.ReinforcingPlateLength, ReinforcingPlateLength); }
            if (IsActive(50)) { ReinforcingPlateWidth = Quantity.FromSample(tyj.ReinforcingPlateWidth, ReinforcingPlateWidth); }
            if (IsActive(51)) { ReinforcingPlateThickness = Quantity.FromSample(tyj.ReinforcingPlateThickness, ReinforcingPlateThickness); }

        }

        #endregion Design Data Joint

        #region Basic Methods

        /// <summary>
        /// Resets the connection to default values.
        /// </summary>
        /// <remarks>
        /// This method is useful to reset default values from the 
        /// connection designer.
        /// </remarks>
        public override void ResetToDefaults()
        {
            // Uses the same default routine the constructor calls.
            AssignDefaultVariablesValue();
        }

        private void AssignDefaultVariablesValue()
        {
            // The base class resets its own data before this class's fields are set.
            base.ResetToDefaults();

            //General          
            DesignCode = AISCDesignCode.AISC_16_LRFD;
            // Defaults leave only the UR branch present, which fits AISCTrussYType1_Visible and
            // none of the other exact-set pictures.
            HasUR = true;
            HasU = false;
            HasUL = false;
            HasLL = false;
            HasL = false;
            HasLR = false;
            // Both sides start as Gapped, with 1 in for gap, overlap and eccentricity, parsed from
            // persistence strings.
            TopConfig = AdjacentBranchConfiguration.Gapped;
            TopGap = Quantity.ParsePersistenceString("1 in");
            TopOverlap = Quantity.ParsePersistenceString("1 in");
            TopUserEcc = Quantity.ParsePersistenceString("1 in");
            TopBranchPlacementOrder = TrussBranchPlacementOrder.RightBranchOnTop;
            BottomConfig = AdjacentBranchConfiguration.Gapped;
            BottomGap = Quantity.ParsePersistenceString("1 in");
            BottomOverlap = Quantity.ParsePersistenceString("1 in");
            BottomUserEcc = Quantity.ParsePersistenceString("1 in");
            BottomBranchPlacementOrder = TrussBranchPlacementOrder.RightBranchOnTop;
            // The chord and every branch start with mDatabase.Sections.DefaultHssRect and the
            // default steel, so all branches share one section name and pass the same-shape rule.
            ChordSection = mDatabase.Sections.DefaultHssRect.Name;
            ChordMaterial = mDatabase.Materials.DefaultSteel.Name;
            ChordRotated = false;

            URBranch_Section = mDatabase.Sections.DefaultHssRect.Name;
            URBranch_Material = mDatabase.Materials.DefaultSteel.Name;
            // Inclined branches default to 40, which lies inside the 30 to 70 single-branch band;
            // two of them give beta 100.
            URBranch_SlopeAngle = 40;
            URBranch_Rotated = false;

            UBranch_Section = mDatabase.Sections.DefaultHssRect.Name;
            UBranch_Material = mDatabase.Materials.DefaultSteel.Name;
            UBranch_Rotated = false;

            ULBranch_Section = mDatabase.Sections.DefaultHssRect.Name;
            ULBranch_Material = mDatabase.Materials.DefaultSteel.Name;
            ULBranch_SlopeAngle = 40;
            ULBranch_Rotated = false;

            LLBranch_Section = mDatabase.Sections.DefaultHssRect.Name;
            LLBranch_Material = mDatabase.Materials.DefaultSteel.Name;
            LLBranch_SlopeAngle = 40;
            LLBranch_Rotated = false;

            LBranch_Section = mDatabase.Sections.DefaultHssRect.Name;
            LBranch_Material = mDatabase.Materials.DefaultSteel.Name;
            LBranch_Rotated = false;

            LRBranch_Section = mDatabase.Sections.DefaultHssRect.Name;
            LRBranch_Material = mDatabase.Materials.DefaultSteel.Name;
            LRBranch_SlopeAngle = 40;
            LRBranch_Rotated = false;

            // Weld defaults are the database's default weld, type SAW and size 3.
            Weld = mDatabase.Welds.Default.Name;
            WeldType = TrussWeldType.TypeSAW;
            WeldD = 3;

            // With plate type None, the plate material and size fields stay inactive until a type
            // is chosen, although their defaults are still set.
            ReinforcingPlateType = TrussReinforcingPlateType.None;
            ReinforcingPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ReinforcingPlateLength = Quantity.ParsePersistenceString("10 in");
            ReinforcingPlateWidth = Quantity.ParsePersistenceString("4 in");
            ReinforcingPlateThickness = Quantity.ParsePersistenceString("0.25 in");

        }

        /// <summary>
        /// Writes the connection data in the Db.
        /// </summary>
        /// <param name="Data">The Db to be used.</param>
        public override void Save(IData Data)
        {
            // Base data is written first, then Loads under the key "Loads", then every field under
            // a key equal to its property name. Load reads the same keys in the same order.
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            // Enums are stored as int and cast back in Load, so reordering enum members would
            // change what stored numbers mean.
            Data.Write("DesignCode", (int)DesignCode);
            Data.Write("HasUR", HasUR);
            Data.Write("HasU", HasU);
            Data.Write("HasUL", HasUL);
            Data.Write("HasLL", HasLL);
            Data.Write("HasL", HasL);
            Data.Write("HasLR", HasLR);
            Data.Write("TopConfig", (int)TopConfig);
            // Quantity values go through QuantityRepositoryTools rather than Data.Write.
            QuantityRepositoryTools.Write(Data, "TopGap", TopGap);
            QuantityRepositoryTools.Write(Data, "TopOverlap", TopOverlap);
            QuantityRepositoryTools.Write(Data, "TopUserEcc", TopUserEcc);
            Data.Write("TopBranchPlacementOrder", (int)TopBranchPlacementOrder);
            Data.Write("BottomConfig", (int)BottomConfig);
            QuantityRepositoryTools.Write(Data, "BottomGap", BottomGap);
            QuantityRepositoryTools.Write(Data, "BottomOverlap", BottomOverlap);
            QuantityRepositoryTools.Write(Data, "BottomUserEcc", BottomUserEcc);
            Data.Write("BottomBranchPlacementOrder", (int)BottomBranchPlacementOrder);
            Data.Write("ChordSection", ChordSection);
            Data.Write("ChordMaterial", ChordMaterial);
            Data.Write("ChordRotated", ChordRotated);
            Data.Write("URBranch_Section", URBranch_Section);
            Data.Write("URBranch_Material", URBranch_Material);
            Data.Write("URBranch_SlopeAngle", URBranch_SlopeAngle);
            Data.Write("URBranch_Rotated", URBranch_Rotated);
            Data.Write("UBranch_Section", UBranch_Section);
            Data.Write("UBranch_Material", UBranch_Material);
            Data.Write("UBranch_Rotated", UBranch_Rotated);
            Data.Write("ULBranch_Section", ULBranch_Section);
            Data.Write("ULBranch_Material", ULBranch_Material);
            Data.Write("ULBranch_SlopeAngle", ULBranch_SlopeAngle);
            Data.Write("ULBranch_Rotated", ULBranch_Rotated);
            Data.Write("LLBranch_Section", LLBranch_Section);
            Data.Write("LLBranch_Material", LLBranch_Material);
            Data.Write("LLBranch_SlopeAngle", LLBranch_SlopeAngle);
            Data.Write("LLBranch_Rotated", LLBranch_Rotated);
            Data.Write("LBranch_Section", LBranch_Section);
            Data.Write("LBranch_Material", LBranch_Material);
            Data.Write("LBranch_Rotated", LBranch_Rotated);
            Data.Write("LRBranch_Section", LRBranch_Section);
            Data.Write("LRBranch_Material", LRBranch_Material);
            Data.Write("LRBranch_SlopeAngle", LRBranch_SlopeAngle);
            Data.Write("LRBranch_Rotated", LRBranch_Rotated);
            Data.Write("Weld", Weld);
            Data.Write("WeldType", (int)WeldType);
            Data.Write("WeldD", WeldD);
            Data.Write("ReinforcingPlateType", (int)ReinforcingPlateType);
            Data.Write("ReinforcingPlateMaterial", ReinforcingPlateMaterial);
            QuantityRepositoryTools.Write(Data, "ReinforcingPlateLength", ReinforcingPlateLength);
            QuantityRepositoryTools.Write(Data, "ReinforcingPlateWidth", ReinforcingPlateWidth);
            QuantityRepositoryTools.Write(Data, "ReinforcingPlateThickness", ReinforcingPlateThickness);
        }

        /// <summary>
        /// Reads the connection data from the Db.
        /// </summary>
        /// <param name="Data">The Db to be used.</param>
        public override void Load(IData Data)
        {
            // Each Read is given the value the property currently holds, which after construction
            // is its default. The keys must stay identical to those written in Save.
            base.Load(Data);

            // The argument order differs from Save: ReadFromRepository takes the data first and
            // the key second.
            Loads.ReadFromRepository(Data, "Loads");
            // Enum fields are read as int and cast; a stored number with no matching member still
            // casts without error.
            DesignCode = (AISCDesignCode)Data.Read("DesignCode", (int)DesignCode);
            HasUR = Data.Read("HasUR", HasUR);
            HasU = Data.Read("HasU", HasU);
            HasUL = Data.Read("HasUL", HasUL);
            HasLL = Data.Read("HasLL", HasLL);
            HasL = Data.Read("HasL", HasL);
            HasLR = Data.Read("HasLR", HasLR);
            TopConfig = (AdjacentBranchConfiguration)Data.Read("TopConfig", (int)TopConfig);
            TopGap = QuantityRepositoryTools.Read(Data, "TopGap", TopGap);
            TopOverlap = QuantityRepositoryTools.Read(Data, "TopOverlap", TopOverlap);
            TopUserEcc = QuantityRepositoryTools.Read(Data, "TopUserEcc", TopUserEcc);
            TopBranchPlacementOrder = (TrussBranchPlacementOrder)Data.Read("TopBranchPlacementOrder", (int)TopBranchPlacementOrder);
            BottomConfig = (AdjacentBranchConfiguration)Data.Read("BottomConfig", (int)BottomConfig);
            BottomGap = QuantityRepositoryTools.Read(Data, "BottomGap", BottomGap);
            BottomOverlap = QuantityRepositoryTools.Read(Data, "BottomOverlap", BottomOverlap);
            BottomUserEcc = QuantityRepositoryTools.Read(Data, "BottomUserEcc", BottomUserEcc);
            BottomBranchPlacementOrder = (TrussBranchPlacementOrder)Data.Read("BottomBranchPlacementOrder", (int)BottomBranchPlacementOrder);
            ChordSection = Data.Read("ChordSection", ChordSection);
            ChordMaterial = Data.Read("ChordMaterial", ChordMaterial);
            ChordRotated = Data.Read("ChordRotated", ChordRotated);
            URBranch_Section = Data.Read("URBranch_Section", URBranch_Section);
            URBranch_Material = Data.Read("URBranch_Material", URBranch_Material);
            URBranch_SlopeAngle = Data.Read("URBranch_SlopeAngle", URBranch_SlopeAngle);
            URBranch_Rotated = Data.Read("URBranch_Rotated", URBranch_Rotated);
            UBranch_Section = Data.Read("UBranch_Section", UBranch_Section);
            UBranch_Material = Data.Read("UBranch_Material", UBranch_Material);
            UBranch_Rotated = Data.Read("UBranch_Rotated", UBranch_Rotated);
            ULBranch_Section = Data.Read("ULBranch_Section", ULBranch_Section);
            ULBranch_Material = Data.Read("ULBranch_Material", ULBranch_Material);
            ULBranch_SlopeAngle = Data.Read("ULBranch_SlopeAngle", ULBranch_SlopeAngle);
            ULBranch_Rotated = Data.Read("ULBranch_Rotated", ULBranch_Rotated);
            LLBranch_Section = Data.Read("LLBranch_Section", LLBranch_Section);
            LLBranch_Material = Data.Read("LLBranch_Material", LLBranch_Material);
            LLBranch_SlopeAngle = Data.Read("LLBranch_SlopeAngle", LLBranch_SlopeAngle);
            LLBranch_Rotated = Data.Read("LLBranch_Rotated", LLBranch_Rotated);
            LBranch_Section = Data.Read("LBranch_Section", LBranch_Section);
            LBranch_Material = Data.Read("LBranch_Material", LBranch_Material);
            LBranch_Rotated = Data.Read("LBranch_Rotated", LBranch_Rotated);
            LRBranch_Section = Data.Read("LRBranch_Section", LRBranch_Section);
            LRBranch_Material = Data.Read("LRBranch_Material", LRBranch_Material);
            LRBranch_SlopeAngle = Data.Read("LRBranch_SlopeAngle", LRBranch_SlopeAngle);
            LRBranch_Rotated = Data.Read("LRBranch_Rotated", LRBranch_Rotated);
            Weld = Data.Read("Weld", Weld);
            WeldType = (TrussWeldType)Data.Read("WeldType", (int)WeldType);
            WeldD = Data.Read("WeldD", WeldD);
            ReinforcingPlateType = (TrussReinforcingPlateType)Data.Read("ReinforcingPlateType", (int)ReinforcingPlateType);
            ReinforcingPlateMaterial = Data.Read("ReinforcingPlateMaterial", ReinforcingPlateMaterial);
            ReinforcingPlateLength = QuantityRepositoryTools.Read(Data, "ReinforcingPlateLength", ReinforcingPlateLength);
            ReinforcingPlateWidth = QuantityRepositoryTools.Read(Data, "ReinforcingPlateWidth", ReinforcingPlateWidth);
            ReinforcingPlateThickness = QuantityRepositoryTools.Read(Data, "ReinforcingPlateThickness", ReinforcingPlateThickness);
        }

        #endregion Basic Methods

        #region Edition methods


        /// <summary>
        /// Gets the attached spreadsheet of the variable
        /// </summary>
        /// <param name="Location">Index that defines the physical location (in data table) of the cell that contains the variable to be checked. </param>
        /// <param name="VariableName">Index that defines the name of the variable </param>
        /// <returns></returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // No variable has an attached spreadsheet, so every location and name gets an invalid
            // result.
            return EditionVariableData.CreateAsInvalid();
        }

        #endregion Edition methods


        #region Model Efficient Data

        /// <summary>
        /// Assings data from model.
        /// </summary>
        /// <param name="ModelJoint">Model joint.</param>
        /// <param name="ModelDesignParameters">Model design parameters.</param>
        /// <param name="Conversors">Model table conversors.</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // The model joint and design parameters are expected to be the types named in the
            // Model attribute. The design code is taken without a null check on dp.
            IModelJointTubularChordBranches mjtyb = ModelJoint as IModelJointTubularChordBranches;
            IModelJointDesignTubularChordBranchesAISC dp = ModelDesignParameters as IModelJointDesignTubularChordBranchesAISC;

            DesignCode = dp.DesignCode;

            // Getting the data from the model
            HasUR = mjtyb.HasBranch1;
            // Model branches are numbered 1 to 6 in the order UR, U, UL, LL, L, LR; the flags are
            // copied whether or not the matching branch object exists.
            HasU = mjtyb.HasBranch2;
            HasUL = mjtyb.HasBranch3;
            HasLL = mjtyb.HasBranch4;
            HasL = mjtyb.HasBranch5;
            HasLR = mjtyb.HasBranch6;

            // Chord and branch fields change only when the model supplies that member. A null
            // member leaves the current values, including any defaults, in place.
            if (mjtyb.Chord != null)
                ChordSection = mjtyb.Chord.Section;
            if (mjtyb.Chord != null)
                ChordMaterial = mjtyb.Chord.Material;
            if (mjtyb.Chord != null)
                ChordRotated = mjtyb.Chord.Rotated;

            // Branch 1 fills the UR fields. Branches 2 and 5, the vertical U and L, have no slope
            // angle to copy.
            if (mjtyb.Branch1 != null)
                URBranch_Section = mjtyb.Branch1.Section;
            if (mjtyb.Branch1 != null)
                URBranch_Material = mjtyb.Branch1.Material;
            if (mjtyb.Branch1 != null)
                URBranch_SlopeAngle = mjtyb.Branch1.SlopeAngle;
            if (mjtyb.Branch1 != null)
                URBranch_Rotated = mjtyb.Branch1.Rotated;

            if (mjtyb.Branch2 != null)
                UBranch_Section = mjtyb.Branch2.Section;
            if (mjtyb.Branch2 != null)
                UBranch_Material = mjtyb.Branch2.Material;
            if (mjtyb.Branch2 != null)
                UBranch_Rotated = mjtyb.Branch2.Rotated;

            if (mjtyb.Branch3 != null)
                ULBranch_Section = mjtyb.Branch3.Section;
            if (mjtyb.Branch3 != null)
                ULBranch_Material = mjtyb.Branch3.Material;
            if (mjtyb.Branch3 != null)
                ULBranch_SlopeAngle = mjtyb.Branch3.SlopeAngle;
            if (mjtyb.Branch3 != null)
                ULBranch_Rotated = mjtyb.Branch3.Rotated;

            if (mjtyb.Branch4 != null)
                LLBranch_Section = mjtyb.Branch4.Section;
            if (mjtyb.Branch4 != null)
                LLBranch_Material = mjtyb.Branch4.Material;
            if (mjtyb.Branch4 != null)
                LLBranch_SlopeAngle = mjtyb.Branch4.SlopeAngle;
            if (mjtyb.Branch4 != null)
                LLBranch_Rotated = mjtyb.Branch4.Rotated;

            if (mjtyb.Branch5 != null)
                LBranch_Section = mjtyb.Branch5.Section;
            if (mjtyb.Branch5 != null)
                LBranch_Material = mjtyb.Branch5.Material;
            if (mjtyb.Branch5 != null)
                LBranch_Rotated = mjtyb.Branch5.Rotated;

            if (mjtyb.Branch6 != null)
                LRBranch_Section = mjtyb.Branch6.Section;
            if (mjtyb.Branch6 != null)
                LRBranch_Material = mjtyb.Branch6.Material;
            if (mjtyb.Branch6 != null)
                LRBranch_SlopeAngle = mjtyb.Branch6.SlopeAngle;
            if (mjtyb.Branch6 != null)
                LRBranch_Rotated = mjtyb.Branch6.Rotated;

        }

        /// <summary>
        /// Determines if the model joint could be assigned to current design.
        /// </summary>
        /// <param name="ModelJoint">Model joint.</param>
        /// <returns></returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // No condition is checked here: the error list stays empty, so Errors comes back as an
            // empty array and the result is true.
            var dp = ModelJoint.DesignParameters;

            var errorList = new List<int>();

            Errors = errorList.ToArray();

            return errorList.Count == 0;
        }

        #endregion Model Efficient Data

        #region Errors

        /// <summary>
        /// Returns an error number for the given ID, or null when the value passes; IDs not listed
        /// always return null. Name fields are checked in this order: blank, not found in the
        /// database, then shape or rule checks. Later checks therefore only run on names that
        /// resolve.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 2: // Design Code
                   if (!IsValidDesignCode(this.DesignCode)) { return (int)ErrorNumber.DesignCodeNotApplicable; }
                    break;
                case 8: // Valid Branches Combination 
                    // The branch-combination error is reported on ID 8, the LR presence flag,
                    // rather than on the flag that caused it.
                    if (!IsValidBranchesCombination(true)) { return (int)ErrorNumber.IncorrectBranchesCombinationType; }
                    break;
                case 10: // TopGap
                    // Written as a negated >= so that NaN fails as well as negatives; zero is
                    // allowed for gaps and overlaps.
                    if (!(TopGap.ToDouble() >= 0.0)) { return (int)ErrorNumber.NotAZeroOrPositiveNumber; }
                    break;
                case 11: // TopOverlap
                    if (!(TopOverlap.ToDouble() >= 0.0)) { return (int)ErrorNumber.NotAZeroOrPositiveNumber; }
                    break;
                case 15: // BottomGap
                    if (!(BottomGap.ToDouble() >= 0.0)) { return (int)ErrorNumber.NotAZeroOrPositiveNumber; }
                    break;
                case 16: // BottomOverlap
                    if (!(BottomOverlap.ToDouble() >= 0.0)) { return (int)ErrorNumber.NotAZeroOrPositiveNumber; }
                    break;
                case 19: //Chord
                    // A blank name is rejected before any database lookup, so the lookup below
                    // only ever sees a non-blank name.
                    if (String.IsNullOrWhiteSpace(ChordSection)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Sections[ChordSection] == null) { return (int)ErrorNumber.InvalidReference; }
                    // The chord must be rectangular or pipe; any other shape is
                    // IncompatibleSectionShape.
                    if (!MatchesShape(ChordSection, SectionShapes.Rectangular, SectionShapes.Pipe)) { return (int)ErrorNumber.IncompatibleSectionShape; }
                    break;

                case 20: // Material
                    if (String.IsNullOrWhiteSpace(ChordMaterial)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Materials[ChordMaterial] == null) { return (int)ErrorNumber.InvalidReference; }
                    // Materials that resolve must also pass ValidMaterial; the same three-step
                    // check applies to every branch material and to the plate material.
                    if (!ValidMaterial(ChordMaterial)) { return (int)ErrorNumber.NotValidAISCMaterial; }
                    break;
                case 22: // Section
                    if (String.IsNullOrWhiteSpace(URBranch_Section)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Sections[URBranch_Section] == null) { return (int)ErrorNumber.InvalidReference; }
                    // A branch section fails with a single IncompatibleBranchSection error in any
                    // of these cases: it is not rectangular or pipe, ChordBranchConfigurationApply
                    // rejects it with the chord, or ChordWiderThanBranch rejects it once both
                    // rotation flags are taken into account.
                    if (!MatchesShape(URBranch_Section, SectionShapes.Rectangular, SectionShapes.Pipe) ||
						!ChordBranchConfigurationApply(URBranch_Section, ChordSection) ||
						!ChordWiderThanBranch(ChordSection, URBranch_Section, ChordRotated, URBranch_Rotated)) { return (int)ErrorNumber.IncompatibleBranchSection; }
                    break;
                case 23: // Material
                    if (String.IsNullOrWhiteSpace(URBranch_Material)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Materials[URBranch_Material] == null) { return (int)ErrorNumber.InvalidReference; }
                    if (!ValidMaterial(URBranch_Material)) { return (int)ErrorNumber.NotValidAISCMaterial; }
                    break;
                case 24: // SlopeAngle
                    // UR is the current branch, UL its inclined partner and U the central one. For
                    // example, UR 40 and UL 40 without U give beta 100 and pass; with U present,
                    // both angles must lie within 30 to 70.
                    if (!ValidateAdjacentBranchesSlopeAngles(HasUR, HasUL, HasU, URBranch_SlopeAngle, ULBranch_SlopeAngle)) { return (int)ErrorNumber.SlopeAngleIncompatibleAdjacentBranches; }
                    break;

                case 26:
                    if (String.IsNullOrWhiteSpace(UBranch_Section)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Sections[UBranch_Section] == null) { return (int)ErrorNumber.InvalidReference; }
                    // The U section must also match the shape of every other present branch
                    // through ValidateAllBranchesAreTheSameType.
                    if (!MatchesShape(UBranch_Section, SectionShapes.Rectangular, SectionShapes.Pipe) ||
						!ChordBranchConfigurationApply(UBranch_Section, ChordSection) ||
						!ChordWiderThanBranch(ChordSection, UBranch_Section, ChordRotated, UBranch_Rotated) ||
						!ValidateAllBranchesAreTheSameType(true)) { return (int)ErrorNumber.IncompatibleBranchSection; }
                    break;
                case 27:
                    if (String.IsNullOrWhiteSpace(UBranch_Material)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Materials[UBranch_Material] == null) { return (int)ErrorNumber.InvalidReference; }
                    if (!ValidMaterial(UBranch_Material)) { return (int)ErrorNumber.NotValidAISCMaterial; }
                    break;

                case 29: //UL
                    if (String.IsNullOrWhiteSpace(ULBranch_Section)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Sections[ULBranch_Section] == null) { return (int)ErrorNumber.InvalidReference; }
                    if (!MatchesShape(ULBranch_Section, SectionShapes.Rectangular, SectionShapes.Pipe) ||
						!ChordBranchConfigurationApply(ULBranch_Section, ChordSection) ||
						!ChordWiderThanBranch(ChordSection, ULBranch_Section, ChordRotated, ULBranch_Rotated) ||
                        !ValidateAllBranchesAreTheSameType(true)) { return (int)ErrorNumber.IncompatibleBranchSection; }
                    break;
                case 30:
                    if (String.IsNullOrWhiteSpace(ULBranch_Material)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Materials[ULBranch_Material] == null) { return (int)ErrorNumber.InvalidReference; }
                    if (!ValidMaterial(ULBranch_Material)) { return (int)ErrorNumber.NotValidAISCMaterial; }
                    break;
                case 31: // SlopeAngle
                    // Same check from the UL side. Here UR is the partner, so in the two-branch
                    // case the 30 to 89 limit applies to the UR angle.
                    if (!ValidateAdjacentBranchesSlopeAngles(HasUL, HasUR, HasU, ULBranch_SlopeAngle, URBranch_SlopeAngle)) { return (int)ErrorNumber.SlopeAngleIncompatibleAdjacentBranches; }
                    break;
                
                case 33: // LL
                    if (String.IsNullOrWhiteSpace(LLBranch_Section)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Sections[LLBranch_Section] == null) { return (int)ErrorNumber.InvalidReference; }
                    if (!MatchesShape(LLBranch_Section, SectionShapes.Rectangular, SectionShapes.Pipe) || 
						!ChordBranchConfigurationApply(LLBranch_Section, ChordSection) || 
						!ChordWiderThanBranch(ChordSection, LLBranch_Section, ChordRotated, LLBranch_Rotated) ||
                        !ValidateAllBranchesAreTheSameType(true)) { return (int)ErrorNumber.IncompatibleBranchSection; }
                    break;
                case 34:
                    if (String.IsNullOrWhiteSpace(LLBranch_Material)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Materials[LLBranch_Material] == null) { return (int)ErrorNumber.InvalidReference; }
                    if (!ValidMaterial(LLBranch_Material)) { return (int)ErrorNumber.NotValidAISCMaterial; }
                    break;
                case 35: // SlopeAngle
                    // Bottom side: LL is current, LR is its partner and L is central; the check
                    // for ID 42 swaps LL and LR.
                    if (!ValidateAdjacentBranchesSlopeAngles(HasLL, HasLR, HasL, LLBranch_SlopeAngle, LRBranch_SlopeAngle)) { return (int)ErrorNumber.SlopeAngleIncompatibleAdjacentBranches; }
                    break;
                
                case 37: // L
                    if (String.IsNullOrWhiteSpace(LBranch_Section)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Sections[LBranch_Section] == null) { return (int)ErrorNumber.InvalidReference; }
                    if (!MatchesShape(LBranch_Section, SectionShapes.Rectangular, SectionShapes.Pipe) ||
						!ChordBranchConfigurationApply(LBranch_Section, ChordSection) ||
						!ChordWiderThanBranch(ChordSection, LBranch_Section, ChordRotated, LBranch_Rotated) ||
                        !ValidateAllBranchesAreTheSameType(true)) { return (int)ErrorNumber.IncompatibleBranchSection; }
                    break;
                case 38:
                    if (String.IsNullOrWhiteSpace(LBranch_Material)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Materials[LBranch_Material] == null) { return (int)ErrorNumber.InvalidReference; }
                    if (!ValidMaterial(LBranch_Material)) { return (int)ErrorNumber.NotValidAISCMaterial; }
                    break;

                case 40: // LR
                    if (String.IsNullOrWhiteSpace(LRBranch_Section)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Sections[LRBranch_Section] == null) { return (int)ErrorNumber.InvalidReference; }
                    if (!MatchesShape(LRBranch_Section, SectionShapes.Rectangular, SectionShapes.Pipe) ||
						!ChordBranchConfigurationApply(LRBranch_Section, ChordSection) ||
						!ChordWiderThanBranch(ChordSection, LRBranch_Section, ChordRotated, LRBranch_Rotated) ||
                        !ValidateAllBranchesAreTheSameType(true)) { return (int)ErrorNumber.IncompatibleBranchSection; }
                    break;
                case 41:
                    if (String.IsNullOrWhiteSpace(LRBranch_Material)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Materials[LRBranch_Material] == null) { return (int)ErrorNumber.InvalidReference; }
                    if (!ValidMaterial(LRBranch_Material)) { return (int)ErrorNumber.NotValidAISCMaterial; }
                    break;
                case 42: // SlopeAngle
                    if (!ValidateAdjacentBranchesSlopeAngles(HasLR, HasLL, HasL, LRBranch_SlopeAngle, LLBranch_SlopeAngle)) { return (int)ErrorNumber.SlopeAngleIncompatibleAdjacentBranches; }
                    break;

                case 44:
                    if (string.IsNullOrWhiteSpace(Weld)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Welds[Weld] == null) { return (int)ErrorNumber.InvalidReference; }
                    // A weld that resolves must also pass ValidWelds.
                    if (!ValidWelds(Weld)) { return (int)ErrorNumber.NotAValidAISCWeldElectrode; }
                    break;

                case 46: // Weld Size
                    // WeldD is an int, so any value of 0 or less fails and 1 is the smallest
                    // accepted size.
                    if (WeldD <= 0.0) { return (int)ErrorNumber.NotAPositiveNumber; }
                    break;
                case 48: // Reinforcing plate material
                    if (string.IsNullOrWhiteSpace(ReinforcingPlateMaterial)) { return (int)ErrorNumber.InvalidEntry; }
                    if (mDatabase.Materials[ReinforcingPlateMaterial] == null) { return (int)ErrorNumber.InvalidReference; }
                    if (!ValidMaterial(ReinforcingPlateMaterial)) { return (int)ErrorNumber.NotValidAISCMaterial; }
                    break;
                case 49: // Reinforcing plate length
                    // Plate sizes must be strictly positive: zero, negatives and NaN all fail,
                    // unlike gaps and overlaps, which accept zero.
                    if (!(ReinforcingPlateLength.ToDouble() > 0.0)) { return (int)ErrorNumber.NotAPositiveNumber; }
                    break;
                case 50: // Reinforcing plate width
                    if (!(ReinforcingPlateWidth.ToDouble() > 0.0)) { return (int)ErrorNumber.NotAPositiveNumber; }
                    break;
                case 51: // Reinforcing plate thickness
                    if (!(ReinforcingPlateThickness.ToDouble() > 0.0)) { return (int)ErrorNumber.NotAPositiveNumber; }
                    break;
            }

            return null;
        }

        #endregion Errors

        #endregion CDFConnection
    }
}
