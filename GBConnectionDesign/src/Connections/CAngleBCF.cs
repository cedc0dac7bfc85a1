/*
 * Holds the inputs of a bolted angle connection between a beam and a column flange, and moves them
 * between the editor, storage, the analysis model and the design joint. Each input has a numeric
 * ID from 1 to 42, and VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all key on it, so a given number must mean the same field in every
 * switch. IsActive decides which inputs currently matter, and comparison, read-back and editing
 * skip the inactive ones. Model data comes in through AssignModelData, AssingData writes the
 * inputs into a ClipAngleJoint before design, and AcquireData reads the joint's values back
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using MathExtensions;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Registers the class with the connection framework under a key, a short code, a help page and
    /// a GUID. The Model attribute names the two model interfaces that AssignModelData and
    /// CanAssignModelJoint cast to. The Design attribute names ClipAngleJoint and
    /// DesignParametersGB, the types that AssingData and AcquireData expect.
    /// </summary>
    [Connection("Bentley.GB.CAngleBCF", "CA", "CAngleBCF.html", "{793DE149-2328-4554-879D-70D783615C89}")]
    [GBConnection("Shear", "BeamToColumnFlange", "Angle(s)")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentGB))]
    [Design(typeof(ClipAngleJoint), typeof(DesignParametersGB))]
    public class CAngleBCF : SteelConnectionElements.SteelConnection, ICAngleBCF
    {
        /// <summary>
        /// Database used to resolve the stored section, material and bolt names into objects. A
        /// lookup that returns null is how HasError detects a name that is not in the database. The
        /// constructor must set this field before the defaults are assigned, because the defaults
        /// read the database's default section, material and bolt.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// CopySpreadsheetsTo
        /// </summary>
		private void CopySpreadsheetsTo(ICAngleBCF Target)
		{
            // Only the Loads block is copied here. CopyDataTo calls this last, after the scalar
            // fields, so the target's Loads object must already exist, which the constructor
            // guarantees for CAngleBCF instances.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// AssignDefaultVariablesValue
        /// </summary>
        private void AssignDefaultVariablesValue()
		{
            // The call goes explicitly to the base class. The ResetToDefaults override in this
            // class calls back into this method, so a plain virtual call here would recurse
            // without end. The base defaults are applied first, and the fields below then
            // overwrite this class's own inputs.
            base.ResetToDefaults();
			ShearedEdges = false;
			BeamSection = mDatabase.Sections.DefaultI.Name;
			BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			SkewAngle = 0;
			SlopeAngle = 0;
			// Lengths are built from persistence strings in millimetres, so the defaults do not
			// depend on the unit system the user is working in.
			ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
			Setback = Quantity.ParsePersistenceString("10 mm");
			SupportSection = mDatabase.Sections.DefaultI.Name;
			SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
			ColumnEnd = false;
			Angle = mDatabase.Sections.DefaultL.Name;
			CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
			ShortSideOnBeam = true;
			Double = true;
			Clearance = Quantity.ParsePersistenceString("5 mm");
			// The centred position leaves IsActive(18) false, so DistTopEdge stays hidden and is
			// ignored by comparison and read-back until the user chooses the top position.
			PosC = SteelFrameConnectionElements.ConnectionPosition.CenterLocated;
			DistTopEdge = Quantity.ParsePersistenceString("10 mm");
			BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			// The sliding coefficient default of 0.45 is the upper end of the 0.15 to 0.45 range
			// that HasError accepts for IDs 20 and 32.
			BeamPlateBoltSlidingCoe = 0.45;
			// With one column, IsActive(23) is false and the horizontal bolt spacing is hidden.
			// Two rows is the smallest count that HasError accepts for ID 22.
			BeamPlateBoltsNcol = 1;
			BeamPlateBoltsNrow = 2;
			BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("100 mm");
			BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("100 mm");
			BeamSidePlateLev = Quantity.ParsePersistenceString("30 mm");
			BeamSidePlateLeh = Quantity.ParsePersistenceString("30 mm");
			BeamPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
			BeamPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
			BeamSidePlateBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
			BeamSidePlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
			SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
			SupportPlateBoltSlidingCoe = 0.45;
			SupportPlateBoltsNcol = 1;
			SupportPlateBoltsNrow = 2;
			// The support-side defaults use a different bolt pattern from the beam side: 140 mm
			// horizontally and 75 mm vertically, against 100 mm and 100 mm.
			SupportPlateBoltsSpaH = Quantity.ParsePersistenceString("140 mm");
			SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("75 mm");
			SupSidePlateLev = Quantity.ParsePersistenceString("30 mm");
			SupSidePlateLeh = Quantity.ParsePersistenceString("30 mm");
			SupportPlateBoltsBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
			SupportPlateBoltsBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
			SupSidePlateBoltHT = SteelFrameConnectionElements.HoleTypes.Standard;
			SupSidePlateBoltVertSlot = SteelFrameConnectionElements.SlotDirection.Vertical;
        }

        /// <summary>
        /// GetDataCount
        /// </summary>
        protected override int GetDataCount()
        {
            // The count the framework works with. The IDs handled in this class's switch
            // statements run from 1 to 42.
            return 43;
        }

        /// <summary>
        /// VariableName
        /// </summary>
        protected override string VariableName(int ID)
        {
            // Maps a field ID to its display label. The support-side bolt IDs 31 to 38 reuse the
            // labels of the beam-side IDs 19 to 26, and 41 and 42 reuse the labels of 29 and 30,
            // so labels alone do not tell the two bolt groups apart. Any ID without a case, 0 for
            // example, gets an empty string.
            switch (ID)
            {
				case 1:
				    return LanguageStrings.GBStrings.LABEL_RCL_0000000B;
				case 2:
				    return LanguageStrings.GBStrings.LABEL_RCL_0000004D;
				case 3:
				    return LanguageStrings.GBStrings.LABEL_RCL_0000004E;
				case 4:
				    return LanguageStrings.GBStrings.LABEL_RCL_0000004F;
				case 5:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000050;
				case 6:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000051;
				case 7:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000052;
				case 8:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000053;
				case 9:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000054;
				case 10:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000055;
				case 11:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000056;
				case 12:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000057;
				case 13:
				    return LanguageStrings.GBStrings.LABEL_RCL_0000001F;
				case 14:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000058;
				case 15:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000059;
				case 16:
				    return LanguageStrings.GBStrings.LABEL_RCL_0000005A;
				case 17:
				    return LanguageStrings.GBStrings.LABEL_RCL_0000005B;
				case 18:
				    return LanguageStrings.GBStrings.LABEL_RCL_0000005C;
				case 19:
				    return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
				case 20:
				    return LanguageStrings.GBStrings.LABEL_RCL_0000005E;
				case 21:
				    return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
				case 22:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000060;
				case 23:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000061;
				case 24:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000062;
				case 25:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000063;
				case 26:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000064;
				case 27:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000065;
				case 28:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000066;
				case 29:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000067;
				case 30:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000068;
				case 31:
				    return LanguageStrings.GBStrings.LABEL_RCL_0000005D;
				case 32:
				    return LanguageStrings.GBStrings.LABEL_RCL_0000005E;
				case 33:
				    return LanguageStrings.GBStrings.LABEL_RCL_0000005F;
				case 34:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000060;
				case 35:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000061;
				case 36:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000062;
				case 37:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000063;
				case 38:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000064;
				case 39:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000069;
				case 40:
				    return LanguageStrings.GBStrings.LABEL_RCL_0000006A;
				case 41:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000067;
				case 42:
				    return LanguageStrings.GBStrings.LABEL_RCL_00000068;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// HasError
        /// </summary>
        protected override int? HasError(int ID)
        {
            // Returns an error code for the field with the given ID, or null when the field
            // passes. Each name field follows the same order: blank or whitespace gives 40, a name
            // missing from the database gives 41, and a name of the wrong kind gives that field's
            // own code. The checks never consult IsActive, so an inactive field, such as
            // DistTopEdge with a centred position, is still tested.
            switch (ID)
            {
				case 3:
					if (string.IsNullOrWhiteSpace(BeamSection)) {
					    return 40;
					}
		
					// This runs only after the blank test has passed, so the database indexer is
					// never called with an empty or whitespace name.
					if (mDatabase.Sections[BeamSection] == null) {
					    return 41;
					}
		
					// The beam section must be I-shaped. The support check under ID 9 also accepts
					// rectangular sections.
					if (!MatchesShape(BeamSection, SectionShapes.IBeam)) {
					    return 22;
					} break;
				case 4:
					if (string.IsNullOrWhiteSpace(BeamPlateMaterial)) {
					    return 40;
					}
		
					if (mDatabase.Materials[BeamPlateMaterial] == null) {
					    return 41;
					}
		
					if (!ValidMaterial(BeamPlateMaterial)) {
					    return 32;
					} break;
				case 5:
					// The condition is written as a negated "less than". A NaN angle therefore
					// fails the comparison and returns the code. Adding MathEx.ZERO to the limit
					// keeps a value of exactly 15 degrees from being rejected through rounding,
					// while 16 degrees returns 0.
					if (!(Math.Abs(SkewAngle) < 15 + MathEx.ZERO)) {
					    return 0;
					} break;
				case 6:
					// Same pattern as the skew angle, with a limit of 45 degrees. For example, a
					// slope of -30 has an absolute value of 30 and passes, while -50 returns 19.
					if (!(Math.Abs(SlopeAngle) < 45 + MathEx.ZERO)) {
					    return 19;
					} break;
				case 8:
					// A setback of zero is allowed (>= 0). The distance to the top edge under ID
					// 18 must be strictly positive.
					if (!(Setback.ToDouble() >= 0)) {
					    return 26;
					} break;
				case 9:
					if (string.IsNullOrWhiteSpace(SupportSection)) {
					    return 40;
					}
		
					if (mDatabase.Sections[SupportSection] == null) {
					    return 41;
					}
		
					// Unlike the beam, the support may be I-shaped or rectangular. This is the
					// split that the two flange-bolt visibility methods further down depend on.
					if (!MatchesShape(SupportSection, SectionShapes.IBeam, SectionShapes.Rectangular)) {
					    return 21;
					} break;
				case 10:
					if (string.IsNullOrWhiteSpace(SupportPlateMaterial)) {
					    return 40;
					}
		
					if (mDatabase.Materials[SupportPlateMaterial] == null) {
					    return 41;
					}
		
					if (!ValidMaterial(SupportPlateMaterial)) {
					    return 32;
					} break;
				case 12:
					if (string.IsNullOrWhiteSpace(Angle)) {
					    return 40;
					}
		
					if (mDatabase.Sections[Angle] == null) {
					    return 41;
					}
		
					// The angle section is checked with ValidSection rather than a shape match,
					// and failure returns 31.
					if (!ValidSection(Angle)) {
					    return 31;
					} break;
				case 13:
					if (string.IsNullOrWhiteSpace(CangleMaterial)) {
					    return 40;
					}
		
					if (mDatabase.Materials[CangleMaterial] == null) {
					    return 41;
					}
		
					if (!ValidMaterial(CangleMaterial)) {
					    return 32;
					} break;
				case 16:
					// Clearance is checked even when IsActive(16) is false, that is, with a single
					// angle.
					if (!(Clearance.ToDouble() >= 0)) {
					    return 26;
					} break;
				case 18:
					// Zero fails here: DistTopEdge of 0 mm returns 27, while Setback of 0 mm
					// passes under ID 8.
					if (!(DistTopEdge.ToDouble() > 0)) {
					    return 27;
					} break;
				case 19:
					if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt)) {
					    return 40;
					}
		
					if (mDatabase.Bolts[BeamPlateBoltsBolt] == null) {
					    return 41;
					}
		
					if (!ValidBolt(BeamPlateBoltsBolt)) {
					    return 34;
					} break;
				case 20:
					// Both ends of the range are inclusive. For example, 0.15 and 0.45 pass, while
					// 0.10 or 0.50 returns 16. A NaN coefficient also fails, because both
					// comparisons are false.
					if (!(BeamPlateBoltSlidingCoe >= 0.15 && BeamPlateBoltSlidingCoe <= 0.45)) {
					    return 16;
					} break;
				case 21:
					// At least one bolt column is required, so 0 returns 23. A single column is
					// valid and only hides the horizontal spacing through IsActive(23).
					if (!(BeamPlateBoltsNcol >= 1)) {
					    return 23;
					} break;
				case 22:
					// At least two bolt rows are required on each angle leg. One row returns 24
					// here and under ID 34.
					if (!(BeamPlateBoltsNrow >= 2)) {
					    return 24;
					} break;
				case 23:
					if (!(BeamPlateBoltsSpaH.ToDouble() > 0)) {
					    return 27;
					} break;
				case 24:
					if (!(BeamPlateBoltsSpaV.ToDouble() > 0)) {
					    return 27;
					} break;
				case 25:
					if (!(BeamSidePlateLev.ToDouble() > 0)) {
					    return 27;
					} break;
				case 26:
					if (!(BeamSidePlateLeh.ToDouble() > 0)) {
					    return 27;
					} break;
				case 31:
					// The support-side bolts repeat the beam-side checks of IDs 19 to 26, with the
					// same codes, under IDs 31 to 38.
					if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt)) {
					    return 40;
					}
		
					if (mDatabase.Bolts[SupportPlateBoltsBolt] == null) {
					    return 41;
					}
		
					if (!ValidBolt(SupportPlateBoltsBolt)) {
					    return 34;
					} break;
				case 32:
					if (!(SupportPlateBoltSlidingCoe >= 0.15 && SupportPlateBoltSlidingCoe <= 0.45)) {
					    return 16;
					} break;
				case 33:
					if (!(SupportPlateBoltsNcol >= 1)) {
					    return 23;
					} break;
				case 34:
					if (!(SupportPlateBoltsNrow >= 2)) {
					    return 24;
					} break;
				case 35:
					if (!(SupportPlateBoltsSpaH.ToDouble() > 0)) {
					    return 27;
					} break;
				case 36:
					if (!(SupportPlateBoltsSpaV.ToDouble() > 0)) {
					    return 27;
					} break;
				case 37:
					if (!(SupSidePlateLev.ToDouble() > 0)) {
					    return 27;
					} break;
				case 38:
					if (!(SupSidePlateLeh.ToDouble() > 0)) {
					    return 27;
					} break;
            }

            // Reached when the ID has no check or the field passed its check. Both cases return
            // null.
            return null;
        }

        /// <summary>
        /// CAngleBCF
        /// </summary>
		public CAngleBCF(Guid ID, IConnectionDatabase Database): base(ID, Database)
		{
            // The database has to be stored before the defaults run, because
            // AssignDefaultVariablesValue dereferences mDatabase for the default section, material
            // and bolt names.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults and only here. ResetToDefaults does not recreate
            // it, so a reset keeps the existing Loads object.
            Loads = new LoadsV2Ax("Loads");
        }

        /// <summary>
        /// CopyDataTo
        /// </summary>
        public override void CopyDataTo(IConnection Target)
		{
            // The base class copies its own data first. The cast uses "as", so the target is
            // expected to implement ICAngleBCF. Fields are copied whether or not they are active,
            // unlike EqualData and AcquireData, which skip inactive fields.
            base.CopyDataTo(Target);
            ICAngleBCF T = Target as ICAngleBCF;
			T.ShearedEdges = ShearedEdges;
			T.BeamSection = BeamSection;
			T.BeamPlateMaterial = BeamPlateMaterial;
			T.SkewAngle = SkewAngle;
			T.SlopeAngle = SlopeAngle;
			T.ConnEccHrz = ConnEccHrz;
			T.Setback = Setback;
			T.SupportSection = SupportSection;
			T.SupportPlateMaterial = SupportPlateMaterial;
			T.ColumnEnd = ColumnEnd;
			T.Angle = Angle;
			T.CangleMaterial = CangleMaterial;
			T.ShortSideOnBeam = ShortSideOnBeam;
			T.Double = Double;
			T.Clearance = Clearance;
			T.PosC = PosC;
			T.DistTopEdge = DistTopEdge;
			T.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
			T.BeamPlateBoltSlidingCoe = BeamPlateBoltSlidingCoe;
			T.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
			T.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
			T.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
			T.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
			T.BeamSidePlateLev = BeamSidePlateLev;
			T.BeamSidePlateLeh = BeamSidePlateLeh;
			T.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
			T.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
			T.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
			T.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
			T.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
			T.SupportPlateBoltSlidingCoe = SupportPlateBoltSlidingCoe;
			T.SupportPlateBoltsNcol = SupportPlateBoltsNcol;
			T.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
			T.SupportPlateBoltsSpaH = SupportPlateBoltsSpaH;
			T.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
			T.SupSidePlateLev = SupSidePlateLev;
			T.SupSidePlateLeh = SupSidePlateLeh;
			T.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
			T.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
			T.SupSidePlateBoltHT = SupSidePlateBoltHT;
			T.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
            // Loads is copied last, into the target's existing Loads object rather than by
            // replacing it.
            CopySpreadsheetsTo(T);
        }

        /// <summary>
        /// IsActive
        /// </summary>
        public override bool IsActive(int ID)
        {
            // Decides which inputs currently matter. ColumnEnd applies only to an I-shaped
            // support, Clearance only to double angles, and DistTopEdge only at the top position.
            // A horizontal spacing needs more than one bolt column, and a slot direction needs a
            // short or long slot hole. Every ID not listed is left to the base class. For example,
            // with BeamPlateBoltsNcol at 1, ID 23 is inactive, so EqualData ignores the beam
            // spacing difference and the editor receives an invalid entry for it.
            switch (ID)
            {
                case 11:
                    return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 16:
                    return Double;
                case 18:
                    return PosC == SteelFrameConnectionElements.ConnectionPosition.Top;
                case 23:
                    return BeamPlateBoltsNcol > 1;
				case 28:
                    // A slot direction matters only for slotted holes. A standard hole, the
                    // default, keeps ID 28 inactive.
                    return (BeamPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot ||
                        BeamPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot);
				case 30:
                    return (BeamSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot ||
                        BeamSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot);
				case 35:
                    return SupportPlateBoltsNcol > 1;
				case 40:
                    return (SupportPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot ||
                        SupportPlateBoltsBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot);
				case 42:
                    return (SupSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.ShortSlot ||
                        SupSidePlateBoltHT == SteelFrameConnectionElements.HoleTypes.LongSlot);
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// EqualData
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type is never equal, even if its fields happen to match.
            if (!(Other is CAngleBCF)) {
                return false;
            }

            CAngleBCF Ot = (CAngleBCF)Other;
			// Each field is compared only if it is active on this instance; Other's active state
			// is not checked. Names are compared ordinal and case-insensitively, so "abc" and
			// "ABC" count as equal. Doubles count as different only when they differ by more than
			// MathEx.ZERO. Quantities and enums use !=.
			if (IsActive(2) && Ot.ShearedEdges != ShearedEdges) {
			    return false;
			}

			if (IsActive(3) && !Ot.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) {
			    return false;
			}

			if (IsActive(4) && !Ot.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) {
			    return false;
			}

			// A tolerance comparison: skew angles of 10 and 10 + MathEx.ZERO/2 count as equal.
			if (IsActive(5) && Math.Abs(Ot.SkewAngle - SkewAngle) > MathEx.ZERO) {
			    return false;
			}

			if (IsActive(6) && Math.Abs(Ot.SlopeAngle - SlopeAngle) > MathEx.ZERO) {
			    return false;
			}

			if (IsActive(7) && Ot.ConnEccHrz != ConnEccHrz) {
			    return false;
			}

			if (IsActive(8) && Ot.Setback != Setback) {
			    return false;
			}

			if (IsActive(9) && !Ot.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) {
			    return false;
			}

			if (IsActive(10) && !Ot.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) {
			    return false;
			}

			if (IsActive(11) && Ot.ColumnEnd != ColumnEnd) {
			    return false;
			}

			if (IsActive(12) && !Ot.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase)) {
			    return false;
			}

			if (IsActive(13) && !Ot.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase)) {
			    return false;
			}

			if (IsActive(14) && Ot.ShortSideOnBeam != ShortSideOnBeam) {
			    return false;
			}

			if (IsActive(15) && Ot.Double != Double) {
			    return false;
			}

			if (IsActive(16) && Ot.Clearance != Clearance) {
			    return false;
			}

			if (IsActive(17) && Ot.PosC != PosC) {
			    return false;
			}

			if (IsActive(18) && Ot.DistTopEdge != DistTopEdge) {
			    return false;
			}

			if (IsActive(19) && !Ot.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) {
			    return false;
			}

			if (IsActive(20) && Math.Abs(Ot.BeamPlateBoltSlidingCoe - BeamPlateBoltSlidingCoe) > MathEx.ZERO) {
			    return false;
			}

			if (IsActive(21) && Ot.BeamPlateBoltsNcol != BeamPlateBoltsNcol) {
			    return false;
			}

			if (IsActive(22) && Ot.BeamPlateBoltsNrow != BeamPlateBoltsNrow) {
			    return false;
			}

			if (IsActive(23) && Ot.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH) {
			    return false;
			}

			if (IsActive(24) && Ot.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV) {
			    return false;
			}

			if (IsActive(25) && Ot.BeamSidePlateLev != BeamSidePlateLev) {
			    return false;
			}

			if (IsActive(26) && Ot.BeamSidePlateLeh != BeamSidePlateLeh) {
			    return false;
			}

			if (IsActive(27) && Ot.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT) {
			    return false;
			}

			if (IsActive(28) && Ot.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot) {
			    return false;
			}

			if (IsActive(29) && Ot.BeamSidePlateBoltHT != BeamSidePlateBoltHT) {
			    return false;
			}

			if (IsActive(30) && Ot.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot) {
			    return false;
			}

			if (IsActive(31) && !Ot.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase)) {
			    return false;
			}

			if (IsActive(32) && Math.Abs(Ot.SupportPlateBoltSlidingCoe - SupportPlateBoltSlidingCoe) > MathEx.ZERO) {
			    return false;
			}

			if (IsActive(33) && Ot.SupportPlateBoltsNcol != SupportPlateBoltsNcol) {
			    return false;
			}

			if (IsActive(34) && Ot.SupportPlateBoltsNrow != SupportPlateBoltsNrow) {
			    return false;
			}

			if (IsActive(35) && Ot.SupportPlateBoltsSpaH != SupportPlateBoltsSpaH) {
			    return false;
			}

			if (IsActive(36) && Ot.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV) {
			    return false;
			}

			if (IsActive(37) && Ot.SupSidePlateLev != SupSidePlateLev) {
			    return false;
			}

			if (IsActive(38) && Ot.SupSidePlateLeh != SupSidePlateLeh) {
			    return false;
			}

			if (IsActive(39) && Ot.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT) {
			    return false;
			}

			if (IsActive(40) && Ot.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot) {
			    return false;
			}

			if (IsActive(41) && Ot.SupSidePlateBoltHT != SupSidePlateBoltHT) {
			    return false;
			}

			if (IsActive(42) && Ot.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot) {
			    return false;
			}

            // Reached only when no active field differs. Loads is not part of this comparison.
            return true;
        }

        /// <summary>
        /// AssingData
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Hard cast, so a joint of another type throws InvalidCastException. Design parameters
            // use "as" and may be null. The values that live only on DesignParametersGB (sheared
            // edges and the two sliding coefficients) are then simply not passed on.
            ClipAngleJoint TJ = (ClipAngleJoint)Joint;
			DesignParametersGB DP = DesignParameters as DesignParametersGB;
			// Names are resolved through the database at this point. A name that HasError would
			// report with 41 resolves to null, and that null is what gets assigned.
			TJ.SupportSection = mDatabase.Sections[SupportSection];
			// Both legs are always set as bolted, whatever the inputs.
			TJ.BeamConnectionType = SteelFrameConnectionElements.ConnectionTypes.Bolted;
			TJ.SupportConnectionType = SteelFrameConnectionElements.ConnectionTypes.Bolted;
			TJ.ShortSideOnBeam = ShortSideOnBeam;
			TJ.SupportPositionType = SteelFrameConnectionElements.JointType.BeamToColumnWeb;
			TJ.BeamSection = mDatabase.Sections[BeamSection];
			TJ.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
			TJ.SkewAngle = SkewAngle;
			TJ.SlopeAngle = SlopeAngle;
			TJ.HorizontalEccentricity = ConnEccHrz.ToDouble();
			TJ.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
			TJ.Setback = Setback.ToDouble();
            if (DP != null)
    			DP.ShearedEdges = ShearedEdges;
			// ColumnEnd is written to the design parameters (when present) and also to the joint
			// itself, so the joint receives it even when DP is null.
			if (DP != null) DP.IsColumnEnd = ColumnEnd;
			TJ.IsColumnEnd = ColumnEnd;
			TJ.Section = mDatabase.Sections[Angle];
			TJ.DoubleAngle = Double;
			TJ.Clearance = Clearance.ToDouble();
			TJ.Material = mDatabase.Materials[CangleMaterial];
			TJ.PosOfConnection = PosC;
			TJ.DistTopEdge = DistTopEdge.ToDouble();
			// The beam-side bolt inputs become the AngleBeam* values, and the support-side inputs
			// later become the AngleSupport* values.
			TJ.AngleBeamNcol = BeamPlateBoltsNcol;
			TJ.AngleBeamNrow = BeamPlateBoltsNrow;
			TJ.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
			TJ.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
			TJ.AngleBeamLeV = BeamSidePlateLev.ToDouble();
			TJ.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
			TJ.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            if (DP != null)
				DP.BeamPlateBoltSlidingCoe = BeamPlateBoltSlidingCoe;
			TJ.BeamHoleType = BeamPlateBoltsBoltHT;
			TJ.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
			TJ.AngleBeamHoleType = BeamSidePlateBoltHT;
			TJ.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
			TJ.AngleSupportNcol = SupportPlateBoltsNcol;
			TJ.AngleSupportNrow = SupportPlateBoltsNrow;
			TJ.AngleSupportSpaH = SupportPlateBoltsSpaH.ToDouble();
			TJ.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
			TJ.AngleSupportLeV = SupSidePlateLev.ToDouble();
			TJ.AngleSupportLeH = SupSidePlateLeh.ToDouble();
			TJ.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
			if (DP != null) DP.SupportPlateBoltSlidingCoe = SupportPlateBoltSlidingCoe;
			TJ.SupportHoleType = SupportPlateBoltsBoltHT;
			TJ.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
			TJ.AngleSupportHoleType = SupSidePlateBoltHT;
			TJ.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
			// Called only after every joint field and design parameter has been assigned, so it
			// sees the complete set of inputs. Moving an assignment below this call would leave
			// that value out of it.
			TJ.UpdateData();
		}

        /// <summary>
        /// AcquireData
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Reads design values back into the inputs, for active IDs only. Section, material and
            // bolt names are copied only when the joint's object is non-null, so a missing object
            // keeps the current name. ShearedEdges, ColumnEnd and the two sliding coefficients are
            // not read back.
            ClipAngleJoint TJ = (ClipAngleJoint)Joint;
			if (IsActive(3) && TJ.BeamSection != null) {
			    BeamSection = TJ.BeamSection.Name;
			}

			if (IsActive(4) && TJ.BeamMaterial != null) {
			    BeamPlateMaterial = TJ.BeamMaterial.Name;
			}

			if (IsActive(5)) {
			    SkewAngle = TJ.SkewAngle;
			}

			if (IsActive(6)) {
			    SlopeAngle = TJ.SlopeAngle;
			}

			if (IsActive(7)) {
			    ConnEccHrz = Quantity.FromSample(TJ.HorizontalEccentricity, ConnEccHrz);
			}

			if (IsActive(8)) {
			    Setback = Quantity.FromSample(TJ.Setback, Setback);
			}

			if (IsActive(9) && TJ.SupportSection != null) {
			    SupportSection = TJ.SupportSection.Name;
			}

			if (IsActive(10) && TJ.SupportMaterial != null) {
			    SupportPlateMaterial = TJ.SupportMaterial.Name;
			}

			if (IsActive(12) && TJ.Section != null) {
			    Angle = TJ.Section.Name;
			}

			if (IsActive(13) && TJ.Material != null) {
			    CangleMaterial = TJ.Material.Name;
			}

			if (IsActive(14)) {
			    ShortSideOnBeam = TJ.ShortSideOnBeam;
			}

			if (IsActive(15)) {
			    Double = TJ.DoubleAngle;
			}

			if (IsActive(16)) {
			    Clearance = Quantity.FromSample(TJ.Clearance, Clearance);
			}

			// PosC is read before DistTopEdge, but the IsActive(18) check below uses the PosC
			// value just read. If the joint reports the top position, the distance is acquired in
			// the same call.
			if (IsActive(17)) {
			    PosC = TJ.PosOfConnection;
			}

			if (IsActive(18)) {
			    DistTopEdge = Quantity.FromSample(TJ.DistTopEdge, DistTopEdge);
			}

			if (IsActive(19) && TJ.BoltsBeam != null) {
			    BeamPlateBoltsBolt = TJ.BoltsBeam.Name;
			}

			// The column count is read before the spacing. If the joint reports more than one
			// column, IsActive(23) becomes true and the spacing below is acquired as well.
			if (IsActive(21)) {
			    BeamPlateBoltsNcol = TJ.AngleBeamNcol;
			}

			if (IsActive(22)) {
			    BeamPlateBoltsNrow = TJ.AngleBeamNrow;
			}

			if (IsActive(23)) {
			    BeamPlateBoltsSpaH = Quantity.FromSample(TJ.AngleBeamSpaH, BeamPlateBoltsSpaH);
			}

			if (IsActive(24)) {
			    BeamPlateBoltsSpaV = Quantity.FromSample(TJ.AngleBeamSpaV, BeamPlateBoltsSpaV);
			}

			if (IsActive(25)) {
			    BeamSidePlateLev = Quantity.FromSample(TJ.AngleBeamLeV, BeamSidePlateLev);
			}

			if (IsActive(26)) {
			    BeamSidePlateLeh = Quantity.FromSample(TJ.AngleBeamLeH, BeamSidePlateLeh);
			}

			// The hole type is read before the slot direction, so IsActive(28) below reflects the
			// newly acquired hole type.
			if (IsActive(27)) {
			    BeamPlateBoltsBoltHT = TJ.BeamHoleType;
			}

			if (IsActive(28)) {
			    BeamPlateBoltsBoltVertSlot = TJ.BeamVertSlot;
			}

			if (IsActive(29)) {
			    BeamSidePlateBoltHT = TJ.AngleBeamHoleType;
			}

			if (IsActive(30)) {
			    BeamSidePlateBoltVertSlot = TJ.AngleBeamVertSlot;
			}

			if (IsActive(31) && TJ.BoltsSupport != null) {
			    SupportPlateBoltsBolt = TJ.BoltsSupport.Name;
			}

			if (IsActive(33)) {
			    SupportPlateBoltsNcol = TJ.AngleSupportNcol;
			}

			if (IsActive(34)) {
			    SupportPlateBoltsNrow = TJ.AngleSupportNrow;
			}

			if (IsActive(35)) {
			    SupportPlateBoltsSpaH = Quantity.FromSample(TJ.AngleSupportSpaH, SupportPlateBoltsSpaH);
			}

			if (IsActive(36)) {
			    SupportPlateBoltsSpaV = Quantity.FromSample(TJ.AngleSupportSpaV, SupportPlateBoltsSpaV);
			}

			if (IsActive(37)) {
			    SupSidePlateLev = Quantity.FromSample(TJ.AngleSupportLeV, SupSidePlateLev);
			}

			if (IsActive(38)) {
			    SupSidePlateLeh = Quantity.FromSample(TJ.AngleSupportLeH, SupSidePlateLeh);
			}

			// The support-side hole types, like the beam-side ones, are read ahead of their slot
			// directions. IDs 40 and 42 therefore test the updated values.
			if (IsActive(39)) {
			    SupportPlateBoltsBoltHT = TJ.SupportHoleType;
			}

			if (IsActive(40)) {
			    SupportPlateBoltsBoltVertSlot = TJ.SupportVertSlot;
			}

			if (IsActive(41)) {
			    SupSidePlateBoltHT = TJ.AngleSupportHoleType;
			}

			if (IsActive(42)) {
			    SupSidePlateBoltVertSlot = TJ.AngleSupportVertSlot;
			}
        }

        /// <summary>
        /// ResetToDefaults
        /// </summary>
        public override void ResetToDefaults()
		{
            // Goes through the shared routine, which also resets the base class. Loads is not
            // reset.
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Save
        /// </summary>
        public override void Save(IData Data)
        {
            // The base data and Loads are written before this class's fields. Enums are stored as
            // ints. Every key string here must match the one used in Load, or the value will not
            // be found when it is read back.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
			Data.Write("ShearedEdges", ShearedEdges);
			Data.Write("BeamSection", BeamSection);
			Data.Write("BeamPlateMaterial", BeamPlateMaterial);
			Data.Write("SkewAngle", SkewAngle);
			Data.Write("SlopeAngle", SlopeAngle);
			Data.Write("ConnEccHrz", ConnEccHrz);
			Data.Write("Setback", Setback);
			Data.Write("SupportSection", SupportSection);
			Data.Write("SupportPlateMaterial", SupportPlateMaterial);
			Data.Write("ColumnEnd", ColumnEnd);
			Data.Write("Angle", Angle);
			Data.Write("CangleMaterial", CangleMaterial);
			Data.Write("ShortSideOnBeam", ShortSideOnBeam);
			Data.Write("Double", Double);
			Data.Write("Clearance", Clearance);
			Data.Write("PosC", (int)PosC);
			Data.Write("DistTopEdge", DistTopEdge);
			Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
			Data.Write("BeamPlateBoltSlidingCoe", BeamPlateBoltSlidingCoe);
			Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
			Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
			Data.Write("BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
			Data.Write("BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
			Data.Write("BeamSidePlateLev", BeamSidePlateLev);
			Data.Write("BeamSidePlateLeh", BeamSidePlateLeh);
			Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
			Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
			Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
			Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
			Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
			Data.Write("SupportPlateBoltSlidingCoe", SupportPlateBoltSlidingCoe);
			Data.Write("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
			Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
			Data.Write("SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
			Data.Write("SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
			Data.Write("SupSidePlateLev", SupSidePlateLev);
			Data.Write("SupSidePlateLeh", SupSidePlateLeh);
			Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
			Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
			Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
			Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
        }

        /// <summary>
        /// Load
        /// </summary>
        public override void Load(IData Data)
        {
            // Mirrors Save key for key. The current value, normally the constructor default, is
            // passed as the second argument of each Read. Enums are read as ints and cast back; C#
            // accepts the cast even for an int that matches no member.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
			ShearedEdges = Data.Read("ShearedEdges", (bool)ShearedEdges);
			BeamSection = Data.Read("BeamSection", (string)BeamSection);
			BeamPlateMaterial = Data.Read("BeamPlateMaterial", (string)BeamPlateMaterial);
			SkewAngle = Data.Read("SkewAngle", (double)SkewAngle);
			SlopeAngle = Data.Read("SlopeAngle", (double)SlopeAngle);
			ConnEccHrz = Data.Read("ConnEccHrz", (Quantity)ConnEccHrz);
			Setback = Data.Read("Setback", (Quantity)Setback);
			SupportSection = Data.Read("SupportSection", (string)SupportSection);
			SupportPlateMaterial = Data.Read("SupportPlateMaterial", (string)SupportPlateMaterial);
			ColumnEnd = Data.Read("ColumnEnd", (bool)ColumnEnd);
			Angle = Data.Read("Angle", (string)Angle);
			CangleMaterial = Data.Read("CangleMaterial", (string)CangleMaterial);
			ShortSideOnBeam = Data.Read("ShortSideOnBeam", (bool)ShortSideOnBeam);
			Double = Data.Read("Double", (bool)Double);
			Clearance = Data.Read("Clearance", (Quantity)Clearance);
			// The stored int is cast straight back to ConnectionPosition, and IsActive(18) uses
			// this value to decide whether DistTopEdge applies.
			PosC = (SteelFrameConnectionElements.ConnectionPosition)Data.Read("PosC", (int)PosC);
			DistTopEdge = Data.Read("DistTopEdge", (Quantity)DistTopEdge);
			BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", (string)BeamPlateBoltsBolt);
			BeamPlateBoltSlidingCoe = Data.Read("BeamPlateBoltSlidingCoe", (double)BeamPlateBoltSlidingCoe);
			BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", (int)BeamPlateBoltsNcol);
			BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", (int)BeamPlateBoltsNrow);
			BeamPlateBoltsSpaH = Data.Read("BeamPlateBoltsSpaH", (Quantity)BeamPlateBoltsSpaH);
			BeamPlateBoltsSpaV = Data.Read("BeamPlateBoltsSpaV", (Quantity)BeamPlateBoltsSpaV);
			BeamSidePlateLev = Data.Read("BeamSidePlateLev", (Quantity)BeamSidePlateLev);
			BeamSidePlateLeh = Data.Read("BeamSidePlateLeh", (Quantity)BeamSidePlateLeh);
			BeamPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
			BeamPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
			BeamSidePlateBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
			BeamSidePlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
			SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", (string)SupportPlateBoltsBolt);
			SupportPlateBoltSlidingCoe = Data.Read("SupportPlateBoltSlidingCoe", (double)SupportPlateBoltSlidingCoe);
			SupportPlateBoltsNcol = Data.Read("SupportPlateBoltsNcol", (int)SupportPlateBoltsNcol);
			SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", (int)SupportPlateBoltsNrow);
			SupportPlateBoltsSpaH = Data.Read("SupportPlateBoltsSpaH", (Quantity)SupportPlateBoltsSpaH);
			SupportPlateBoltsSpaV = Data.Read("SupportPlateBoltsSpaV", (Quantity)SupportPlateBoltsSpaV);
			SupSidePlateLev = Data.Read("SupSidePlateLev", (Quantity)SupSidePlateLev);
			SupSidePlateLeh = Data.Read("SupSidePlateLeh", (Quantity)SupSidePlateLeh);
			SupportPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
			SupportPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
			SupSidePlateBoltHT = (SteelFrameConnectionElements.HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
			SupSidePlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
        }

        /// <summary>
        /// ObtainEditionVariableData
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only location 0 is supported, and any other location throws ArgumentException.
            // VariableName here is a separate editor numbering, not a field ID: for example, 15
            // maps to field ID 3, BeamSection. Each entry returns the field ID with its value as a
            // string, or an invalid entry when the field is inactive.
            if (Location == 0)
            {
                switch (VariableName)
                {
                    case 15:
                        return IsActive(3) ? new EditionVariableData(3, BeamSection) : EditionVariableData.CreateAsInvalid();
                    case 16:
                        return IsActive(4) ? new EditionVariableData(4, BeamPlateMaterial) : EditionVariableData.CreateAsInvalid();
                    case 12:
                        // Angles are formatted as angles. Lengths are converted to the current
                        // unit system and then formatted. Enums are shown through their language
                        // descriptions.
                        return IsActive(5) ? new EditionVariableData(5, SkewAngle.ToSmartString(DataType.Angle)) : EditionVariableData.CreateAsInvalid();
                    case 13:
                        return IsActive(6) ? new EditionVariableData(6, SlopeAngle.ToSmartString(DataType.Angle)) : EditionVariableData.CreateAsInvalid();
                    case 86:
                        return IsActive(7) ? new EditionVariableData(7, ConnEccHrz.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 14:
                        return IsActive(8) ? new EditionVariableData(8, Setback.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 35:
                        return IsActive(9) ? new EditionVariableData(9, SupportSection) : EditionVariableData.CreateAsInvalid();
                    case 36:
                        return IsActive(10) ? new EditionVariableData(10, SupportPlateMaterial) : EditionVariableData.CreateAsInvalid();
                    case 53:
                        return IsActive(12) ? new EditionVariableData(12, Angle) : EditionVariableData.CreateAsInvalid();
                    case 54:
                        return IsActive(13) ? new EditionVariableData(13, CangleMaterial) : EditionVariableData.CreateAsInvalid();
                    case 6:
                        return IsActive(19) ? new EditionVariableData(19, BeamPlateBoltsBolt) : EditionVariableData.CreateAsInvalid();
                    case 2:
                        // Editor number 2 maps to ID 23. With one bolt column, IsActive(23) is
                        // false and the result is invalid rather than a spacing.
                        return IsActive(23) ? new EditionVariableData(23, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 1:
                        return IsActive(24) ? new EditionVariableData(24, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 4:
                        return IsActive(25) ? new EditionVariableData(25, BeamSidePlateLev.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 5:
                        return IsActive(26) ? new EditionVariableData(26, BeamSidePlateLeh.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 7:
                        return IsActive(27) ? new EditionVariableData(27, LanguageStrings.LanguageReport.Description(BeamPlateBoltsBoltHT)) : EditionVariableData.CreateAsInvalid();
                    case 8:
                        return IsActive(28) ? new EditionVariableData(28, LanguageStrings.LanguageReport.Description(BeamPlateBoltsBoltVertSlot)) : EditionVariableData.CreateAsInvalid();
                    case 9:
                        return IsActive(29) ? new EditionVariableData(29, LanguageStrings.LanguageReport.Description(BeamSidePlateBoltHT)) : EditionVariableData.CreateAsInvalid();
                    case 10:
                        return IsActive(30) ? new EditionVariableData(30, LanguageStrings.LanguageReport.Description(BeamSidePlateBoltVertSlot)) : EditionVariableData.CreateAsInvalid();
                    case 30:
                        return IsActive(31) ? new EditionVariableData(31, SupportPlateBoltsBolt) : EditionVariableData.CreateAsInvalid();
                    case 26:
                        return IsActive(35) ? new EditionVariableData(35, SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 25:
                        return IsActive(36) ? new EditionVariableData(36, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 28:
                        return IsActive(37) ? new EditionVariableData(37, SupSidePlateLev.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 29:
                        return IsActive(38) ? new EditionVariableData(38, SupSidePlateLeh.ToUnitSystem().ToSmartString()) : EditionVariableData.CreateAsInvalid();
                    case 31:
                        return IsActive(39) ? new EditionVariableData(39, LanguageStrings.LanguageReport.Description(SupportPlateBoltsBoltHT)) : EditionVariableData.CreateAsInvalid();
                    case 32:
                        return IsActive(40) ? new EditionVariableData(40, LanguageStrings.LanguageReport.Description(SupportPlateBoltsBoltVertSlot)) : EditionVariableData.CreateAsInvalid();
                    case 33:
                        return IsActive(41) ? new EditionVariableData(41, LanguageStrings.LanguageReport.Description(SupSidePlateBoltHT)) : EditionVariableData.CreateAsInvalid();
                    case 34:
                        return IsActive(42) ? new EditionVariableData(42, LanguageStrings.LanguageReport.Description(SupSidePlateBoltVertSlot)) : EditionVariableData.CreateAsInvalid();
                }
                // An editor number with no case throws ArgumentException. Field IDs without a
                // mapping, such as the booleans, the bolt counts and the sliding coefficients,
                // therefore cannot be requested here.
                throw new ArgumentException();
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// AssignModelData
        /// </summary>
		public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Copies beam and column data from the analysis model. A missing Beam or Column leaves
            // its fields unchanged. ConnEccHrz and the connection details are not taken from the
            // model.
            IModelJointBeamColumnFlange MJ = ModelJoint as IModelJointBeamColumnFlange;
			if (MJ.Beam != null) BeamSection = MJ.Beam.Section;
			if (MJ.Beam != null) BeamPlateMaterial = MJ.Beam.Material;
			if (MJ.Beam != null) SkewAngle = MJ.Beam.SkewAngle;
			if (MJ.Beam != null) SlopeAngle = MJ.Beam.SlopeAngle;
			if (MJ.Beam != null) Setback = Quantity.FromSample(MJ.Beam.SetBack, Setback);
			if (MJ.Column != null) SupportSection = MJ.Column.Section;
			if (MJ.Column != null) SupportPlateMaterial = MJ.Column.Material;
			// ColumnEnd is taken from the column's IsTop flag.
			if (MJ.Column != null) ColumnEnd = MJ.Column.IsTop;
        }

        /// <summary>
        /// CnxClipAngleColFlangeBolt_Visible
        /// </summary>
        public bool CnxClipAngleColFlangeBolt_Visible()
        {
            // The same rule as IsActive(11): true only for an I-shaped support.
            return MatchesShape(SupportSection, SectionShapes.IBeam);
        }

        /// <summary>
        /// CnxClipAngleColFlangeBoltHSS_Visible
        /// </summary>
        public bool CnxClipAngleColFlangeBoltHSS_Visible()
        {
            // True for a rectangular support. Because HasError ID 9 allows only I-shaped or
            // rectangular supports, at most one of these two methods is true for a valid support.
            return MatchesShape(SupportSection, SectionShapes.Rectangular);
        }

        /// <summary>
        /// CnxClipAngleSupBoltDoub_Visible
        /// </summary>
        public bool CnxClipAngleSupBoltDoub_Visible()
		{
			// This method and the next one are complementary, so exactly one of them returns true
			// at any time.
			return Double;
        }

        /// <summary>
        /// CnxClipAngleSupBoltSing_Visible
        /// </summary>
        public bool CnxClipAngleSupBoltSing_Visible()
		{
			return !Double;
        }

        /// <summary>
        /// DistTopEdge_Visible
        /// </summary>
        public bool DistTopEdge_Visible()
		{
			// The same condition as IsActive(18).
			return PosC == SteelFrameConnectionElements.ConnectionPosition.Top;
        }

        /// <summary>
        /// CanAssignModelJoint
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Collects a code for each failed model check: 11 when the members are not prismatic
            // and 13 when their flanges are not symmetric. For example, a tapered but symmetric
            // member gives Errors = {11} and returns false. When both checks pass, Errors is an
            // empty array and the result is true.
            IModelJointBeamColumnFlange MJ = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamMomentGB P = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentGB;
			List<int> Result = new List<int>();
			if (!(MJ.AreMembersPrismatic)) Result.Add(11);
			if (!(MJ.AreSymmetricFlangesMembers)) Result.Add(13);
			Errors = Result.ToArray();
			return Result.Count == 0;
        }


		#region " v2.4 "

		/// <summary>
		/// Set only in the constructor. CopySpreadsheetsTo copies it, and Save and Load handle it
		/// under the key "Loads".
		/// </summary>
		[Descriptor]
		public LoadsV2Ax Loads { get; private set; }

		#endregion


        /// <summary>
        /// ShearedEdges
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// BeamSection
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }

        /// <summary>
        /// BeamPlateMaterial
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// SkewAngle
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }

        /// <summary>
        /// SlopeAngle
        /// </summary>
        [Descriptor]
        public double SlopeAngle { get; set; }

        /// <summary>
        /// ConnEccHrz
        /// </summary>
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }

        /// <summary>
        /// Setback
        /// </summary>
        [Descriptor]
        public Quantity Setback { get; set; }

        /// <summary>
        /// SupportSection
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }

        /// <summary>
        /// SupportPlateMaterial
        /// </summary>
        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// ColumnEnd
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }

        /// <summary>
        /// Angle
        /// </summary>
        [Descriptor]
        public string Angle { get; set; }

        /// <summary>
        /// CangleMaterial
        /// </summary>
        [Descriptor]
        public string CangleMaterial { get; set; }

        /// <summary>
        /// ShortSideOnBeam
        /// </summary>
        [Descriptor]
        public bool ShortSideOnBeam { get; set; }

        /// <summary>
        /// Double
        /// </summary>
        [Descriptor]
        public bool Double { get; set; }

        /// <summary>
        /// Clearance
        /// </summary>
        [Descriptor]
        public Quantity Clearance { get; set; }

        /// <summary>
        /// PosC
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.ConnectionPosition PosC { get; set; }

        /// <summary>
        /// DistTopEdge
        /// </summary>
        [Descriptor]
        public Quantity DistTopEdge { get; set; }

        /// <summary>
        /// BeamPlateBoltsBolt
        /// </summary>
        [Descriptor]
        public string BeamPlateBoltsBolt { get; set; }

        /// <summary>
        /// BeamPlateBoltSlidingCoe
        /// </summary>
        [Descriptor]
        public double BeamPlateBoltSlidingCoe { get; set; }

        /// <summary>
        /// BeamPlateBoltsNcol
        /// </summary>
        [Descriptor]
        public int BeamPlateBoltsNcol { get; set; }

        /// <summary>
        /// BeamPlateBoltsNrow
        /// </summary>
        [Descriptor]
        public int BeamPlateBoltsNrow { get; set; }

        /// <summary>
        /// BeamPlateBoltsSpaH
        /// </summary>
        [Descriptor]
        public Quantity BeamPlateBoltsSpaH { get; set; }

        /// <summary>
        /// BeamPlateBoltsSpaV
        /// </summary>
        [Descriptor]
        public Quantity BeamPlateBoltsSpaV { get; set; }

        /// <summary>
        /// BeamSidePlateLev
        /// </summary>
        [Descriptor]
        public Quantity BeamSidePlateLev { get; set; }

        /// <summary>
        /// BeamSidePlateLeh
        /// </summary>
        [Descriptor]
        public Quantity BeamSidePlateLeh { get; set; }

        /// <summary>
        /// BeamPlateBoltsBoltHT
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes BeamPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// BeamPlateBoltsBoltVertSlot
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// BeamSidePlateBoltHT
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes BeamSidePlateBoltHT { get; set; }

        /// <summary>
        /// BeamSidePlateBoltVertSlot
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection BeamSidePlateBoltVertSlot { get; set; }

        /// <summary>
        /// SupportPlateBoltsBolt
        /// </summary>
        [Descriptor]
        public string SupportPlateBoltsBolt { get; set; }

        /// <summary>
        /// SupportPlateBoltSlidingCoe
        /// </summary>
        [Descriptor]
        public double SupportPlateBoltSlidingCoe { get; set; }

        /// <summary>
        /// SupportPlateBoltsNcol
        /// </summary>
        [Descriptor]
        public int SupportPlateBoltsNcol { get; set; }

        /// <summary>
        /// SupportPlateBoltsNrow
        /// </summary>
        [Descriptor]
        public int SupportPlateBoltsNrow { get; set; }

        /// <summary>
        /// SupportPlateBoltsSpaH
        /// </summary>
        [Descriptor]
        public Quantity SupportPlateBoltsSpaH { get; set; }

        /// <summary>
        /// SupportPlateBoltsSpaV
        /// </summary>
        [Descriptor]
        public Quantity SupportPlateBoltsSpaV { get; set; }

        /// <summary>
        /// SupSidePlateLev
        /// </summary>
        [Descriptor]
        public Quantity SupSidePlateLev { get; set; }

        /// <summary>
        /// SupSidePlateLeh
        /// </summary>
        [Descriptor]
        public Quantity SupSidePlateLeh { get; set; }

        /// <summary>
        /// SupportPlateBoltsBoltHT
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes SupportPlateBoltsBoltHT { get; set; }

        /// <summary>
        /// SupportPlateBoltsBoltVertSlot
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// SupSidePlateBoltHT
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes SupSidePlateBoltHT { get; set; }

        /// <summary>
        /// SupSidePlateBoltVertSlot
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection SupSidePlateBoltVertSlot { get; set; }
	}
}
