/*
 * Defines a bolted clip-angle shear connection between a beam and a column web, with input values
 * addressed by the integer IDs 1 to 42. The ID-based methods must agree on that numbering: label
 * lookup, error check, activity, equality, edition lookup and read-back from the joint. IsActive
 * decides which inputs matter given the others, and EqualData, AcquireData and
 * ObtainEditionVariableData consult it before touching a value. AssingData resolves stored names
 * against the shared connection database, pushes every input into a ClipAngleJoint and then calls
 * its UpdateData. AcquireData copies the active values back, and Save and Load persist the same
 * inputs under fixed keys.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using GBConnectionDesign.LanguageStrings;
using MathExtensions;
using Bentley.Structural.Units;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using Bentley.Structural.UnitsApi1;
using SteelFrameConnectionElements;
using static GBConnectionDesign.LanguageStrings.LanguageReport;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// The model attribute names IModelJointBeamColumnWeb, the interface that AssignModelData and
    /// CanAssignModelJoint cast their model joint to. The design attribute names ClipAngleJoint and
    /// DesignParametersGB, the types AssingData casts its arguments to. The class implements
    /// ICAngleBCW, which CopyDataTo requires of its target.
    /// </summary>
    [ConnectionAttribute("Bentley.GB.CAngleBCW", "CA", "CAngleBCW.html", "{793DE149-2328-4554-879D-70D783615C89}")]
    [GBConnection("Shear", "BeamToColumnWeb", "Angle(s)")]
    [ModelAttribute(typeof(IModelJointBeamColumnWeb), typeof(IModelJointDesignSupportBeamMomentGB))]
    [DesignAttribute(typeof(ClipAngleJoint), typeof(DesignParametersGB))]
    public class CAngleBCW: SteelConnectionElements.SteelConnection, ICAngleBCW
    {
        #region Fields
        /// <summary>
        /// Connection database kept from the constructor. It supplies the default section, material
        /// and bolt names, is looked up by name in HasError to reject unknown entries, and resolves
        /// those names to objects in AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        #endregion
        #region Methods
        /// <summary>
        /// Copies the load spreadsheet into the target's Loads. It runs only after the scalar
        /// values in CopyDataTo, and both Loads objects must already exist, which the constructor
        /// guarantees for every CAngleBCW instance.
        /// </summary>
        private void CopySpreadsheetsTo(ICAngleBCW Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Sets every stored input to its starting value. It calls base.ResetToDefaults directly,
        /// not the override, so the ResetToDefaults override can call back into this method without
        /// recursing. Loads is not touched here, so a reset keeps the current load table.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();
            ShearedEdges = false;
            // Beam and support start with the database's default I-section name, and the angle
            // further down with its default L-section name. This is why the database must be
            // assigned before this method runs.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0;
            SlopeAngle = 0;
            // Quantities are parsed from persistence strings such as "0 mm", so each default
            // carries its unit.
            ConnEccHrz = Quantity.ParsePersistenceString("0 mm");
            // The 10 mm setback and, below, the 5 mm clearance start non-negative, as HasError
            // requires for IDs 8 and 16.
            Setback = Quantity.ParsePersistenceString("10 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            ColumnEnd = false;
            Angle = mDatabase.Sections.DefaultL.Name;
            CangleMaterial = mDatabase.Materials.DefaultSteel.Name;
            ShortSideOnBeam = true;
            // Double angles by default, which makes Clearance (ID 16) active.
            Double = true;
            Clearance = Quantity.ParsePersistenceString("5 mm");
            // The centre position leaves DistTopEdge (ID 18) inactive; that input is used only
            // when PosC is Top.
            PosC = ConnectionPosition.CenterLocated;
            DistTopEdge = Quantity.ParsePersistenceString("10 mm");
            BeamPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            // 0.45 is the top of the 0.15 to 0.45 range that HasError accepts for the sliding
            // coefficient (ID 20); the support side uses the same value.
            BeamPlateBoltSlidingCoe = 0.45;
            // One column makes the horizontal spacing (ID 23) inactive, and two rows is the lowest
            // count HasError allows.
            BeamPlateBoltsNcol = 1;
            BeamPlateBoltsNrow = 2;
            // Beam-side bolt grid of 100 mm spacing both ways with 30 mm edge distances, all
            // strictly positive as HasError requires.
            BeamPlateBoltsSpaH = Quantity.ParsePersistenceString("100 mm");
            BeamPlateBoltsSpaV = Quantity.ParsePersistenceString("100 mm");
            BeamSidePlateLev = Quantity.ParsePersistenceString("30 mm");
            BeamSidePlateLeh = Quantity.ParsePersistenceString("30 mm");
            // Standard holes leave the slot directions (IDs 28 and 30) inactive until a short-slot
            // or oversize hole is chosen.
            BeamPlateBoltsBoltHT = HoleTypes.Standard;
            BeamPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            BeamSidePlateBoltHT = HoleTypes.Standard;
            BeamSidePlateBoltVertSlot = SlotDirection.Horizontal;
            SupportPlateBoltsBolt = mDatabase.Bolts.Default.Name;
            SupportPlateBoltSlidingCoe = 0.45;
            // The support side starts the same way: one column, so SupportPlateBoltsSpaH (ID 35)
            // is inactive, and the minimum two rows.
            SupportPlateBoltsNcol = 1;
            SupportPlateBoltsNrow = 2;
            // The support side starts with a wider 140 mm horizontal spacing and a 75 mm vertical
            // spacing.
            SupportPlateBoltsSpaH = Quantity.ParsePersistenceString("140 mm");
            SupportPlateBoltsSpaV = Quantity.ParsePersistenceString("75 mm");
            SupSidePlateLev = Quantity.ParsePersistenceString("30 mm");
            SupSidePlateLeh = Quantity.ParsePersistenceString("30 mm");
            SupportPlateBoltsBoltHT = HoleTypes.Standard;
            SupportPlateBoltsBoltVertSlot = SlotDirection.Horizontal;
            SupSidePlateBoltHT = HoleTypes.Standard;
            SupSidePlateBoltVertSlot = SlotDirection.Horizontal;
        }
        ///<inheritdoc />
        protected override int GetDataCount()
        {
            // 43 is one more than 42, the highest ID handled by the other ID-based methods.
            return 43;
        }
        ///<inheritdoc />
        protected override string VariableName(int ID)
        {
            // Maps an input ID to its display label. Several IDs share a label: the support-side
            // bolt inputs 31 to 38 reuse the labels of the beam-side inputs 19 to 26, and 41 and
            // 42 reuse those of 29 and 30. The label alone therefore does not tell the two bolt
            // groups apart.
            switch (ID)
            {
                case 1:
                    return GBStrings.LABEL_RCL_0000000B;
                case 2:
                    return GBStrings.LABEL_RCL_0000004D;
                case 3:
                    return GBStrings.LABEL_RCL_0000004E;
                case 4:
                    return GBStrings.LABEL_RCL_0000004F;
                case 5:
                    return GBStrings.LABEL_RCL_00000050;
                case 6:
                    return GBStrings.LABEL_RCL_00000051;
                case 7:
                    return GBStrings.LABEL_RCL_00000052;
                case 8:
                    return GBStrings.LABEL_RCL_00000053;
                case 9:
                    return GBStrings.LABEL_RCL_00000054;
                case 10:
                    return GBStrings.LABEL_RCL_00000055;
                case 11:
                    return GBStrings.LABEL_RCL_00000056;
                case 12:
                    return GBStrings.LABEL_RCL_00000057;
                case 13:
                    return GBStrings.LABEL_RCL_0000001F;
                case 14:
                    return GBStrings.LABEL_RCL_00000058;
                case 15:
                    return GBStrings.LABEL_RCL_00000059;
                case 16:
                    return GBStrings.LABEL_RCL_0000005A;
                case 17:
                    return GBStrings.LABEL_RCL_0000005B;
                case 18:
                    return GBStrings.LABEL_RCL_0000005C;
                case 19:
                    return GBStrings.LABEL_RCL_0000005D;
                case 20:
                    return GBStrings.LABEL_RCL_0000005E;
                case 21:
                    return GBStrings.LABEL_RCL_0000005F;
                case 22:
                    return GBStrings.LABEL_RCL_00000060;
                case 23:
                    return GBStrings.LABEL_RCL_00000061;
                case 24:
                    return GBStrings.LABEL_RCL_00000062;
                case 25:
                    return GBStrings.LABEL_RCL_00000063;
                case 26:
                    return GBStrings.LABEL_RCL_00000064;
                case 27:
                    return GBStrings.LABEL_RCL_00000065;
                case 28:
                    return GBStrings.LABEL_RCL_00000066;
                case 29:
                    return GBStrings.LABEL_RCL_00000067;
                case 30:
                    return GBStrings.LABEL_RCL_00000068;
                case 31:
                    return GBStrings.LABEL_RCL_0000005D;
                case 32:
                    return GBStrings.LABEL_RCL_0000005E;
                case 33:
                    return GBStrings.LABEL_RCL_0000005F;
                case 34:
                    return GBStrings.LABEL_RCL_00000060;
                case 35:
                    return GBStrings.LABEL_RCL_00000061;
                case 36:
                    return GBStrings.LABEL_RCL_00000062;
                case 37:
                    return GBStrings.LABEL_RCL_00000063;
                case 38:
                    return GBStrings.LABEL_RCL_00000064;
                case 39:
                    return GBStrings.LABEL_RCL_00000069;
                case 40:
                    return GBStrings.LABEL_RCL_0000006A;
                case 41:
                    return GBStrings.LABEL_RCL_00000067;
                case 42:
                    return GBStrings.LABEL_RCL_00000068;

            }
            // Any ID outside 1 to 42, including 0, yields an empty label.
            return string.Empty;
        }
        ///<inheritdoc />
        protected override int? HasError(int ID)
        {
            // Returns an error code for the input with the given ID, or null when the value
            // passes. Name inputs are tested in a fixed order: blank gives 40, a name not found in
            // the database gives 41, and only then does the shape, material or bolt test give its
            // own code. A blank BeamSection therefore reports 40 without touching the database.
            switch (ID)
            {
                case 3:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 40;
                    // A non-blank name that the section indexer does not find, so that the lookup
                    // returns null, gives 41.
                    if (mDatabase.Sections[BeamSection] == null)
                        return 41;
                    // The beam must be an I-section; any other shape returns 22.
                    if (!MatchesShape(BeamSection, SectionShapes.IBeam))
                        return 22;
                    break;
                case 4:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 40;
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 41;
                    // Materials must also pass ValidMaterial, and the same three-step check
                    // repeats for the support material (ID 10) and the angle material (ID 13).
                    if (!ValidMaterial(BeamPlateMaterial))
                        return 32;
                    break;
                case 5:
                    // Skew must be under 15 in magnitude, with MathEx.ZERO added as tolerance, so
                    // 14.9 and -14.9 pass while 15.5 fails. A failure returns 0, a non-null value,
                    // unlike the null returned on success.
                    if (!(Math.Abs(SkewAngle) < 15.0 + MathEx.ZERO))
                        return 0;
                    break;
                case 6:
                    // Slope is limited the same way, to magnitudes under 45; a failure returns 19.
                    if (!(Math.Abs(SlopeAngle) < 45.0 + MathEx.ZERO))
                        return 19;
                    break;
                case 8:
                    // The comparison is negated, so a NaN setback also fails, since every
                    // comparison with NaN is false. Zero is allowed here, unlike the spacings and
                    // edge distances below.
                    if (!(Setback.ToDouble() >= 0.0))
                        return 26;
                    break;
                case 9:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 40;
                    if (mDatabase.Sections[SupportSection] == null)
                        return 41;
                    // The support may be an I-section or a rectangular section, while the beam
                    // must be an I-section. Which shape it is also drives IsActive(11) and the two
                    // support visibility methods further down.
                    if (!MatchesShape(SupportSection, SectionShapes.IBeam, SectionShapes.Rectangular))
                        return 21;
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
                    if (string.IsNullOrWhiteSpace(Angle))
                        return 40;
                    if (mDatabase.Sections[Angle] == null)
                        return 41;
                    // The angle section is checked with ValidSection rather than a shape match,
                    // failing with 31.
                    if (!ValidSection(Angle))
                        return 31;
                    break;
                case 13:
                    if (string.IsNullOrWhiteSpace(CangleMaterial))
                        return 40;
                    if (mDatabase.Materials[CangleMaterial] == null)
                        return 41;
                    if (!ValidMaterial(CangleMaterial))
                        return 32;
                    break;
                case 16:
                    // Clearance may be zero but not negative or NaN.
                    if (!(Clearance.ToDouble() >= 0.0))
                        return 26;
                    break;
                case 18:
                    // The top-edge distance must be strictly positive, so 0 returns 27.
                    if (!(DistTopEdge.ToDouble() > 0.0))
                        return 27;
                    break;
                case 19:
                    if (string.IsNullOrWhiteSpace(BeamPlateBoltsBolt))
                        return 40;
                    if (mDatabase.Bolts[BeamPlateBoltsBolt] == null)
                        return 41;
                    // The beam-side bolt name must exist and pass ValidBolt, otherwise 34.
                    if (!ValidBolt(BeamPlateBoltsBolt))
                        return 34;
                    break;
                case 20:
                    // The sliding coefficient must lie in the closed range 0.15 to 0.45. Both ends
                    // pass, 0.1 or 0.5 return 16, and NaN also fails because both comparisons are
                    // negated.
                    if (!(BeamPlateBoltSlidingCoe >= 0.15) || !(BeamPlateBoltSlidingCoe <= 0.45))
                        return 16;
                    break;
                case 21:
                    // At least one bolt column is required; with exactly one, the horizontal
                    // spacing (ID 23) is inactive.
                    if (BeamPlateBoltsNcol < 1)
                        return 23;
                    break;
                case 22:
                    // At least two bolt rows are required, so a value of 1 returns 24.
                    if (BeamPlateBoltsNrow < 2)
                        return 24;
                    break;
                case 23:
                    // Spacings and edge distances must be strictly positive; zero, a negative
                    // value or NaN returns 27.
                    if (!(BeamPlateBoltsSpaH.ToDouble() > 0.0))
                        return 27;
                    break;
                case 24:
                    if (!(BeamPlateBoltsSpaV.ToDouble() > 0.0))
                        return 27;
                    break;
                case 25:
                    if (!(BeamSidePlateLev.ToDouble() > 0.0))
                        return 27;
                    break;
                case 26:
                    if (!(BeamSidePlateLeh.ToDouble() > 0.0))
                        return 27;
                    break;
                case 31:
                    // The support-side bolt checks for IDs 31 to 38 mirror the beam-side ones for
                    // IDs 19 to 26, with the same codes.
                    if (string.IsNullOrWhiteSpace(SupportPlateBoltsBolt))
                        return 40;
                    if (mDatabase.Bolts[SupportPlateBoltsBolt] == null)
                        return 41;
                    if (!ValidBolt(SupportPlateBoltsBolt))
                        return 34;
                    break;
                case 32:
                    if (!(SupportPlateBoltSlidingCoe >= 0.15) || !(SupportPlateBoltSlidingCoe <= 0.45))
                        return 16;
                    break;
                case 33:
                    if (SupportPlateBoltsNcol < 1)
                        return 23;
                    break;
                case 34:
                    if (SupportPlateBoltsNrow < 2)
                        return 24;
                    break;
                case 35:
                    if (!(SupportPlateBoltsSpaH.ToDouble() > 0.0))
                        return 27;
                    break;
                case 36:
                    if (!(SupportPlateBoltsSpaV.ToDouble() > 0.0))
                        return 27;
                    break;
                case 37:
                    if (!(SupSidePlateLev.ToDouble() > 0.0))
                        return 27;
                    break;
                case 38:
                    if (!(SupSidePlateLeh.ToDouble() > 0.0))
                        return 27;
                    break;
            }
            // IDs with no case above, such as 2, 7, 11, 14, 15, 17 and the hole-type and slot
            // inputs 27 to 30 and 39 to 42, have no check and return null.
            return null;
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="ID">ID of the connection</param>
        /// <param name="Database">database used for the connection</param>
        public CAngleBCW(Guid ID, IConnectionDatabase Database): base(ID, Database)
        {
            // The database is stored before the defaults are assigned because
            // AssignDefaultVariablesValue reads default names from it.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created only here, as its setter is private; ResetToDefaults never replaces
            // it.
            Loads = new LoadsV2Ax("Loads");
        }
        /// <inheritdoc />
        public override void CopyDataTo(IConnection Target)
        {
            // The base class copies its own data first.
            base.CopyDataTo(Target);
            // Target must implement ICAngleBCW. The as-cast gives null for any other type, and the
            // next assignment then throws a NullReferenceException.
            var typedTarget = Target as ICAngleBCW;
            // Every input is copied regardless of IsActive, so inactive values, such as Clearance
            // with single angles, survive the copy.
            typedTarget.ShearedEdges = ShearedEdges;
            typedTarget.BeamSection = BeamSection;
            typedTarget.BeamPlateMaterial = BeamPlateMaterial;
            typedTarget.SkewAngle = SkewAngle;
            typedTarget.SlopeAngle = SlopeAngle;
            typedTarget.ConnEccHrz = ConnEccHrz;
            typedTarget.Setback = Setback;
            typedTarget.SupportSection = SupportSection;
            typedTarget.SupportPlateMaterial = SupportPlateMaterial;
            typedTarget.ColumnEnd = ColumnEnd;
            typedTarget.Angle = Angle;
            typedTarget.CangleMaterial = CangleMaterial;
            typedTarget.ShortSideOnBeam = ShortSideOnBeam;
            typedTarget.Double = Double;
            typedTarget.Clearance = Clearance;
            typedTarget.PosC = PosC;
            typedTarget.DistTopEdge = DistTopEdge;
            typedTarget.BeamPlateBoltsBolt = BeamPlateBoltsBolt;
            typedTarget.BeamPlateBoltSlidingCoe = BeamPlateBoltSlidingCoe;
            typedTarget.BeamPlateBoltsNcol = BeamPlateBoltsNcol;
            typedTarget.BeamPlateBoltsNrow = BeamPlateBoltsNrow;
            typedTarget.BeamPlateBoltsSpaH = BeamPlateBoltsSpaH;
            typedTarget.BeamPlateBoltsSpaV = BeamPlateBoltsSpaV;
            typedTarget.BeamSidePlateLev = BeamSidePlateLev;
            typedTarget.BeamSidePlateLeh = BeamSidePlateLeh;
            typedTarget.BeamPlateBoltsBoltHT = BeamPlateBoltsBoltHT;
            typedTarget.BeamPlateBoltsBoltVertSlot = BeamPlateBoltsBoltVertSlot;
            typedTarget.BeamSidePlateBoltHT = BeamSidePlateBoltHT;
            typedTarget.BeamSidePlateBoltVertSlot = BeamSidePlateBoltVertSlot;
            typedTarget.SupportPlateBoltsBolt = SupportPlateBoltsBolt;
            typedTarget.SupportPlateBoltSlidingCoe = SupportPlateBoltSlidingCoe;
            typedTarget.SupportPlateBoltsNcol = SupportPlateBoltsNcol;
            typedTarget.SupportPlateBoltsNrow = SupportPlateBoltsNrow;
            typedTarget.SupportPlateBoltsSpaH = SupportPlateBoltsSpaH;
            typedTarget.SupportPlateBoltsSpaV = SupportPlateBoltsSpaV;
            typedTarget.SupSidePlateLev = SupSidePlateLev;
            typedTarget.SupSidePlateLeh = SupSidePlateLeh;
            typedTarget.SupportPlateBoltsBoltHT = SupportPlateBoltsBoltHT;
            typedTarget.SupportPlateBoltsBoltVertSlot = SupportPlateBoltsBoltVertSlot;
            typedTarget.SupSidePlateBoltHT = SupSidePlateBoltHT;
            typedTarget.SupSidePlateBoltVertSlot = SupSidePlateBoltVertSlot;
            // Loads is copied last, through CopySpreadsheetsTo.
            CopySpreadsheetsTo(typedTarget);
        }
        /// <inheritdoc />
        public override bool IsActive(int ID)
        {
            // Decides whether an input matters given the current values. EqualData, AcquireData
            // and ObtainEditionVariableData all consult it, so changing a rule here changes what
            // they compare, read back or expose. IDs not listed fall through to the base class.
            switch (ID)
            {
                case 11:
                    // ColumnEnd applies only when the support is an I-section, so a rectangular
                    // support turns it off.
                    return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 16:
                    // Clearance between the two angles applies only with double angles.
                    return Double;
                case 18:
                    // The top-edge distance is used only when the connection is placed at the top.
                    return PosC == ConnectionPosition.Top;
                case 23:
                    // Horizontal bolt spacing only matters with more than one column: Ncol 1 gives
                    // false, Ncol 2 gives true.
                    return BeamPlateBoltsNcol > 1;
                case 28:
                    {
                        // Slot direction applies only to short-slotted and oversize holes.
                        // ShortSlot returns true at once, Oversize returns true through the
                        // comparison, and Standard or any other hole type returns false.
                        if (BeamPlateBoltsBoltHT != HoleTypes.ShortSlot)
                            return BeamPlateBoltsBoltHT == HoleTypes.Oversize;
                        return true;
                    }
                case 30:
                    {
                        if (BeamSidePlateBoltHT != HoleTypes.ShortSlot)
                            return BeamSidePlateBoltHT == HoleTypes.Oversize;
                        return true;
                    }
                case 35:
                    // The same single-column rule applies to the support-side horizontal spacing.
                    return SupportPlateBoltsNcol > 1;
                case 40:
                    {
                        // The support-side slot directions (IDs 40 and 42) follow the same
                        // ShortSlot-or-Oversize rule.
                        if (SupportPlateBoltsBoltHT != HoleTypes.ShortSlot)
                            return SupportPlateBoltsBoltHT == HoleTypes.Oversize;
                        return true;
                    }
                case 42:
                    {
                        if (SupSidePlateBoltHT != HoleTypes.ShortSlot)
                            return SupSidePlateBoltHT == HoleTypes.Oversize;
                        return true;
                    }
                default:
                    return base.IsActive(ID);
            }
        }
        /// <inheritdoc />
        public override bool EqualData(CDFConnection Other)
        {
            // Compares only the inputs that are active on this instance, and any other type,
            // including null, returns false. IsActive is evaluated against this object's values,
            // not the other's. If this connection has single angles, a differing Clearance is
            // ignored even when the other uses double angles.
            if (!(Other is CAngleBCW))
                return false;
            CAngleBCW castOther = Other as CAngleBCW;
            if (IsActive(2) && castOther.ShearedEdges != ShearedEdges)
                return false;
            // Names compare case-insensitively, so section names differing only by case count as
            // equal.
            if (IsActive(3) && !castOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(4) && !castOther.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            // Angles and sliding coefficients compare within MathEx.ZERO instead of exactly.
            if (IsActive(5) && Math.Abs(castOther.SkewAngle - SkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive(6) && Math.Abs(castOther.SlopeAngle - SlopeAngle) > MathEx.ZERO)
                return false;
            // Quantities compare with the != operator of Quantity.
            if (IsActive(7) && castOther.ConnEccHrz != ConnEccHrz)
                return false;
            if (IsActive(8) && castOther.Setback != Setback)
                return false;
            if (IsActive(9) && !castOther.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(10) && !castOther.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            // ColumnEnd is skipped when this connection's support is not an I-section.
            if (IsActive(11) && castOther.ColumnEnd != ColumnEnd)
                return false;
            if (IsActive(12) && !castOther.Angle.Equals(Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(13) && !castOther.CangleMaterial.Equals(CangleMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(14) && castOther.ShortSideOnBeam != ShortSideOnBeam)
                return false;
            if (IsActive(15) && castOther.Double != Double)
                return false;
            if (IsActive(16) && castOther.Clearance != Clearance)
                return false;
            if (IsActive(17) && castOther.PosC != PosC)
                return false;
            // DistTopEdge is compared only when this connection is placed at the top.
            if (IsActive(18) && castOther.DistTopEdge != DistTopEdge)
                return false;
            if (IsActive(19) && !castOther.BeamPlateBoltsBolt.Equals(BeamPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(20) && Math.Abs(castOther.BeamPlateBoltSlidingCoe - BeamPlateBoltSlidingCoe) > MathEx.ZERO)
                return false;
            if (IsActive(21) && castOther.BeamPlateBoltsNcol != BeamPlateBoltsNcol)
                return false;
            if (IsActive(22) && castOther.BeamPlateBoltsNrow != BeamPlateBoltsNrow)
                return false;
            // Horizontal spacing counts only when this side has more than one column.
            if (IsActive(23) && castOther.BeamPlateBoltsSpaH != BeamPlateBoltsSpaH)
                return false;
            if (IsActive(24) && castOther.BeamPlateBoltsSpaV != BeamPlateBoltsSpaV)
                return false;
            if (IsActive(25) && castOther.BeamSidePlateLev != BeamSidePlateLev)
                return false;
            if (IsActive(26) && castOther.BeamSidePlateLeh != BeamSidePlateLeh)
                return false;
            if (IsActive(27) && castOther.BeamPlateBoltsBoltHT != BeamPlateBoltsBoltHT)
                return false;
            if (IsActive(28) && castOther.BeamPlateBoltsBoltVertSlot != BeamPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(29) && castOther.BeamSidePlateBoltHT != BeamSidePlateBoltHT)
                return false;
            if (IsActive(30) && castOther.BeamSidePlateBoltVertSlot != BeamSidePlateBoltVertSlot)
                return false;
            if (IsActive(31) && !castOther.SupportPlateBoltsBolt.Equals(SupportPlateBoltsBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive(32) && Math.Abs(castOther.SupportPlateBoltSlidingCoe - SupportPlateBoltSlidingCoe) > MathEx.ZERO)
                return false;
            if (IsActive(33) && castOther.SupportPlateBoltsNcol != SupportPlateBoltsNcol)
                return false;
            if (IsActive(34) && castOther.SupportPlateBoltsNrow != SupportPlateBoltsNrow)
                return false;
            if (IsActive(35) && castOther.SupportPlateBoltsSpaH != SupportPlateBoltsSpaH)
                return false;
            if (IsActive(36) && castOther.SupportPlateBoltsSpaV != SupportPlateBoltsSpaV)
                return false;
            if (IsActive(37) && castOther.SupSidePlateLev != SupSidePlateLev)
                return false;
            if (IsActive(38) && castOther.SupSidePlateLeh != SupSidePlateLeh)
                return false;
            if (IsActive(39) && castOther.SupportPlateBoltsBoltHT != SupportPlateBoltsBoltHT)
                return false;
            if (IsActive(40) && castOther.SupportPlateBoltsBoltVertSlot != SupportPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(41) && castOther.SupSidePlateBoltHT != SupSidePlateBoltHT)
                return false;
            if (IsActive(42) && castOther.SupSidePlateBoltVertSlot != SupSidePlateBoltVertSlot)
                return false;
            // All active inputs matched.
            return true;
        }
        /// <inheritdoc />
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Pushes every input into the design joint. Unlike AcquireData, it ignores IsActive.
            // The joint must be a ClipAngleJoint because it is used without a null check. The
            // design parameters are optional: when they are not DesignParametersGB, the
            // sheared-edges, column-end and sliding-coefficient values are not passed on.
            var typedJoint = Joint as ClipAngleJoint;
            var typedDesignParameters = DesignParameters as DesignParametersGB;
            // Names are resolved to database objects here; HasError reports a name whose lookup
            // returns null as code 41.
            typedJoint.SupportSection = mDatabase.Sections[SupportSection];
            // Both legs of the angle are set as bolted; this class offers no other connection
            // type.
            typedJoint.BeamConnectionType = ConnectionTypes.Bolted;
            typedJoint.SupportConnectionType = ConnectionTypes.Bolted;
            typedJoint.ShortSideOnBeam = ShortSideOnBeam;
            typedJoint.SupportPositionType = JointType.BeamToColumnFlange;
            // The beam section, beam material, support material, angle section and angle material
            // are resolved the same way.
            typedJoint.BeamSection = mDatabase.Sections[BeamSection];
            typedJoint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            typedJoint.SkewAngle = SkewAngle;
            typedJoint.SlopeAngle = SlopeAngle;
            typedJoint.HorizontalEccentricity = ConnEccHrz.ToDouble();
            typedJoint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            typedJoint.Setback = Setback.ToDouble();
            // Design-parameter values are set only when the parameters object is present, each
            // under its own null check.
            if(typedDesignParameters != null)
                typedDesignParameters.ShearedEdges = ShearedEdges;
            if (typedDesignParameters != null)
                typedDesignParameters.IsColumnEnd = ColumnEnd;
            // ColumnEnd goes to the joint as well as to the design parameters.
            typedJoint.IsColumnEnd = ColumnEnd;
            // The joint's Section and Material receive the angle's own section and material, not
            // the beam's.
            typedJoint.Section = mDatabase.Sections[Angle];
            typedJoint.DoubleAngle = Double;
            typedJoint.Clearance = Clearance.ToDouble();
            typedJoint.Material = mDatabase.Materials[CangleMaterial];
            typedJoint.PosOfConnection = PosC;
            typedJoint.DistTopEdge = DistTopEdge.ToDouble();
            // Beam-side bolt inputs map to the joint's AngleBeam members. The BeamPlate hole type
            // and slot go to BeamHoleType and BeamVertSlot, and the BeamSidePlate ones to
            // AngleBeamHoleType and AngleBeamVertSlot.
            typedJoint.AngleBeamNcol = BeamPlateBoltsNcol;
            typedJoint.AngleBeamNrow = BeamPlateBoltsNrow;
            typedJoint.AngleBeamSpaH = BeamPlateBoltsSpaH.ToDouble();
            typedJoint.AngleBeamSpaV = BeamPlateBoltsSpaV.ToDouble();
            typedJoint.AngleBeamLeV = BeamSidePlateLev.ToDouble();
            typedJoint.AngleBeamLeH = BeamSidePlateLeh.ToDouble();
            typedJoint.BoltsBeam = mDatabase.Bolts[BeamPlateBoltsBolt];
            if(typedDesignParameters != null)
                typedDesignParameters.BeamPlateBoltSlidingCoe = BeamPlateBoltSlidingCoe;
            typedJoint.BeamHoleType = BeamPlateBoltsBoltHT;
            typedJoint.BeamVertSlot = BeamPlateBoltsBoltVertSlot;
            typedJoint.AngleBeamHoleType = BeamSidePlateBoltHT;
            typedJoint.AngleBeamVertSlot = BeamSidePlateBoltVertSlot;
            // Support-side inputs map the same way onto the AngleSupport, SupportHoleType,
            // SupportVertSlot, AngleSupportHoleType and AngleSupportVertSlot members.
            typedJoint.AngleSupportNcol = SupportPlateBoltsNcol;
            typedJoint.AngleSupportNrow = SupportPlateBoltsNrow;
            typedJoint.AngleSupportSpaH = SupportPlateBoltsSpaH.ToDouble();
            typedJoint.AngleSupportSpaV = SupportPlateBoltsSpaV.ToDouble();
            typedJoint.AngleSupportLeV = SupSidePlateLev.ToDouble();
            typedJoint.AngleSupportLeH = SupSidePlateLeh.ToDouble();
            typedJoint.BoltsSupport = mDatabase.Bolts[SupportPlateBoltsBolt];
            if(typedDesignParameters != null)
                typedDesignParameters.SupportPlateBoltSlidingCoe = SupportPlateBoltSlidingCoe;
            typedJoint.SupportHoleType = SupportPlateBoltsBoltHT;
            typedJoint.SupportVertSlot = SupportPlateBoltsBoltVertSlot;
            typedJoint.AngleSupportHoleType = SupSidePlateBoltHT;
            typedJoint.AngleSupportVertSlot = SupSidePlateBoltVertSlot;
            // UpdateData runs last, so the joint recomputes from the complete set of values just
            // assigned.
            typedJoint.UpdateData();
        }
        /// <inheritdoc />
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            // Copies results back from the design joint, but only for active IDs, and for named
            // objects only when the joint holds a non-null one. Order matters because each
            // IsActive check sees values already read. The column count (21) is read before the
            // horizontal spacing (23), so if the joint raises Ncol from 1 to 2, SpaH is read back
            // in the same pass. Sheared edges, ColumnEnd and the sliding coefficients are not read
            // back.
            var typedJoint = Joint as ClipAngleJoint;
            // A null joint object leaves the stored name unchanged.
            if (IsActive(3) && typedJoint.BeamSection != null)
                BeamSection = typedJoint.BeamSection.Name;
            if (IsActive(4) && typedJoint.BeamMaterial != null)
                BeamPlateMaterial = typedJoint.BeamMaterial.Name;
            if (IsActive(5))
                SkewAngle = typedJoint.SkewAngle;
            if (IsActive(6))
                SlopeAngle = typedJoint.SlopeAngle;
            if (IsActive(7))
                ConnEccHrz = Quantity.FromSample(typedJoint.HorizontalEccentricity, ConnEccHrz);
            if (IsActive(8))
                Setback = Quantity.FromSample(typedJoint.Setback, Setback);
            if (IsActive(9) && typedJoint.SupportSection != null)
                SupportSection = typedJoint.SupportSection.Name;
            if (IsActive(10) && typedJoint.SupportMaterial != null)
                SupportPlateMaterial = typedJoint.SupportMaterial.Name;
            if (IsActive(12) && typedJoint.Section != null)
                Angle = typedJoint.Section.Name;
            if (IsActive(13) && typedJoint.Material != null)
                CangleMaterial = typedJoint.Material.Name;
            if (IsActive(14))
                ShortSideOnBeam = typedJoint.ShortSideOnBeam;
            // Double is read before Clearance (16), and PosC before DistTopEdge (18), so their
            // activity follows the acquired values.
            if (IsActive(15))
                Double = typedJoint.DoubleAngle;
            if (IsActive(16))
                Clearance = Quantity.FromSample(typedJoint.Clearance, Clearance);
            if (IsActive(17))
                PosC = typedJoint.PosOfConnection;
            if (IsActive(18))
                DistTopEdge = Quantity.FromSample(typedJoint.DistTopEdge, DistTopEdge);
            // The beam-side bolt name is taken from BoltsBeam only when that object is present.
            if (IsActive(19) && typedJoint.BoltsBeam != null)
                BeamPlateBoltsBolt = typedJoint.BoltsBeam.Name;
            if (IsActive(21))
                BeamPlateBoltsNcol = typedJoint.AngleBeamNcol;
            if (IsActive(22))
                BeamPlateBoltsNrow = typedJoint.AngleBeamNrow;
            if (IsActive(23))
                BeamPlateBoltsSpaH = Quantity.FromSample(typedJoint.AngleBeamSpaH, BeamPlateBoltsSpaH);
            if (IsActive(24))
                BeamPlateBoltsSpaV = Quantity.FromSample(typedJoint.AngleBeamSpaV, BeamPlateBoltsSpaV);
            if (IsActive(25))
                BeamSidePlateLev = Quantity.FromSample(typedJoint.AngleBeamLeV, BeamSidePlateLev);
            if (IsActive(26))
                BeamSidePlateLeh = Quantity.FromSample(typedJoint.AngleBeamLeH, BeamSidePlateLeh);
            // Hole types are read before the slot directions whose activity depends on them.
            if (IsActive(27))
                BeamPlateBoltsBoltHT = typedJoint.BeamHoleType;
            if (IsActive(28))
                BeamPlateBoltsBoltVertSlot = typedJoint.BeamVertSlot;
            if (IsActive(29))
                BeamSidePlateBoltHT = typedJoint.AngleBeamHoleType;
            if (IsActive(30))
                BeamSidePlateBoltVertSlot = typedJoint.AngleBeamVertSlot;
            if (IsActive(31) && typedJoint.BoltsSupport != null)
                SupportPlateBoltsBolt = typedJoint.BoltsSupport.Name;
            if (IsActive(33))
                SupportPlateBoltsNcol = typedJoint.AngleSupportNcol;
            if (IsActive(34))
                SupportPlateBoltsNrow = typedJoint.AngleSupportNrow;
            if (IsActive(35))
                SupportPlateBoltsSpaH = Quantity.FromSample(typedJoint.AngleSupportSpaH, SupportPlateBoltsSpaH);
            if (IsActive(36))
                SupportPlateBoltsSpaV = Quantity.FromSample(typedJoint.AngleSupportSpaV, SupportPlateBoltsSpaV);
            if (IsActive(37))
                SupSidePlateLev = Quantity.FromSample(typedJoint.AngleSupportLeV, SupSidePlateLev);
            if (IsActive(38))
                SupSidePlateLeh = Quantity.FromSample(typedJoint.AngleSupportLeH, SupSidePlateLeh);
            if (IsActive(39))
                SupportPlateBoltsBoltHT = typedJoint.SupportHoleType;
            if (IsActive(40))
                SupportPlateBoltsBoltVertSlot = typedJoint.SupportVertSlot;
            if (IsActive(41))
                SupSidePlateBoltHT = typedJoint.AngleSupportHoleType;
            if (IsActive(42))
                SupSidePlateBoltVertSlot = typedJoint.AngleSupportVertSlot;
        }
        /// <inheritdoc />
        public override void ResetToDefaults()
        {
            // Restores the defaults through AssignDefaultVariablesValue, which calls
            // base.ResetToDefaults itself.
            AssignDefaultVariablesValue();
        }
        /// <inheritdoc />
        public override void Save(IData Data)
        {
            // Writes the base data, then Loads under the key "Loads", then each input under a key
            // equal to its property name. Enums are stored as int and quantities through
            // QuantityRepositoryTools. Renaming a key or reordering enum members therefore changes
            // what previously saved data loads as.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEccHrz", ConnEccHrz);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("Angle", Angle);
            Data.Write("CangleMaterial", CangleMaterial);
            Data.Write("ShortSideOnBeam", ShortSideOnBeam);
            Data.Write("Double", Double);
            QuantityRepositoryTools.Write(Data, "Clearance", Clearance);
            // PosC is stored as its integer value.
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopEdge", DistTopEdge);
            Data.Write("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            Data.Write("BeamPlateBoltSlidingCoe", BeamPlateBoltSlidingCoe);
            Data.Write("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            Data.Write("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLev", BeamSidePlateLev);
            QuantityRepositoryTools.Write(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            Data.Write("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            Data.Write("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            Data.Write("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            Data.Write("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            Data.Write("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            Data.Write("SupportPlateBoltSlidingCoe", SupportPlateBoltSlidingCoe);
            Data.Write("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
            Data.Write("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
            QuantityRepositoryTools.Write(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLev", SupSidePlateLev);
            QuantityRepositoryTools.Write(Data, "SupSidePlateLeh", SupSidePlateLeh);
            Data.Write("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            Data.Write("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            Data.Write("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            Data.Write("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
        }
        /// <inheritdoc />
        public override void Load(IData Data)
        {
            // Reads back with the same keys Save uses. Each read passes the current value as the
            // fallback, so a key missing from the data leaves that input at its current value,
            // which is the default after construction.
            base.Load(Data);
            // Loads is read right after the base data, in the same order as Save.
            Loads.ReadFromRepository(Data, "Loads");
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEccHrz = QuantityRepositoryTools.Read(Data, "ConnEccHrz", ConnEccHrz);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            Angle = Data.Read("Angle", Angle);
            CangleMaterial = Data.Read("CangleMaterial", CangleMaterial);
            ShortSideOnBeam = Data.Read("ShortSideOnBeam", ShortSideOnBeam);
            Double = Data.Read("Double", Double);
            Clearance = QuantityRepositoryTools.Read(Data, "Clearance", Clearance);
            // The stored integer is cast straight back to ConnectionPosition.
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopEdge = QuantityRepositoryTools.Read(Data, "DistTopEdge", DistTopEdge);
            BeamPlateBoltsBolt = Data.Read("BeamPlateBoltsBolt", BeamPlateBoltsBolt);
            BeamPlateBoltSlidingCoe = Data.Read("BeamPlateBoltSlidingCoe", BeamPlateBoltSlidingCoe);
            BeamPlateBoltsNcol = Data.Read("BeamPlateBoltsNcol", BeamPlateBoltsNcol);
            BeamPlateBoltsNrow = Data.Read("BeamPlateBoltsNrow", BeamPlateBoltsNrow);
            BeamPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaH", BeamPlateBoltsSpaH);
            BeamPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "BeamPlateBoltsSpaV", BeamPlateBoltsSpaV);
            BeamSidePlateLev = QuantityRepositoryTools.Read(Data, "BeamSidePlateLev", BeamSidePlateLev);
            BeamSidePlateLeh = QuantityRepositoryTools.Read(Data, "BeamSidePlateLeh", BeamSidePlateLeh);
            BeamPlateBoltsBoltHT = (HoleTypes)Data.Read("BeamPlateBoltsBoltHT", (int)BeamPlateBoltsBoltHT);
            BeamPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsBoltVertSlot", (int)BeamPlateBoltsBoltVertSlot);
            BeamSidePlateBoltHT = (HoleTypes)Data.Read("BeamSidePlateBoltHT", (int)BeamSidePlateBoltHT);
            BeamSidePlateBoltVertSlot = (SlotDirection)Data.Read("BeamSidePlateBoltVertSlot", (int)BeamSidePlateBoltVertSlot);
            SupportPlateBoltsBolt = Data.Read("SupportPlateBoltsBolt", SupportPlateBoltsBolt);
            SupportPlateBoltSlidingCoe = Data.Read("SupportPlateBoltSlidingCoe", SupportPlateBoltSlidingCoe);
            SupportPlateBoltsNcol = Data.Read("SupportPlateBoltsNcol", SupportPlateBoltsNcol);
            SupportPlateBoltsNrow = Data.Read("SupportPlateBoltsNrow", SupportPlateBoltsNrow);
            SupportPlateBoltsSpaH = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaH", SupportPlateBoltsSpaH);
            SupportPlateBoltsSpaV = QuantityRepositoryTools.Read(Data, "SupportPlateBoltsSpaV", SupportPlateBoltsSpaV);
            SupSidePlateLev = QuantityRepositoryTools.Read(Data, "SupSidePlateLev", SupSidePlateLev);
            SupSidePlateLeh = QuantityRepositoryTools.Read(Data, "SupSidePlateLeh", SupSidePlateLeh);
            SupportPlateBoltsBoltHT = (HoleTypes)Data.Read("SupportPlateBoltsBoltHT", (int)SupportPlateBoltsBoltHT);
            SupportPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("SupportPlateBoltsBoltVertSlot", (int)SupportPlateBoltsBoltVertSlot);
            SupSidePlateBoltHT = (HoleTypes)Data.Read("SupSidePlateBoltHT", (int)SupSidePlateBoltHT);
            SupSidePlateBoltVertSlot = (SlotDirection)Data.Read("SupSidePlateBoltVertSlot", (int)SupSidePlateBoltVertSlot);
        }
        /// <inheritdoc />
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Returns an input's current value as an edition string for an external variable code.
            // Only location 0 is accepted; any other location, or a code without a case, throws
            // ArgumentException. A known code maps to an input ID and returns that ID with its
            // value only when the input is active; otherwise it falls through to an invalid
            // result.
            if (Location == 0)
            {
                switch (VariableName)
                {
                    // The external codes do not follow the internal IDs: code 15 maps to ID 3,
                    // code 12 to ID 5, and code 2 to ID 23.
                    case 15:
                        if (IsActive(3))
                            return new EditionVariableData(3, BeamSection);
                        break;
                    case 16:
                        if (IsActive(4))
                            return new EditionVariableData(4, BeamPlateMaterial);
                        break;
                    case 12:
                        if (IsActive(5))
                            return new EditionVariableData(5, SkewAngle.ToSmartString(DataType.Angle));
                        break;
                    case 13:
                        if (IsActive(6))
                            return new EditionVariableData(6, SlopeAngle.ToSmartString(DataType.Angle));
                        break;
                    case 86:
                        if (IsActive(7))
                            return new EditionVariableData(7, ConnEccHrz.ToUnitSystem().ToSmartString());
                        break;
                    case 14:
                        if (IsActive(8))
                            return new EditionVariableData(8, Setback.ToUnitSystem().ToSmartString());
                        break;
                    case 35:
                        if (IsActive(9))
                            return new EditionVariableData(9, SupportSection);
                        break;
                    case 36:
                        if (IsActive(10))
                            return new EditionVariableData(10, SupportPlateMaterial);
                        break;
                    case 53:
                        if (IsActive(12))
                            return new EditionVariableData(12, Angle);
                        break;
                    case 54:
                        if (IsActive(13))
                            return new EditionVariableData(13, CangleMaterial);
                        break;
                    case 6:
                        if (IsActive(19))
                            return new EditionVariableData(19, BeamPlateBoltsBolt);
                        break;
                    case 2:
                        // With the default single bolt column this input is inactive, so code 2
                        // returns the invalid result rather than the spacing.
                        if (IsActive(23))
                            return new EditionVariableData(23, BeamPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        break;
                    case 1:
                        if (IsActive(24))
                            return new EditionVariableData(24, BeamPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive(25))
                            return new EditionVariableData(25, BeamSidePlateLev.ToUnitSystem().ToSmartString());
                        break;
                    case 5:
                        if (IsActive(26))
                            return new EditionVariableData(26, BeamSidePlateLeh.ToUnitSystem().ToSmartString());
                        break;
                    case 7:
                        if (IsActive(27))
                            return new EditionVariableData(27, BeamPlateBoltsBoltHT.Description());
                        break;
                    case 8:
                        if (IsActive(28))
                            return new EditionVariableData(28, BeamPlateBoltsBoltVertSlot.Description());
                        break;
                    case 9:
                        if (IsActive(29))
                            return new EditionVariableData(29, BeamSidePlateBoltHT.Description());
                        break;
                    case 10:
                        if (IsActive(30))
                            return new EditionVariableData(30, BeamSidePlateBoltVertSlot.Description());
                        break;
                    case 30:
                        // Codes 30, 26, 25 and 28 to 34 map onto the support-side IDs 31 and 35 to
                        // 42. IDs such as 2, 11, 14 to 18, 20 to 22 and 32 to 34 have no code here
                        // and are never returned.
                        if (IsActive(31))
                            return new EditionVariableData(31, SupportPlateBoltsBolt);
                        break;
                    case 26:
                        if (IsActive(35))
                            return new EditionVariableData(35, SupportPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                        break;
                    case 25:
                        if (IsActive(36))
                            return new EditionVariableData(36, SupportPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 28:
                        if (IsActive(37))
                            return new EditionVariableData(37, SupSidePlateLev.ToUnitSystem().ToSmartString());
                        break;
                    case 29:
                        if (IsActive(38))
                            return new EditionVariableData(38, SupSidePlateLeh.ToUnitSystem().ToSmartString());
                        break;
                    case 31:
                        if (IsActive(39))
                            return new EditionVariableData(39, SupportPlateBoltsBoltHT.Description());
                        break;
                    case 32:
                        if (IsActive(40))
                            return new EditionVariableData(40, SupportPlateBoltsBoltVertSlot.Description());
                        break;
                    case 33:
                        if (IsActive(41))
                            return new EditionVariableData(41, SupSidePlateBoltHT.Description());
                        break;
                    case 34:
                        if (IsActive(42))
                            return new EditionVariableData(42, SupSidePlateBoltVertSlot.Description());
                        break;
                    default:
                        // An unrecognised code at location 0 throws.
                        throw new ArgumentException();
                }
            }
            else
                throw new ArgumentException();
            // Reached only when a known code's input is inactive.
            return EditionVariableData.CreateAsInvalid();
        }
        /// <inheritdoc />
        public override void AssignModelData(
          object ModelJoint,
          object ModelDesignParameters,
          IModelTableConversors Conversors)
        {
            // Fills inputs from the model joint, which must implement IModelJointBeamColumnWeb.
            // Beam values are taken only when a beam is present, and column values only when a
            // column is present; otherwise the current values stay.
            var modelJoint = ModelJoint as IModelJointBeamColumnWeb;
            if (modelJoint.Beam != null)
                BeamSection = modelJoint.Beam.Section;
            if (modelJoint.Beam != null)
                BeamPlateMaterial = modelJoint.Beam.Material;
            if (modelJoint.Beam != null)
                SkewAngle = modelJoint.Beam.SkewAngle;
            if (modelJoint.Beam != null)
                SlopeAngle = modelJoint.Beam.SlopeAngle;
            // The beam's setback is wrapped as a Quantity, with the current Setback as the sample.
            if (modelJoint.Beam != null)
                Setback = Quantity.FromSample(modelJoint.Beam.SetBack, Setback);
            if (modelJoint.Column != null)
                SupportSection = modelJoint.Column.Section;
            if (modelJoint.Column != null)
                SupportPlateMaterial = modelJoint.Column.Material;
            // A column flagged IsTop sets ColumnEnd.
            if (modelJoint.Column != null)
                ColumnEnd = modelJoint.Column.IsTop;
        }
        /// <inheritdoc />
        public bool CnxClipAngleColWebBolt_Visible()
        {
            // True for an I-section support, matching the rule IsActive uses for ColumnEnd.
            return MatchesShape(SupportSection, SectionShapes.IBeam);
        }
        /// <inheritdoc />
        public bool CnxClipAngleColFlangeBoltHSS_Visible()
        {
            // True for a rectangular support, the other shape HasError allows for the support.
            return MatchesShape(SupportSection, SectionShapes.Rectangular);
        }
        /// <inheritdoc />
        public bool CnxClipAngleSupBoltDoub_Visible()
        {
            // The double and single visibility methods return opposite values, so exactly one of
            // them is true.
            return Double;
        }
        /// <inheritdoc />
        public bool CnxClipAngleSupBoltSing_Visible()
        {
            return !Double;
        }
        /// <inheritdoc />
        public bool DistTopEdge_Visible()
        {
            // Same condition as IsActive(18).
            return PosC == ConnectionPosition.Top;
        }
        /// <inheritdoc />
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Lists the reasons a model joint cannot take this connection: 11 for non-prismatic
            // members and 13 for members without symmetric flanges. Both checks run, so a joint
            // failing both reports 11 and 13. The result is true only when the list is empty.
            var castModelJoint = ModelJoint as IModelJointBeamColumnWeb;
            var designParameters = ModelJoint.DesignParameters;
            var errors = new List<int>();
            if (!castModelJoint.AreMembersPrismatic)
                errors.Add(11);
            if (!castModelJoint.AreSymmetricFlangesMembers)
                errors.Add(13);
            Errors = errors.ToArray();
            return errors.Count == 0;
        }
        #endregion
        #region Properties
        /// <inheritdoc />
        [Descriptor]
        public LoadsV2Ax Loads { get; private set; }
        /// <inheritdoc />
        [Descriptor]
        public bool ShearedEdges { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public string BeamSection { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public double SkewAngle { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public double SlopeAngle { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public Quantity ConnEccHrz { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public Quantity Setback { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public string SupportSection { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public string SupportPlateMaterial { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public bool ColumnEnd { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public string Angle { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public string CangleMaterial { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public bool ShortSideOnBeam { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public bool Double { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public Quantity Clearance { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public ConnectionPosition PosC { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public Quantity DistTopEdge { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public string BeamPlateBoltsBolt { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public double BeamPlateBoltSlidingCoe { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public int BeamPlateBoltsNcol { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public int BeamPlateBoltsNrow { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public Quantity BeamPlateBoltsSpaH { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public Quantity BeamPlateBoltsSpaV { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public Quantity BeamSidePlateLev { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public Quantity BeamSidePlateLeh { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public HoleTypes BeamPlateBoltsBoltHT { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public HoleTypes BeamSidePlateBoltHT { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public SlotDirection BeamSidePlateBoltVertSlot { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public string SupportPlateBoltsBolt { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public double SupportPlateBoltSlidingCoe { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public int SupportPlateBoltsNcol { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public int SupportPlateBoltsNrow { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public Quantity SupportPlateBoltsSpaH { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public Quantity SupportPlateBoltsSpaV { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public Quantity SupSidePlateLev { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public Quantity SupSidePlateLeh { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public HoleTypes SupportPlateBoltsBoltHT { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public HoleTypes SupSidePlateBoltHT { get; set; }
        /// <inheritdoc />
        [Descriptor]
        public SlotDirection SupSidePlateBoltVertSlot { get; set; }
        #endregion
    }
}
