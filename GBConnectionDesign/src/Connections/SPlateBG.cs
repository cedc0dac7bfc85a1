/*
 * Holds the inputs for a single-plate shear connection where a beam frames into a girder. It sets
 * defaults from the connection database, validates each input and decides which ones apply,
 * compares two instances, saves and loads the values, and moves them to and from a
 * SinglePlateJoint and a model joint. Inputs are addressed by integer IDs 1 to 34. IsActive(ID) is
 * the shared gate: EqualData, AcquireData and ObtainEditionVariableData skip any ID it reports
 * inactive. AssingData pushes every value into the joint and then calls UpdateData, and
 * AcquireData reads active values back. The constructor must set mDatabase before any default is
 * assigned, because the defaults are database entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using General.DataRepository;
using General.Core;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using System.Runtime.InteropServices;
using Bentley.Structural.Units;
using MathExtensions;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Registered as a shear, beam-to-girder, single-plate connection. Each descriptor property
    /// below matches one variable ID in VariableName, HasError, IsActive and EqualData, from
    /// HoleDef (2) through WeldSize (34). Names of sections, materials, bolts and welds are kept as
    /// strings and resolved through mDatabase only when they are validated or handed to the joint.
    /// </summary>
    [GBConnection("Shear", "BeamToGirder", "Single plate")]
    [ConnectionDesignFramework.Registry.ConnectionAttribute("Bentley.GB.SPlateBG", "SP", "SPlateBG.html", "{E9D22ABE-29F1-4E70-ADC3-B9AD94E5864A}")]
    [ConnectionDesignFramework.Registry.ModelAttribute(typeof(IModelJointGirderBeam), typeof(IModelJointDesignSupportBeamMomentGB))]
    [DesignAttribute(typeof(SinglePlateJoint), typeof(DesignParametersGB))]
    public class SPlateBG : SteelConnection, ISPlateBG
    {
        /// <summary>
        /// Created once in the constructor, after the defaults. ResetToDefaults therefore leaves it
        /// untouched, while CopyDataTo, Save and Load carry it along separately from the other
        /// inputs.
        /// </summary>
        [Descriptor]
        public LoadsV2Ax Loads { get; private set; }

        /// <summary>
        /// This value and ShearedEdges go to DesignParametersGB in AssingData, not to the joint,
        /// and AcquireData never reads them back.
        /// </summary>
        [Descriptor]
        public bool HoleDef { get; set; }

        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// Variable 4; it is active only while SkewAngle differs from zero by more than
        /// MathEx.ZERO, so at zero skew EqualData ignores it and AcquireData leaves it unchanged.
        /// </summary>
        [Descriptor]
        public bool beveled { get; set; }

        [Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        [Descriptor]
        public Quantity Setback { get; set; }

        /// <summary>
        /// Variable 8; it is active only when SinglePlateType is Extended, so for a Continuous
        /// plate it is neither compared nor read back from the joint.
        /// </summary>
        [Descriptor]
        public bool IsBeamEndInsideSupport { get; set; }

        [Descriptor]
        public GirderBeamAlignment centered { get; set; }

        /// <summary>
        /// A plain double rather than a Quantity. HasError(10) requires its magnitude to stay below
        /// 60 plus MathEx.ZERO, and EqualData compares it with that same tolerance.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }

        [Descriptor]
        public double SlopeAngle { get; set; }

        [Descriptor]
        public Quantity ConnEcc { get; set; }

        [Descriptor]
        public string SupportSection { get; set; }

        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// Variable 15; it is active only when the magnitude of SlopeAngle is below 1 and the
        /// support section has an I-beam shape.
        /// </summary>
        [Descriptor]
        public SinglePlateTypes SinglePlateType { get; set; }

        [Descriptor]
        public Quantity plateTp { get; set; }

        [Descriptor]
        public string PlateMaterial { get; set; }

        [Descriptor]
        public ConnectionPosition PosC { get; set; }

        /// <summary>
        /// Variable 19; it is active only when PosC is Top, so with the default CenterLocated
        /// position this value is ignored when comparing and when reading back.
        /// </summary>
        [Descriptor]
        public Quantity DistTopPlateEdge { get; set; }

        [Descriptor]
        public string Bolt { get; set; }

        /// <summary>
        /// HasError(21) rejects anything up to 1, so at least two rows are required; the default is
        /// 2.
        /// </summary>
        [Descriptor]
        public int Nrow { get; set; }

        /// <summary>
        /// Variable 22 is always inactive. EqualData never compares it and AcquireData never reads
        /// it back, yet Save, Load, CopyDataTo and AssingData still carry it, and HasError(22)
        /// still requires at least 1.
        /// </summary>
        [Descriptor]
        public int Ncol { get; set; }

        [Descriptor]
        public Quantity SpaH { get; set; }

        [Descriptor]
        public Quantity SpaV { get; set; }

        [Descriptor]
        public Quantity Lev { get; set; }

        [Descriptor]
        public Quantity Leh { get; set; }

        /// <summary>
        /// Passed to the joint as DistanceBoltLineWeldLine; HasError(27) requires it to be
        /// positive.
        /// </summary>
        [Descriptor]
        public Quantity A { get; set; }

        [Descriptor]
        public Quantity DistXCgP { get; set; }

        [Descriptor]
        public HoleTypes PlateBoltsHT { get; set; }

        /// <summary>
        /// Variable 30; it is active only when PlateBoltsHT is ShortSlot or LongSlot.
        /// BeamPlateBoltsVertSlot (32) follows BeamPlateBoltsHT the same way.
        /// </summary>
        [Descriptor]
        public SlotDirection PlateBoltsVertSlot { get; set; }

        [Descriptor]
        public HoleTypes BeamPlateBoltsHT { get; set; }

        [Descriptor]
        public SlotDirection BeamPlateBoltsVertSlot { get; set; }

        [Descriptor]
        public string Weld { get; set; }

        [Descriptor]
        public Quantity WeldSize { get; set; }

        /// <summary>
        /// Set once in the constructor. It supplies default names, backs the existence checks in
        /// HasError, and turns stored names into section, material, bolt and weld objects in
        /// AssingData.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Copies the load table into the target's existing Loads object, so the target's Loads
        /// must already exist, as the constructor ensures.
        /// </summary>
        private void CopySpreadsheetsTo(ISPlateBG Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Restores every descriptor except Loads. It reads mDatabase, so it can run only after the
        /// constructor has stored the database.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // A non-virtual call to the base reset. The override ResetToDefaults calls this
            // method, so calling base here avoids looping back into it.
            base.ResetToDefaults();
            HoleDef = true;
            ShearedEdges = true;
            beveled = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            Setback = Quantity.ParsePersistenceString("10 mm");
            IsBeamEndInsideSupport = true;
            centered = GirderBeamAlignment.UpperAligned;
            SkewAngle = 0;
            SlopeAngle = 0;
            ConnEcc = Quantity.ParsePersistenceString("0 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SinglePlateType = SinglePlateTypes.Continuous;
            plateTp = Quantity.ParsePersistenceString("5 mm");
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            PosC = ConnectionPosition.CenterLocated;
            DistTopPlateEdge = Quantity.ParsePersistenceString("60 mm");
            Bolt = mDatabase.Bolts.Default.Name;
            Nrow = 2;
            Ncol = 1;
            SpaH = Quantity.ParsePersistenceString("140 mm");
            SpaV = Quantity.ParsePersistenceString("75 mm");
            Lev = Quantity.ParsePersistenceString("30 mm");
            Leh = Quantity.ParsePersistenceString("30 mm");
            A = Quantity.ParsePersistenceString("75 mm");
            DistXCgP = Quantity.ParsePersistenceString("0 mm");
            PlateBoltsHT = HoleTypes.Standard;
            PlateBoltsVertSlot = SlotDirection.Horizontal;
            BeamPlateBoltsHT = HoleTypes.Standard;
            BeamPlateBoltsVertSlot = SlotDirection.Horizontal;
            Weld = mDatabase.Welds.Default.Name;
            WeldSize = Quantity.ParsePersistenceString("4 mm");
        }
        #region Overridden methods
        /// <summary>
        /// VariableName gives labels to IDs 1 to 34. Any other ID, including 0, gets an empty
        /// string.
        /// </summary>
        protected override int GetDataCount()
        {
            return 35;
        }

        /// <summary>
        /// Turns a variable ID into its localized label. The IDs here are the same ones used by
        /// HasError, IsActive and EqualData.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return GBStrings.LABEL_RCL_0000000B;
                case 2:
                    return GBStrings.LABEL_RCL_000000D9;
                case 3:
                    return GBStrings.LABEL_RCL_0000004D;
                case 4:
                    return GBStrings.LABEL_RCL_00000149;
                case 5:
                    return GBStrings.LABEL_RCL_0000004E;
                case 6:
                    return GBStrings.LABEL_RCL_0000004F;
                case 7:
                    return GBStrings.LABEL_RCL_00000053;
                case 8:
                    return GBStrings.LABEL_RCL_00000153;
                case 9:
                    return GBStrings.LABEL_RCL_00000154;
                case 10:
                    return GBStrings.LABEL_RCL_00000050;
                case 11:
                    return GBStrings.LABEL_RCL_00000051;
                case 12:
                    return GBStrings.LABEL_RCL_00000052;
                case 13:
                    return GBStrings.LABEL_RCL_0000014F;
                case 14:
                    return GBStrings.LABEL_RCL_00000150;
                case 15:
                    return GBStrings.LABEL_RCL_00000155;
                case 16:
                    return GBStrings.LABEL_RCL_0000007C;
                case 17:
                    return GBStrings.LABEL_RCL_0000001F;
                case 18:
                    return GBStrings.LABEL_RCL_0000012E;
                case 19:
                    return GBStrings.LABEL_RCL_0000005C;
                case 20:
                    return GBStrings.LABEL_RCL_0000005D;
                case 21:
                    return GBStrings.LABEL_RCL_00000156;
                case 22:
                    return GBStrings.LABEL_RCL_0000014A;
                case 23:
                    return GBStrings.LABEL_RCL_00000061;
                case 24:
                    return GBStrings.LABEL_RCL_00000062;
                case 25:
                    return GBStrings.LABEL_RCL_00000063;
                case 26:
                    return GBStrings.LABEL_RCL_00000064;
                case 27:
                    return GBStrings.LABEL_RCL_0000014B;
                case 28:
                    return GBStrings.LABEL_RCL_0000014C;
                case 29:
                    return GBStrings.LABEL_RCL_000000CB;
                case 30:
                    return GBStrings.LABEL_RCL_000000CC;
                case 31:
                    return GBStrings.LABEL_RCL_00000065;
                case 32:
                    return GBStrings.LABEL_RCL_00000066;
                case 33:
                    return GBStrings.LABEL_RCL_00000157;
                case 34:
                    return GBStrings.LABEL_RCL_00000158;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for the given variable ID, or null when it passes. IDs not listed
        /// here, such as the enums and DistXCgP, are never flagged. Name-based inputs are checked
        /// in a fixed order: blank, then missing from the database, then wrong shape or invalid for
        /// this connection.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case 5:
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 40; //Null value
                    // A name that is not found in the database is caught here. If it slipped
                    // through, AssingData would hand the joint a null section.
                    if (mDatabase.Sections[BeamSection] == null)
                        return 41; //Database object not found
                    if (!base.MatchesShape(BeamSection, SectionShapes.IBeam))
                        return 22; //Invalid section
                    break;
                case 6:
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 40; //Null value
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 41; //Database object not found
                    if (!base.ValidMaterial(BeamPlateMaterial))
                        return 32; //Invalid material
                    break;
                case 7:
                    // The negated comparison also rejects NaN, since every comparison with NaN is
                    // false. Zero is allowed here, whereas the length checks below require a value
                    // strictly above 0.
                    if (!(Setback.ToDouble() >= 0))
                        return 26; //Invalid value
                    break;
                case 10:
                    // The bound is checked on the magnitude, so -59 and 59 both pass and -61
                    // returns 19. Adding MathEx.ZERO widens the limit by that tolerance.
                    if (!(Math.Abs(SkewAngle) < (60 + MathEx.ZERO)))
                        return 19;
                    break;
                case 11:
                    if (!(Math.Abs(SlopeAngle) < (45 + MathEx.ZERO)))
                        return 19;
                    break;
                case 13:
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 40; //Null value
                    if (mDatabase.Sections[SupportSection] == null)
                        return 41; //Database object not found
                    if (!base.MatchesShape(SupportSection, SectionShapes.IBeam))
                        return 22; //Invalid section
                    break;
                case 14:
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 40; //Null value
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 41; //Database object not found
                    if (!base.ValidMaterial(SupportPlateMaterial))
                        return 32; //Invalid material
                    break;
                case 16:
                    if (!(plateTp.ToDouble() > 0))
                        return 27; //Invalid value
                    break;
                case 17:
                    if (string.IsNullOrWhiteSpace(PlateMaterial))
                        return 40; //Null value
                    if (mDatabase.Materials[PlateMaterial] == null)
                        return 41; //Database object not found
                    if (!base.ValidMaterial(PlateMaterial))
                        return 32; //Invalid material
                    break;
                case 19:
                    if (!(DistTopPlateEdge.ToDouble() > 0))
                        return 27;
                    break;
                case 20:
                    if (string.IsNullOrWhiteSpace(Bolt))
                        return 40; //Null value
                    if (mDatabase.Bolts[Bolt] == null)
                        return 41; //Database object not found
                    if (!base.ValidBolt(Bolt))
                        return 34; //Invalid bolts
                    break;
                case 21:
                    // With Nrow = 1, 1 <= 1 holds and code 23 is returned; Nrow = 2 passes.
                    if (Nrow <= 1)
                        return 23; //Invalid value
                    break;
                case 22:
                    if (Ncol <= 0)
                        return 23; //Invalid value
                    break;
                case 23:
                    if (!(SpaH.ToDouble() > 0))
                        return 27; //Invalid value
                    break;
                case 24:
                    if (!(SpaV.ToDouble() > 0))
                        return 27; //Invalid value
                    break;
                case 25:
                    if (!(Lev.ToDouble() > 0))
                        return 27; //Invalid value
                    break;
                case 26:
                    if (!(Leh.ToDouble() > 0))
                        return 27; //Invalid value
                    break;
                case 27:
                    if (!(A.ToDouble() > 0))
                        return 27; //Invalid value
                    break;
                case 33:
                    if (string.IsNullOrWhiteSpace(Weld))
                        return 40; //Null value
                    if (mDatabase.Welds[Weld] == null)
                        return 41; //Database object not found
                    if (!base.ValidWelds(Weld))
                        return 33; //Invalid weld
                    break;
                case 34:
                    if (!(WeldSize.ToDouble() > 0))
                        return 27; //Invalid value
                    break;
            }
            return null;
        }
        #endregion Overridden methods

        #region Constructors
        /// <summary>
        /// Stores the database first, then assigns the defaults, which read from it, and creates
        /// Loads last.
        /// </summary>
        public SPlateBG(Guid ID, IConnectionDatabase Database) :
            base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsV2Ax("Loads");
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Copies the base data, every descriptor and the load table to Target. Values are copied
        /// whether or not IsActive reports them active.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            // Target must implement ISPlateBG; otherwise obj is null and the first assignment
            // throws.
            ISPlateBG obj = Target as ISPlateBG;

            obj.HoleDef = HoleDef;
            obj.ShearedEdges = ShearedEdges;
            obj.beveled = beveled;
            obj.BeamSection = BeamSection;
            obj.BeamPlateMaterial = BeamPlateMaterial;
            obj.Setback = Setback;
            obj.IsBeamEndInsideSupport = IsBeamEndInsideSupport;
            obj.centered = centered;
            obj.SkewAngle = SkewAngle;
            obj.SlopeAngle = SlopeAngle;
            obj.ConnEcc = ConnEcc;
            obj.SupportSection = SupportSection;
            obj.SupportPlateMaterial = SupportPlateMaterial;
            obj.SinglePlateType = SinglePlateType;
            obj.plateTp = plateTp;
            obj.PlateMaterial = PlateMaterial;
            obj.PosC = PosC;
            obj.DistTopPlateEdge = DistTopPlateEdge;
            obj.Bolt = Bolt;
            obj.Nrow = Nrow;
            obj.Ncol = Ncol;
            obj.SpaH = SpaH;
            obj.SpaV = SpaV;
            obj.Lev = Lev;
            obj.Leh = Leh;
            obj.A = A;
            obj.DistXCgP = DistXCgP;
            obj.PlateBoltsHT = PlateBoltsHT;
            obj.PlateBoltsVertSlot = PlateBoltsVertSlot;
            obj.BeamPlateBoltsHT = BeamPlateBoltsHT;
            obj.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
            obj.Weld = Weld;
            obj.WeldSize = WeldSize;

            // Loads is copied last and separately, because its private setter rules out a plain
            // assignment.
            CopySpreadsheetsTo(obj);
        }

        /// <summary>
        /// Decides which variable IDs apply in the current state. IDs with no case here fall
        /// through to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case 4:
                    // Skew is treated as non-zero only when it is farther from 0 than the
                    // MathEx.ZERO tolerance.
                    return Math.Abs(SkewAngle) > MathEx.ZERO;
                case 8:
                    return SinglePlateType == SinglePlateTypes.Extended;
                case 15:
                    // The slope limit of 1 is tighter than the limit of 45 that HasError(11)
                    // accepts, so a slope of 10 is valid but makes SinglePlateType inactive.
                    return Math.Abs(SlopeAngle) < 1 && base.MatchesShape(SupportSection, SectionShapes.IBeam);
                case 19:
                    return PosC == ConnectionPosition.Top;
                case 22:
                    // Always false, which keeps Ncol out of EqualData and AcquireData.
                    return false;
                case 30:
                    // Both comparisons are evaluated with the non-short-circuit |, which gives the
                    // same result as || for these bool operands.
                    return (PlateBoltsHT == HoleTypes.ShortSlot | PlateBoltsHT == HoleTypes.LongSlot);
                case 32:
                    return (BeamPlateBoltsHT == HoleTypes.ShortSlot | BeamPlateBoltsHT == HoleTypes.LongSlot);
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Returns true when Other is an SPlateBG whose active inputs match this one. Activity is
        /// judged from this instance's own values. For example, at zero skew two connections that
        /// differ only in beveled compare equal. Loads and the base data are not compared here.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            if (!(Other is SPlateBG))
                return false;

            SPlateBG obj = Other as SPlateBG;

            // ID 1 is not compared; checking starts at HoleDef.
            if (IsActive(2))
            { if (obj.HoleDef != HoleDef) return false; }

            if (IsActive(3))
            { if (obj.ShearedEdges != ShearedEdges) return false; }

            if (IsActive(4))
            { if (obj.beveled != beveled) return false; }

            // Names are compared ordinally, ignoring case. A null name on Other throws when the ID
            // is active.
            if (IsActive(5))
            { if (!obj.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase)) return false; }

            if (IsActive(6))
            { if (!obj.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false; }

            if (IsActive(7))
            { if (obj.Setback != Setback) return false; }

            if (IsActive(8))
            { if (obj.IsBeamEndInsideSupport != IsBeamEndInsideSupport) return false; }

            if (IsActive(9))
            { if (obj.centered != centered) return false; }

            // Angles are compared with the MathEx.ZERO tolerance, not exact equality.
            if (IsActive(10))
            { if (Math.Abs(obj.SkewAngle - SkewAngle) > MathEx.ZERO) return false; }

            if (IsActive(11))
            { if (Math.Abs(obj.SlopeAngle - SlopeAngle) > MathEx.ZERO) return false; }

            if (IsActive(12))
            { if (obj.ConnEcc != ConnEcc) return false; }

            if (IsActive(13))
            { if (!obj.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase)) return false; }

            if (IsActive(14))
            { if (!obj.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false; }

            if (IsActive(15))
            { if (obj.SinglePlateType != SinglePlateType) return false; }

            if (IsActive(16))
            { if (obj.plateTp != plateTp) return false; }

            if (IsActive(17))
            { if (!obj.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase)) return false; }

            if (IsActive(18))
            { if (obj.PosC != PosC) return false; }

            if (IsActive(19))
            { if (obj.DistTopPlateEdge != DistTopPlateEdge) return false; }

            if (IsActive(20))
            { if (!obj.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase)) return false; }

            if (IsActive(21))
            { if (obj.Nrow != Nrow) return false; }

            // IsActive(22) is always false, so this check never runs.
            if (IsActive(22))
            { if (obj.Ncol != Ncol) return false; }

            if (IsActive(23))
            { if (obj.SpaH != SpaH) return false; }

            if (IsActive(24))
            { if (obj.SpaV != SpaV) return false; }

            if (IsActive(25))
            { if (obj.Lev != Lev) return false; }

            if (IsActive(26))
            { if (obj.Leh != Leh) return false; }

            if (IsActive(27))
            { if (obj.A != A) return false; }

            if (IsActive(28))
            { if (obj.DistXCgP != DistXCgP) return false; }

            if (IsActive(29))
            { if (obj.PlateBoltsHT != PlateBoltsHT) return false; }

            if (IsActive(30))
            { if (obj.PlateBoltsVertSlot != PlateBoltsVertSlot) return false; }

            if (IsActive(31))
            { if (obj.BeamPlateBoltsHT != BeamPlateBoltsHT) return false; }

            if (IsActive(32))
            { if (obj.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot) return false; }

            if (IsActive(33))
            { if (!obj.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase)) return false; }

            if (IsActive(34))
            { if (obj.WeldSize != WeldSize) return false; }

            return true;
        }

        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            SinglePlateJoint cnx = Joint as SinglePlateJoint;
            DesignParametersGB des = DesignParameters as DesignParametersGB;

            cnx.SupportSection = mDatabase.Sections[SupportSection];
            cnx.BeamSection = mDatabase.Sections[BeamSection];
            cnx.SinglePlateType = SinglePlateType;
            // The support position is always set to BeamToGirder, matching the GBConnection
            // attribute.
            cnx.SupportPositionType = JointType.BeamToGirder;
            cnx.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            cnx.SkewAngle = SkewAngle;
            cnx.SlopeAngle = SlopeAngle;
            cnx.HorizontalEccentricity = ConnEcc.ToDouble();
            cnx.SinglePlateBeveledEdge = beveled;
            cnx.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            cnx.Setback = Setback.ToDouble();
            // The null checks cover the design parameters only; cnx is used without a check.
            if (des != null)
                des.HoleDeformation = HoleDef;
            if (des != null)
                des.ShearedEdges = ShearedEdges;
            cnx.SinglePlateTp = plateTp.ToDouble();
            cnx.Material = mDatabase.Materials[PlateMaterial];
            cnx.PosOfConnection = PosC;
            cnx.DistTopEdge = DistTopPlateEdge.ToDouble();
            cnx.SinglePlateNrow = Nrow;
            cnx.SinglePlateNcol = Ncol;
            cnx.SinglePlateSpaH = SpaH.ToDouble();
            cnx.SinglePlateSpaV = SpaV.ToDouble();
            cnx.SinglePlateLeV = Lev.ToDouble();
            cnx.SinglePlateLeH = Leh.ToDouble();
            cnx.DistanceBoltLineWeldLine = A.ToDouble();
            cnx.BoltsEccentricity = DistXCgP.ToDouble();
            cnx.BoltsPlate = mDatabase.Bolts[Bolt];
            cnx.SinglePlateHoleType = PlateBoltsHT;
            cnx.SinglePlateVertSlot = PlateBoltsVertSlot;
            cnx.BeamHoleType = BeamPlateBoltsHT;
            cnx.BeamVertSlot = BeamPlateBoltsVertSlot;
            cnx.SinglePlateWeld = mDatabase.Welds[Weld];
            cnx.SinglePlateWeldSize = WeldSize.ToDouble();
            cnx.IsBeamEndInsideSupport = this.IsBeamEndInsideSupport;
            cnx.CenteredMembers = this.centered;
            // Called once, after every field on the joint has been assigned.
            cnx.UpdateData();
        }

        /// <summary>
        /// Reads the joint's values back into the active inputs. Each IsActive check uses the state
        /// as it stands at that moment, so order matters. IsActive(4) reads SkewAngle before the
        /// skew is read back, and IsActive(8) reads SinglePlateType before that is updated.
        /// IsActive(19) and IsActive(30) see the PosC and PlateBoltsHT values that were just read.
        /// </summary>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            SinglePlateJoint cnx = Joint as SinglePlateJoint;

            if (IsActive(4))
                beveled = cnx.SinglePlateBeveledEdge;
            // A null section, material, bolt or weld on the joint leaves the stored name
            // unchanged, rather than clearing it.
            if (IsActive(5) && cnx.BeamSection != null)
                BeamSection = cnx.BeamSection.Name;
            if (IsActive(6) && cnx.BeamMaterial != null)
                BeamPlateMaterial = cnx.BeamMaterial.Name;
            // FromSample builds the Quantity from the joint's double, with the current property
            // passed as the sample.
            if (IsActive(7))
                Setback = Bentley.Structural.Units.Quantity.FromSample(cnx.Setback, Setback);
            if (IsActive(8))
                this.IsBeamEndInsideSupport = cnx.IsBeamEndInsideSupport;
            if (IsActive(9))
                this.centered = cnx.CenteredMembers;
            if (IsActive(10))
                SkewAngle = cnx.SkewAngle;
            if (IsActive(11))
                SlopeAngle = cnx.SlopeAngle;
            if (IsActive(12))
                ConnEcc = Bentley.Structural.Units.Quantity.FromSample(cnx.HorizontalEccentricity, ConnEcc);
            if (IsActive(13) && cnx.SupportSection != null)
                SupportSection = cnx.SupportSection.Name;
            if (IsActive(14) && cnx.SupportMaterial != null)
                SupportPlateMaterial = cnx.SupportMaterial.Name;
            if (IsActive(15))
                SinglePlateType = cnx.SinglePlateType;
            if (IsActive(16))
                plateTp = Bentley.Structural.Units.Quantity.FromSample(cnx.SinglePlateTp, plateTp);
            if (IsActive(17) && cnx.Material != null)
                PlateMaterial = cnx.Material.Name;
            if (IsActive(18))
                PosC = cnx.PosOfConnection;
            if (IsActive(19))
                DistTopPlateEdge = Bentley.Structural.Units.Quantity.FromSample(cnx.DistTopEdge, DistTopPlateEdge);
            if (IsActive(20) && cnx.BoltsPlate != null)
                Bolt = cnx.BoltsPlate.Name;
            if (IsActive(21))
                Nrow = cnx.SinglePlateNrow;
            if (IsActive(22))
                Ncol = cnx.SinglePlateNcol;
            if (IsActive(23))
                SpaH = Bentley.Structural.Units.Quantity.FromSample(cnx.SinglePlateSpaH, SpaH);
            if (IsActive(24))
                SpaV = Bentley.Structural.Units.Quantity.FromSample(cnx.SinglePlateSpaV, SpaV);
            if (IsActive(25))
                Lev = Bentley.Structural.Units.Quantity.FromSample(cnx.SinglePlateLeV, Lev);
            if (IsActive(26))
                Leh = Bentley.Structural.Units.Quantity.FromSample(cnx.SinglePlateLeH, Leh);
            if (IsActive(27))
                A = Bentley.Structural.Units.Quantity.FromSample(cnx.DistanceBoltLineWeldLine, A);
            if (IsActive(28))
                DistXCgP = Bentley.Structural.Units.Quantity.FromSample(cnx.BoltsEccentricity, DistXCgP);
            if (IsActive(29))
                PlateBoltsHT = cnx.SinglePlateHoleType;
            if (IsActive(30))
                PlateBoltsVertSlot = cnx.SinglePlateVertSlot;
            if (IsActive(31))
                BeamPlateBoltsHT = cnx.BeamHoleType;
            if (IsActive(32))
                BeamPlateBoltsVertSlot = cnx.BeamVertSlot;
            if (IsActive(33) && cnx.SinglePlateWeld != null)
                Weld = cnx.SinglePlateWeld.Name;
            if (IsActive(34))
                WeldSize = Bentley.Structural.Units.Quantity.FromSample(cnx.SinglePlateWeldSize, WeldSize);
        }
        /// <summary>
        /// Resets the descriptors through AssignDefaultVariablesValue, which also calls the base
        /// reset. Loads keeps its contents.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, then Loads, then each descriptor under a key equal to its property
        /// name. A key renamed in only one of Save or Load stops that value round-tripping.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);

            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("beveled", beveled);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            QuantityRepositoryTools.Write(Data, "Setback", Setback);
            Data.Write("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
            // Enums are stored as their int values, and Load casts them back.
            Data.Write("centered", (int)centered);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            QuantityRepositoryTools.Write(Data, "ConnEcc", ConnEcc);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("SinglePlateType", (int)SinglePlateType);
            QuantityRepositoryTools.Write(Data, "plateTp", plateTp);
            Data.Write("PlateMaterial", PlateMaterial);
            Data.Write("PosC", (int)PosC);
            QuantityRepositoryTools.Write(Data, "DistTopPlateEdge", DistTopPlateEdge);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            Data.Write("Ncol", Ncol);
            QuantityRepositoryTools.Write(Data, "SpaH", SpaH);
            QuantityRepositoryTools.Write(Data, "SpaV", SpaV);
            QuantityRepositoryTools.Write(Data, "Lev", Lev);
            QuantityRepositoryTools.Write(Data, "Leh", Leh);
            QuantityRepositoryTools.Write(Data, "A", A);
            QuantityRepositoryTools.Write(Data, "DistXCgP", DistXCgP);
            Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
            Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Data.Write("Weld", Weld);
            QuantityRepositoryTools.Write(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Reads in the same order and with the same keys as Save. Each Read is given the current
        /// value of the property together with its key.
        /// </summary>
        public override void Load(IData Data)
        {
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");

            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            beveled = Data.Read("beveled", beveled);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            Setback = QuantityRepositoryTools.Read(Data, "Setback", Setback);
            IsBeamEndInsideSupport = Data.Read("IsBeamEndInsideSupport", IsBeamEndInsideSupport);
            // A stored int outside the enum's defined members still casts without error, so an
            // undefined value can end up here.
            centered = (GirderBeamAlignment)Data.Read("centered", (int)centered);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEcc = QuantityRepositoryTools.Read(Data, "ConnEcc", ConnEcc);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            SinglePlateType = (SinglePlateTypes)Data.Read("SinglePlateType", (int)SinglePlateType);
            plateTp = QuantityRepositoryTools.Read(Data, "plateTp", plateTp);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopPlateEdge = QuantityRepositoryTools.Read(Data, "DistTopPlateEdge", DistTopPlateEdge);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            Ncol = Data.Read("Ncol", Ncol);
            SpaH = QuantityRepositoryTools.Read(Data, "SpaH", SpaH);
            SpaV = QuantityRepositoryTools.Read(Data, "SpaV", SpaV);
            Lev = QuantityRepositoryTools.Read(Data, "Lev", Lev);
            Leh = QuantityRepositoryTools.Read(Data, "Leh", Leh);
            A = QuantityRepositoryTools.Read(Data, "A", A);
            DistXCgP = QuantityRepositoryTools.Read(Data, "DistXCgP", DistXCgP);
            PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
            PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Weld = Data.Read("Weld", Weld);
            WeldSize = QuantityRepositoryTools.Read(Data, "WeldSize", WeldSize);
        }

        /// <summary>
        /// Maps a main-view variable code to an internal ID and its display text. For example, code
        /// 15 gives ID 5 with BeamSection, and code 50 gives ID 16 with the formatted plateTp.
        /// Quantities are shown through ToUnitSystem().ToSmartString(), angles through the Angle
        /// data type, and enums through Description().
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == (int)VariablesDefinitionLocation.MainView)
                switch (VariableName)
                {
                    // A known code whose ID is currently inactive breaks out of the switch and
                    // reaches CreateAsInvalid below.
                    case 15:
                        if (IsActive(5))
                            return new EditionVariableData(5, BeamSection);
                        break;
                    case 16:
                        if (IsActive(6))
                            return new EditionVariableData(6, BeamPlateMaterial);
                        break;
                    case 14:
                        if (IsActive(7))
                            return new EditionVariableData(7, Setback.ToUnitSystem().ToSmartString());
                        break;
                    case 12:
                        if (IsActive(10))
                            return new EditionVariableData(10, SkewAngle.ToSmartString((General.Core.DataType.Angle)));
                        break;
                    case 13:
                        if (IsActive(11))
                            return new EditionVariableData(11, SlopeAngle.ToSmartString((General.Core.DataType.Angle)));
                        break;

                    case 86:
                        if (IsActive(12))
                            return new EditionVariableData(12, ConnEcc.ToUnitSystem().ToSmartString());
                        break;
                    case 35:
                        if (IsActive(13))
                            return new EditionVariableData(13, SupportSection);
                        break;
                    case 36:
                        if (IsActive(14))
                            return new EditionVariableData(14, SupportPlateMaterial);
                        break;

                    case 50:                     
                        if (IsActive(16))
                            return new EditionVariableData(16, plateTp.ToUnitSystem().ToSmartString());
                        break;
                    case 54:
                        if (IsActive(17))
                            return new EditionVariableData(17, PlateMaterial);
                        break;

                    case 6:
                        if (IsActive(20))
                            return new EditionVariableData(20, Bolt);
                        break;
                    case 2:
                        if (IsActive(23))
                            return new EditionVariableData(23, SpaH.ToUnitSystem().ToSmartString());
                        break;
                    case 1:
                        if (IsActive(24))
                            return new EditionVariableData(24, SpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive(25))
                            return new EditionVariableData(25, Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 5:
                        if (IsActive(26))
                            return new EditionVariableData(26, Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 84:
                        if (IsActive(27))
                            return new EditionVariableData(27, A.ToUnitSystem().ToSmartString());
                        break;

                    case 9:
                        if (IsActive(29))
                            return new EditionVariableData(29, PlateBoltsHT.Description());
                        break;
                    case 10:
                        if (IsActive(30))
                            return new EditionVariableData(30, PlateBoltsVertSlot.Description());
                        break;
                    case 7:
                        if (IsActive(31))
                            return new EditionVariableData(31, BeamPlateBoltsHT.Description());
                        break;
                    case 8:
                        if (IsActive(32))
                            return new EditionVariableData(32, BeamPlateBoltsVertSlot.Description());
                        break;

                    case 37:
                        if (IsActive(34))
                            return new EditionVariableData(34, WeldSize.ToUnitSystem().ToSmartString());
                        break;
                    default:
                        // Any code not listed throws, including codes for inputs such as HoleDef,
                        // PosC, Nrow and Weld, which have no entry here.
                        throw new ArgumentException();
                }
            else
                throw new ArgumentException();

            // Reached only when a listed code maps to an inactive ID.
            return EditionVariableData.CreateAsInvalid();
        }
        /// <summary>
        /// Copies the member data from the model joint: section, material, setback, skew and slope
        /// from the beam, and section and material from the girder. Plate, bolt and weld inputs are
        /// left as they are. ModelJoint must be an IModelJointGirderBeam, since m is used without a
        /// null check.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointGirderBeam m = ModelJoint as IModelJointGirderBeam;

            // Each beam field has its own null check, so a missing beam leaves all five
            // beam-derived inputs unchanged.
            if (m.Beam != null)
                BeamSection = m.Beam.Section;
            if (m.Beam != null)
                BeamPlateMaterial = m.Beam.Material;
            if (m.Beam != null)
                Setback = Bentley.Structural.Units.Quantity.FromSample(m.Beam.SetBack, Setback);

            if (m.Beam != null)
                SkewAngle = m.Beam.SkewAngle;
            if (m.Beam != null)
                SlopeAngle = m.Beam.SlopeAngle;

            if (m.Girder != null)
                SupportSection = m.Girder.Section;
            if (m.Girder != null)
                SupportPlateMaterial = m.Girder.Material;
        }
        #endregion Methods

        #region CnxSinglePlateGirder visibility function
        /// <summary>
        /// True when the support section has an I-beam shape, the same test that HasError(13)
        /// applies and that IsActive(15) requires.
        /// </summary>
        public bool CnxSinglePlateGirder_Visible()
        {
            return base.MatchesShape(SupportSection, SectionShapes.IBeam);
        }

        #endregion CnxSinglePlateGirder visibility function

        /// <summary>
        /// Collects code 11 for non-prismatic members and code 13 for members without symmetric
        /// flanges. Errors is always assigned, as an empty array when both checks pass.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointGirderBeam m = ModelJoint as IModelJointGirderBeam;

            DesignParametersGB des = ModelJoint.DesignParameters as DesignParametersGB;

            List<int> result = new List<int>();
            if (!m.AreMembersPrismatic)
                result.Add(11);
            if (!m.AreSymmetricFlangesMembers)
                result.Add(13);

            Errors = result.ToArray();

            // The result is true only when neither code was added.
            return result.Count == 0;
        }
    }
}
