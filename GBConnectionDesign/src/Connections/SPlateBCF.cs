/*
 * Holds the editable input table for a single-plate connection of a beam to a column flange,
 * keeping each variable as a property, plus a Loads spreadsheet. Defaults come from the connection
 * database's default section, steel, bolt and weld. HasError and IsActive validate and gate each
 * variable by a numeric ID, and that same numbering drives EqualData, AcquireData and
 * ObtainEditionVariableData. AssingData pushes the table into a SinglePlateJoint and its GB design
 * parameters, resolving names through the database, while AcquireData reads active values back.
 * Save and Load persist every variable under fixed string keys, and AssignModelData fills beam and
 * column values from a model joint.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using GBConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using MathExtensions;
using General.DataRepository;
using General.Core;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Table implementation of beam to column flange connection <see cref="SteelConnectionElements.SteelConnection"/>.
    /// Acts as unit standard table.
    /// </summary>
    [
        Connection("Bentley.GB.SPlateBCF", "SP", "SPlateBCF.html", "{E9D22ABE-29F1-4E70-ADC3-B9AD94E5864A}"),
        GBConnection("Shear", "BeamToColumnFlange", "Single plate"),
        Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentGB)),
        Design(typeof(SinglePlateJoint), typeof(DesignParametersGB))
    ]
    public class SPlateBCF : SteelConnectionElements.SteelConnection, ISPlateBCF, IConnection {

        /// <summary>
        /// Connection database handed to the constructor. Defaults read its default names, and
        /// HasError and AssingData look names up through its indexers, which HasError treats as
        /// returning null for an unknown name.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        #region Implementation
        /// <summary>
        /// Copy spreadsheets to target
        /// </summary>
        /// <param name="Target"><see cref="ISPlateBCF"/> where spreadsheets data will be copied to</param>
        private void CopySpreadsheetsTo(ISPlateBCF Target) {
            // Only the Loads spreadsheet is copied here, into the target's own Loads object, so
            // the target must already have one.
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets default values of all attributes
        /// </summary>
        private void AssignDefaultVariablesValue() {

            // The base reset runs first, ahead of the assignments below. ResetToDefaults routes
            // through this method, so this call is how a reset still reaches the base class. The
            // Loads spreadsheet is not touched, so its contents survive a reset.
            base.ResetToDefaults();
            #region Values from properties xml
            #region Beam
            HoleDef = true;
            ShearedEdges = true;
            beveled = false;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Lengths are parsed from persistence strings given in millimetres, such as "10 mm"
            // for the setback.
            Setback = Quantity.ParsePersistenceString("10 mm");
            // Angles are plain doubles with no unit; HasError limits skew to 60 and slope to 45 in
            // absolute value.
            SkewAngle = 0;
            SlopeAngle = 0;
            // HasError has no case for ID 10, so this eccentricity may take any value, including a
            // negative one.
            ConnEcc = Quantity.ParsePersistenceString("0 mm");
            #endregion

            #region Support
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // ColumnEnd starts false; AssignModelData replaces it from the model column's IsTop
            // flag when a column is present.
            ColumnEnd = false;
            #endregion

            #region Plate
            plateTp = Quantity.ParsePersistenceString("5 mm");
            PlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // PosC starts UnSet, so ID 17 (distance from the top plate edge) is inactive until the
            // position MajorLeftFlange is chosen.
            PosC = ConnectionPosition.UnSet;
            DistTopPlateEdge = Quantity.ParsePersistenceString("60 mm");
            #endregion
            #region Bolts
            Bolt = mDatabase.Bolts.Default.Name;
            // Two rows in one column is the smallest layout HasError accepts, since a row count of
            // 1 or less is reported as an error.
            Nrow = 2;
            Ncol = 1;
            SpaH = Quantity.ParsePersistenceString("140 mm");
            SpaV = Quantity.ParsePersistenceString("75 mm");
            Lev = Quantity.ParsePersistenceString("30 mm");
            Leh = Quantity.ParsePersistenceString("30 mm");
            A = Quantity.ParsePersistenceString("75 mm");
            DistXCgP = Quantity.ParsePersistenceString("0 mm");
            // Standard holes leave IDs 28 and 30 (slot directions) inactive by default. The slot
            // directions are still given values so that they are defined once a slotted hole type
            // is chosen.
            PlateBoltsHT = HoleTypes.Standard;
            PlateBoltsVertSlot = SlotDirection.Horizontal;
            BeamPlateBoltsHT = HoleTypes.Standard;
            BeamPlateBoltsVertSlot = SlotDirection.Horizontal;
            #endregion
            #region Welds
            Weld = mDatabase.Welds.Default.Name;
            // The weld size must stay strictly positive to pass HasError; 4 mm passes.
            WeldSize = Quantity.ParsePersistenceString("4 mm");
            #endregion
            #endregion
        }

        /// <summary>
        /// Function returning number of variables in table
        /// </summary>
        /// <returns></returns>
        protected override int GetDataCount() {
            // Count of entries in the variable table; VariableName answers IDs 1 to 32 and returns
            // an empty string for any other ID.
            return 33;
        }
        /// <summary>
        /// Returning name of variable
        /// </summary>
        /// <param name="ID"> ID of variable</param>
        /// <returns></returns>
        protected override string VariableName(int ID) {
            // Maps each variable ID to its localized label. HasError, IsActive, EqualData,
            // AcquireData and ObtainEditionVariableData all use the same ID numbering, so
            // renumbering here must be mirrored in each of them.
            switch (ID) {
                case 1:
                    return GBStrings.LABEL_RCL_0000000B;//Plate configuration
                case 2:
                    return GBStrings.LABEL_RCL_000000D9;//Single Plate Type
                case 3:
                    return GBStrings.LABEL_RCL_0000004D;// Hole Deformation for Bearing
                case 4:
                    return GBStrings.LABEL_RCL_00000149;// Sheared Edges
                case 5:
                    return GBStrings.LABEL_RCL_0000004E;// Beam Section
                case 6:
                    return GBStrings.LABEL_RCL_0000004F;// Fy of Beam Section
                case 7:
                    return GBStrings.LABEL_RCL_00000053;// Setback
                case 8:
                    return GBStrings.LABEL_RCL_00000050;// Skew Angle
                case 9:
                    return GBStrings.LABEL_RCL_00000051;// Slope Angle
                case 10:
                    return GBStrings.LABEL_RCL_00000052;// Eccentricity
                case 11:
                    return GBStrings.LABEL_RCL_00000054;// Column Section
                case 12:
                    return GBStrings.LABEL_RCL_00000055;// Fy of Column Section
                case 13:
                    return GBStrings.LABEL_RCL_00000056;// Column End
                case 14:
                    return GBStrings.LABEL_RCL_0000007C;// Plate Thickness
                case 15:
                    return GBStrings.LABEL_RCL_0000001F;// Fy of Plate
                case 16:
                    return GBStrings.LABEL_RCL_0000012E;// Position of Connection
                case 17:
                    return GBStrings.LABEL_RCL_0000005C;// From Top Edge of Plate
                case 18:
                    return GBStrings.LABEL_RCL_0000005D;// Plate Bolt Size
                case 19:
                    return GBStrings.LABEL_RCL_00000060;// Number of Rows
                case 20:
                    return GBStrings.LABEL_RCL_0000014A;// Number of Columns
                case 21:
                    return GBStrings.LABEL_RCL_00000061;// Horizontal Spacing
                case 22:
                    return GBStrings.LABEL_RCL_00000062;// Vertical Spacing
                case 23:
                    return GBStrings.LABEL_RCL_00000063;// Vertical End Distance
                case 24:
                    return GBStrings.LABEL_RCL_00000064;// Horizontal End Distance
                case 25:
                    return GBStrings.LABEL_RCL_0000014B;// Distance between bolt centreline and weld line 
                case 26:
                    return GBStrings.LABEL_RCL_0000014C;// Eccentricity of Plate Bolts
                case 27:
                    return GBStrings.LABEL_RCL_000000CB;// Single Plate Hole Type
                case 28:
                    return GBStrings.LABEL_RCL_000000CC;// Single Plate Slotted Direction
                case 29:
                    return GBStrings.LABEL_RCL_00000065;// Beam Hole Type
                case 30:
                    return GBStrings.LABEL_RCL_00000066;// Beam Slotted Direction
                case 31:
                    return GBStrings.LABEL_RCL_00000086;// Single Plate Weld Group Configuration
                case 32:
                    return GBStrings.LABEL_RCL_0000014D;// Single Plate Weld Size
                // IDs with no label, such as 0 or anything above 32, get an empty string rather
                // than an exception.
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Review if one variable has error.
        /// </summary>
        /// <param name="ID">ID of variable</param>
        /// <returns>One of the ValidationError. If variable has no error propety, returns null;</returns>
        protected override int? HasError(int ID) {
            // Returns the first failing check for the given ID, or null when it passes. IDs
            // without a case (1, 2, 3, 4, 10, 13, 16 and 26 to 30) always pass.
            switch (ID) {
                case 5:
                    #region Check is correctly assigned Beam Section
                    // Checks run in a fixed order: an empty or whitespace name, then a name the
                    // database cannot find, then a section of the wrong shape. The first failure
                    // is returned, so a misspelt name reports ObjectDoesNotExist and never reaches
                    // the shape test.
                    if (string.IsNullOrWhiteSpace(BeamSection) == true) {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (mDatabase.Sections[BeamSection] == null) {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }

                    if (MatchesShape(BeamSection, SectionShapes.IBeam) == false) {
                        return LanguageStrings.ConnectionErrors.MustBeISection;
                    }

                    #endregion
                    break;
                case 6:
                    #region Check is correctly assigned Beam Material
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial) == true) {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (mDatabase.Materials[BeamPlateMaterial] == null) {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }

                    if (ValidMaterial(BeamPlateMaterial) == false) {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    #endregion
                    break;
                case 7:
                    // Setback is the only length that may be zero; only a negative value is
                    // rejected, so -5 mm fails while 0 mm passes.
                    if (Setback.ToDouble() < 0.0) {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanOrEqualToZero;
                    }
                    break;
                case 8:
                    // The sign is ignored, so -70 and 70 are both rejected. The limit is widened
                    // by the MathEx.ZERO tolerance before comparing.
                    if (System.Math.Abs(SkewAngle) >= 60.0 + MathEx.ZERO) {
                        return LanguageStrings.ConnectionErrors.InvidValue;
                    }
                    break;
                case 9:
                    // Same test as the skew angle with a limit of 45, so a slope of -50 is
                    // rejected and 30 passes.
                    if (System.Math.Abs(SlopeAngle) >= 45.0 + MathEx.ZERO) {
                        return LanguageStrings.ConnectionErrors.InvidValue;
                    }
                    break;
                //Variable 10 has no validation (can be whatever, from the major web centreline)
                case 11:
                    #region Check is correctly assigned Column Section
                    if (string.IsNullOrWhiteSpace(SupportSection) == true) {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (mDatabase.Sections[SupportSection] == null) {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }

                    if (MatchesShape(SupportSection, SectionShapes.IBeam, SectionShapes.Rectangular, SectionShapes.Pipe) == false) {
                        return LanguageStrings.ConnectionErrors.MustBeValid_I_RECT_CIRC;
                    }

                    #endregion
                    break;
                case 12:
                    #region Check is correctly assigned ColumnMaterial
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial) == true) {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (mDatabase.Materials[SupportPlateMaterial] == null) {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }

                    if (ValidMaterial(SupportPlateMaterial) == false) {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    #endregion
                    break;
                case 14:
                    // Plate thickness must be strictly positive, so 0 mm fails here, unlike the
                    // setback.
                    if (plateTp.ToDouble() <= 0.0) {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 15:
                    #region Check is correctly assigned Plate Material
                    if (string.IsNullOrWhiteSpace(PlateMaterial) == true) {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (mDatabase.Materials[PlateMaterial] == null) {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }

                    if (ValidMaterial(PlateMaterial) == false) {
                        return LanguageStrings.ConnectionErrors.MustBeValidMaterial;
                    }
                    #endregion
                    break;
                //Variable 16 is IntEnum, so no need to validate;
                case 17:
                    // Validated as positive regardless of position; whether the value is used at
                    // all is decided by IsActive, which enables ID 17 only for MajorLeftFlange.
                    if (DistTopPlateEdge.ToDouble() <= 0.0) {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 18:
                    #region Check is correctly assigned bolt plate
                    if (string.IsNullOrWhiteSpace(Bolt) == true) {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (mDatabase.Bolts[Bolt] == null) {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }

                    // ValidBolt runs only after the name resolves in the database, so it is never
                    // asked about an unknown bolt name.
                    if (ValidBolt(Bolt) == false) {
                        return LanguageStrings.ConnectionErrors.MustBeValidBolt;
                    }
                    #endregion
                    break;
                case 19:
                    // Rejects a row count of 1 or less, so the smallest accepted count is 2, which
                    // is the default.
                    if (Nrow <= 1) {
                        return LanguageStrings.ConnectionErrors.MustBeInt1OrMore;
                    }
                    break;
                case 20:
                    // A column count of zero or below is rejected; a count of 1 passes.
                    if (Ncol <= 0) {
                        return LanguageStrings.ConnectionErrors.MustBeInt1OrMore;
                    }
                    break;
                case 21:
                    if (SpaH.ToDouble() <= 0.0) {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 22:
                    if (SpaV.ToDouble() <= 0.0) {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 23:
                    if (Lev.ToDouble() <= 0.0) {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 24:
                    if (Leh.ToDouble() <= 0.0) {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                case 25:
                    if (A.ToDouble() <= 0.0) {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
                //Variable 26 refers to eccentricity (can be whatever, from weld line)
                //Variable 27 is IntEnum, so no need to validate;
                //Variable 28 is IntEnum, so no need to validate;
                //Variable 29 is IntEnum, so no need to validate;
                //Variable 30 is IntEnum, so no need to validate;
                case 31:
                    #region Check is correctly assigned weld
                    if (string.IsNullOrWhiteSpace(Weld) == true) {
                        return LanguageStrings.ConnectionErrors.ObjectMustBeAssigned;
                    }
                    if (mDatabase.Welds[Weld] == null) {
                        return LanguageStrings.ConnectionErrors.ObjectDoesNotExist;
                    }

                    // ValidWelds is asked only about a weld that the database holds.
                    if (ValidWelds(Weld) == false) {
                        return LanguageStrings.ConnectionErrors.MustBeValidWeld;
                    }
                    #endregion
                    break;
                case 32:
                    if (WeldSize.ToDouble() <= 0.0) {
                        return LanguageStrings.ConnectionErrors.MustBeGreaterThanZero;
                    }
                    break;
            }


            // Reached when the ID has no case or every check for it passed; null, not zero, is the
            // no-error result.
            return null;
        }

        #endregion
        #region Constructor
        /// <summary>
        /// Construct the beam to column flange connection
        /// </summary>
        /// <param name="ID">Unique ID identifing the connection</param>
        /// <param name="Database">Database where connection is defined</param>
        public SPlateBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database) {
            // The database must be stored before defaults are assigned, because
            // AssignDefaultVariablesValue reads default names through mDatabase. Swapping these
            // two statements would dereference a null field.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Loads is created after the defaults, so AssignDefaultVariablesValue does not rely on
            // it, and each new connection gets its own spreadsheet named "Loads".
            Loads = new LoadsV2Ax("Loads");
        }
        #endregion
        #region Persistence
        /// <summary>
        /// Copy all variables and spreadsheets to target
        /// </summary>
        /// <param name="Target">Target where all variables and spreadsheets will be copyed to</param>
        public override void CopyDataTo(IConnection Target) {
            // Base data is copied first, then this table's variables, then the Loads spreadsheet.
            base.CopyDataTo(Target);
            // Target must implement ISPlateBCF. For any other connection the cast yields null and
            // the first assignment below throws.
            ISPlateBCF mSplate = Target as ISPlateBCF;
            #region Copy each variables
            // Every variable is copied whether or not it is active, unlike in EqualData and
            // AcquireData; Quantity values are assigned directly, with no unit conversion.
            mSplate.HoleDef = HoleDef;
            mSplate.ShearedEdges = ShearedEdges;
            mSplate.beveled = beveled;
            mSplate.BeamSection = BeamSection;
            mSplate.BeamPlateMaterial = BeamPlateMaterial;
            mSplate.Setback = Setback;
            mSplate.SkewAngle = SkewAngle;
            mSplate.SlopeAngle = SlopeAngle;
            mSplate.ConnEcc = ConnEcc;
            mSplate.SupportSection = SupportSection;
            mSplate.SupportPlateMaterial = SupportPlateMaterial;
            mSplate.ColumnEnd = ColumnEnd;
            mSplate.plateTp = plateTp;
            mSplate.PlateMaterial = PlateMaterial;
            mSplate.PosC = PosC;
            mSplate.DistTopPlateEdge = DistTopPlateEdge;
            mSplate.Bolt = Bolt;
            mSplate.Nrow = Nrow;
            mSplate.Ncol = Ncol;
            mSplate.SpaH = SpaH;
            mSplate.SpaV = SpaV;
            mSplate.Lev = Lev;
            mSplate.Leh = Leh;
            mSplate.A = A;
            mSplate.DistXCgP = DistXCgP;
            mSplate.PlateBoltsHT = PlateBoltsHT;
            mSplate.PlateBoltsVertSlot = PlateBoltsVertSlot;
            mSplate.BeamPlateBoltsHT = BeamPlateBoltsHT;
            mSplate.BeamPlateBoltsVertSlot = BeamPlateBoltsVertSlot;
            mSplate.Weld = Weld;
            mSplate.WeldSize = WeldSize;
            #endregion
            // Spreadsheets go last, through the ISPlateBCF view of the target.
            CopySpreadsheetsTo(mSplate);
        }
        /// <summary>
        /// If a variable is active
        /// </summary>
        /// <param name="ID">ID of variable</param>
        /// <returns>If a variable is active</returns>
        public override bool IsActive(int ID) {
            // Gates variables on the current values of others. EqualData, AcquireData and
            // ObtainEditionVariableData skip a variable this reports as inactive. IDs with no case
            // fall through to the base class.
            switch (ID) {
                case 4:
                    // ID 4 is live only when there is a skew. SkewAngle = 15 makes it active,
                    // while 0, or any value within the MathEx.ZERO tolerance of 0, makes it
                    // inactive.
                    return Math.Abs(SkewAngle) > MathEx.ZERO;
                case 13:
                    // ID 13 applies only to an I-section column; it is inactive for rectangular
                    // and pipe columns and for any name the shape check does not match.
                    return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 17:
                    // ID 17 depends on PosC; with the default UnSet position it is inactive.
                    return PosC == ConnectionPosition.MajorLeftFlange;
                case 20:
                    // ID 20 reports inactive whatever the values, so the column count is neither
                    // compared in EqualData nor read back in AcquireData.
                    return false;
                case 28:
                    // Slot direction matters only for slotted holes. PlateBoltsHT = ShortSlot or
                    // LongSlot enables ID 28, while Standard disables it. ID 30 follows the same
                    // rule for the beam holes.
                    return PlateBoltsHT == HoleTypes.ShortSlot || PlateBoltsHT == HoleTypes.LongSlot;
                case 30:
                    return BeamPlateBoltsHT == HoleTypes.ShortSlot || BeamPlateBoltsHT == HoleTypes.LongSlot;

            }
            return base.IsActive(ID);
        }
        /// <summary>
        /// Verify if all data is equal
        /// </summary>
        /// <param name="Other">Other connection object to be assessed if is equal to this object</param>
        /// <returns>If this object is equal to received connection</returns>
        public override bool EqualData(CDFConnection Other) {
            // Any object that is not an SPlateBCF is unequal, and so is null, because an is test
            // on null is false.
            if ((Other is SPlateBCF) == false)
                return false;
            SPlateBCF mOther = Other as SPlateBCF;
            // A variable is compared only when this object reports it active, so two tables that
            // differ only in an inactive value are equal. With no skew, for example, differing
            // beveled flags do not matter. Activity is judged on this object's values, not on
            // Other's.
            if (IsActive(2) && mOther.HoleDef != HoleDef)
                return false;
            if (IsActive(3) && mOther.ShearedEdges != ShearedEdges)
                return false;
            if (IsActive(4) && mOther.beveled != beveled)
                return false;
            // Names compare ordinally and ignore case, so section names that differ only in letter
            // case count as the same.
            if (IsActive(5) && mOther.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(6) && mOther.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(7) && mOther.Setback != Setback)
                return false;
            // Angles compare within the MathEx.ZERO tolerance rather than exactly, so tiny
            // floating-point differences do not make the tables unequal.
            if (IsActive(8) && Math.Abs(mOther.SkewAngle - SkewAngle) > MathEx.ZERO)
                return false;
            if (IsActive(9) && Math.Abs(mOther.SlopeAngle - SlopeAngle) > MathEx.ZERO)
                return false;
            if (IsActive(10) && mOther.ConnEcc != ConnEcc)
                return false;
            if (IsActive(11) && mOther.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(12) && mOther.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(13) && mOther.ColumnEnd != ColumnEnd)
                return false;
            if (IsActive(14) && mOther.plateTp != plateTp)
                return false;
            if (IsActive(15) && mOther.PlateMaterial.Equals(PlateMaterial, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(16) && mOther.PosC != PosC)
                return false;
            if (IsActive(17) && mOther.DistTopPlateEdge != DistTopPlateEdge)
                return false;
            if (IsActive(18) && mOther.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(19) && mOther.Nrow != Nrow)
                return false;
            if (IsActive(20) && mOther.Ncol != Ncol)
                return false;
            if (IsActive(21) && mOther.SpaH != SpaH)
                return false;
            if (IsActive(22) && mOther.SpaV != SpaV)
                return false;
            if (IsActive(23) && mOther.Lev != Lev)
                return false;
            if (IsActive(24) && mOther.Leh != Leh)
                return false;
            if (IsActive(25) && mOther.A != A)
                return false;
            if (IsActive(26) && mOther.DistXCgP != DistXCgP)
                return false;
            if (IsActive(27) && mOther.PlateBoltsHT != PlateBoltsHT)
                return false;
            if (IsActive(28) && mOther.PlateBoltsVertSlot != PlateBoltsVertSlot)
                return false;
            if (IsActive(29) && mOther.BeamPlateBoltsHT != BeamPlateBoltsHT)
                return false;
            if (IsActive(30) && mOther.BeamPlateBoltsVertSlot != BeamPlateBoltsVertSlot)
                return false;
            if (IsActive(31) && mOther.Weld.Equals(Weld, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(32) && mOther.WeldSize != WeldSize)
                return false;

            // Loads and base-class data take no part in this comparison; only the variables
            // checked above decide the result.
            return true;
        }
        /// <summary>
        /// Assing data to Joint and DesignParameters
        /// </summary>
        /// <param name="Joint">Joint where data will be assigned to</param>
        /// <param name="DesignParameters">Design parameters where data will be assigned to (only <see cref="DesignParametersGB"/> is used)</param>
        public override void AssingData(Joint Joint, object DesignParameters) {
            // Joint must be a SinglePlateJoint; otherwise the cast gives null and the first
            // assignment throws. DesignParameters may be anything: a value that is not
            // DesignParametersGB becomes null, and only the design-parameter assignments are
            // skipped.
            SinglePlateJoint mJoint = Joint as SinglePlateJoint;
            DesignParametersGB mDesignParameters = DesignParameters as DesignParametersGB;
            // The plate type and the support position type are fixed for this connection, not
            // taken from the table.
            mJoint.SinglePlateType = SinglePlateTypes.BeamFlange;
            // Names are resolved through the database at this point. A name HasError reports as
            // ObjectDoesNotExist resolves to null here, so validation has to pass before data is
            // assigned.
            mJoint.SupportSection = mDatabase.Sections[this.SupportSection];
            mJoint.BeamSection = mDatabase.Sections[this.BeamSection];
            mJoint.SupportPositionType = JointType.BeamToColumnWeb;
            mJoint.BeamMaterial = mDatabase.Materials[this.BeamPlateMaterial];
            mJoint.SkewAngle = this.SkewAngle;
            mJoint.SlopeAngle = this.SlopeAngle;
            mJoint.HorizontalEccentricity = this.ConnEcc.ToDouble();
            mJoint.SinglePlateBeveledEdge = this.beveled;
            // ColumnEnd goes to the design parameters when they are present, and to the joint in
            // every case.
            if (mDesignParameters != null)
                mDesignParameters.IsColumnEnd = this.ColumnEnd;
            mJoint.IsColumnEnd = this.ColumnEnd;
            mJoint.SupportMaterial = mDatabase.Materials[this.SupportPlateMaterial];
            mJoint.Setback = this.Setback.ToDouble();
            if (mDesignParameters != null)
                mDesignParameters.HoleDeformation = this.HoleDef;
            if (mDesignParameters != null)
                mDesignParameters.ShearedEdges = this.ShearedEdges;
            // Unlike AcquireData, every value is pushed regardless of IsActive, so inactive values
            // such as the column count still reach the joint.
            mJoint.SinglePlateTp = this.plateTp.ToDouble();
            mJoint.Material = mDatabase.Materials[this.PlateMaterial];
            mJoint.PosOfConnection = this.PosC;
            mJoint.DistTopEdge = this.DistTopPlateEdge.ToDouble();
            mJoint.SinglePlateNrow = this.Nrow;
            mJoint.SinglePlateNcol = this.Ncol;
            mJoint.SinglePlateSpaH = this.SpaH.ToDouble();
            mJoint.SinglePlateSpaV = this.SpaV.ToDouble();
            mJoint.SinglePlateLeV = this.Lev.ToDouble();
            mJoint.SinglePlateLeH = this.Leh.ToDouble();
            mJoint.DistanceBoltLineWeldLine = this.A.ToDouble();
            mJoint.BoltsEccentricity = this.DistXCgP.ToDouble();
            mJoint.BoltsPlate = mDatabase.Bolts[this.Bolt];
            mJoint.SinglePlateHoleType = this.PlateBoltsHT;
            mJoint.SinglePlateVertSlot = this.PlateBoltsVertSlot;
            mJoint.BeamHoleType = this.BeamPlateBoltsHT;
            mJoint.BeamVertSlot = this.BeamPlateBoltsVertSlot;
            mJoint.SinglePlateWeld = mDatabase.Welds[this.Weld];
            mJoint.SinglePlateWeldSize = this.WeldSize.ToDouble();

            // UpdateData is called once, after every field has been assigned, so the joint works
            // from the complete set of values rather than a partly updated one.
            mJoint.UpdateData();
        }
        /// <summary>
        /// Acquires data from joint and design parameters
        /// </summary>
        /// <param name="Joint">Joint where data will acquired from</param>
        /// <param name="DesignParameters">Design parameters where data will acquired from (not used)</param>
        public override void AcquireData(Joint Joint, object DesignParameters) {
            // The reverse of AssingData, limited to active IDs. DesignParameters is not read, and
            // HoleDef, ShearedEdges and ColumnEnd are never taken back from the joint.
            SinglePlateJoint mJoint = Joint as SinglePlateJoint;

            // This test uses the skew angle held before the call, because SkewAngle is refreshed
            // later at ID 8. A joint that changes both values therefore updates beveled by the old
            // skew.
            if (IsActive(4))
                beveled = mJoint.SinglePlateBeveledEdge;
            // Database objects come back by Name. A null object on the joint leaves the current
            // name in place rather than clearing it.
            if (IsActive(5) && mJoint.BeamSection != null)
                BeamSection = mJoint.BeamSection.Name;
            if (IsActive(6) && mJoint.BeamMaterial != null)
                BeamPlateMaterial = mJoint.BeamMaterial.Name;
            // FromSample builds each Quantity from the joint's double, with the table's current
            // value passed as the sample.
            if (IsActive(7))
                Setback = Quantity.FromSample(mJoint.Setback, Setback);
            if (IsActive(8))
                SkewAngle = mJoint.SkewAngle;
            if (IsActive(9))
                SlopeAngle = mJoint.SlopeAngle;
            if (IsActive(10))
                ConnEcc = Quantity.FromSample(mJoint.HorizontalEccentricity, ConnEcc);
            if (IsActive(11) && mJoint.SupportSection != null)
                SupportSection = mJoint.SupportSection.Name;
            if (IsActive(12) && mJoint.SupportMaterial != null)
                SupportPlateMaterial = mJoint.SupportMaterial.Name;
            if (IsActive(14))
                plateTp = Quantity.FromSample(mJoint.SinglePlateTp, plateTp);
            if (IsActive(15) && mJoint.Material != null)
                PlateMaterial = mJoint.Material.Name;
            // PosC is read before ID 17 is tested, so the joint's new position decides whether the
            // top-edge distance is read. A joint at MajorLeftFlange enables it within this same
            // call.
            if (IsActive(16))
                PosC = mJoint.PosOfConnection;
            if (IsActive(17))
                DistTopPlateEdge = Quantity.FromSample(mJoint.DistTopEdge, DistTopPlateEdge);
            if (IsActive(18) && mJoint.BoltsPlate != null)
                Bolt = mJoint.BoltsPlate.Name;
            if (IsActive(19))
                Nrow = mJoint.SinglePlateNrow;
            // With IsActive(20) returning false in this class, Ncol is not read back and keeps its
            // table value.
            if (IsActive(20))
                Ncol = mJoint.SinglePlateNcol;
            if (IsActive(21))
                SpaH = Quantity.FromSample(mJoint.SinglePlateSpaH, SpaH);
            if (IsActive(22))
                SpaV = Quantity.FromSample(mJoint.SinglePlateSpaV, SpaV);
            if (IsActive(23))
                Lev = Quantity.FromSample(mJoint.SinglePlateLeV, Lev);
            if (IsActive(24))
                Leh = Quantity.FromSample(mJoint.SinglePlateLeH, Leh);
            if (IsActive(25))
                A = Quantity.FromSample(mJoint.DistanceBoltLineWeldLine, A);
            if (IsActive(26))
                DistXCgP = Quantity.FromSample(mJoint.BoltsEccentricity, DistXCgP);
            // Hole types are read before their slot directions (27 before 28, 29 before 30), so a
            // slotted hole type arriving from the joint enables its slot direction in the same
            // call.
            if (IsActive(27))
                PlateBoltsHT = mJoint.SinglePlateHoleType;
            if (IsActive(28))
                PlateBoltsVertSlot = mJoint.SinglePlateVertSlot;
            if (IsActive(29))
                BeamPlateBoltsHT = mJoint.BeamHoleType;
            if (IsActive(30))
                BeamPlateBoltsVertSlot = mJoint.BeamVertSlot;
            if (IsActive(31) && mJoint.SinglePlateWeld != null)
                Weld = mJoint.SinglePlateWeld.Name;
            if (IsActive(32))
                WeldSize = Quantity.FromSample(mJoint.SinglePlateWeldSize, WeldSize);


        }
        /// <summary>
        /// Reset all variable to default value
        /// </summary>
        public override void ResetToDefaults() {
            // Goes through AssignDefaultVariablesValue, which also runs the base reset; the Loads
            // spreadsheet keeps its contents.
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Save variables to data
        /// </summary>
        /// <param name="Data"><see cref="IData"/> data where variables will be saved to</param>
        public override void Save(IData Data) {
            // Writes base data first, then the Loads spreadsheet, then one entry per variable.
            // Each key must match the one Load reads, or the saved value will not be found.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("beveled", beveled);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("Setback", Setback);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("ConnEcc", ConnEcc);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("plateTp", plateTp);
            Data.Write("PlateMaterial", PlateMaterial);
            // Enums are stored as their int values, so reordering or renumbering the members of
            // ConnectionPosition, HoleTypes or SlotDirection changes what stored data means.
            Data.Write("PosC", (int)PosC);
            Data.Write("DistTopPlateEdge", DistTopPlateEdge);
            Data.Write("Bolt", Bolt);
            Data.Write("Nrow", Nrow);
            Data.Write("Ncol", Ncol);
            Data.Write("SpaH", SpaH);
            Data.Write("SpaV", SpaV);
            Data.Write("Lev", Lev);
            Data.Write("Leh", Leh);
            Data.Write("A", A);
            Data.Write("DistXCgP", DistXCgP);
            Data.Write("PlateBoltsHT", (int)PlateBoltsHT);
            Data.Write("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            Data.Write("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            Data.Write("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Data.Write("Weld", Weld);
            Data.Write("WeldSize", WeldSize);
        }
        /// <summary>
        /// Load Variables from repository
        /// </summary>
        /// <param name="Data"><see cref="IData"/> where data will be acquired from</param>
        public override void Load(IData Data) {
            // Mirrors Save with the same keys and passes the current value along with each key.
            // Load does not reset first, so the passed value is whatever the table held before the
            // call.
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            beveled = Data.Read("beveled", beveled);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            Setback = Data.Read("Setback", Setback);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            ConnEcc = Data.Read("ConnEcc", ConnEcc);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            plateTp = Data.Read("plateTp", plateTp);
            PlateMaterial = Data.Read("PlateMaterial", PlateMaterial);
            // Enums come back as ints and are cast; C# does not check this cast, so an int that
            // matches no member is kept as it is.
            PosC = (ConnectionPosition)Data.Read("PosC", (int)PosC);
            DistTopPlateEdge = Data.Read("DistTopPlateEdge", DistTopPlateEdge);
            Bolt = Data.Read("Bolt", Bolt);
            Nrow = Data.Read("Nrow", Nrow);
            Ncol = Data.Read("Ncol", Ncol);
            SpaH = Data.Read("SpaH", SpaH);
            SpaV = Data.Read("SpaV", SpaV);
            Lev = Data.Read("Lev", Lev);
            Leh = Data.Read("Leh", Leh);
            A = Data.Read("A", A);
            DistXCgP = Data.Read("DistXCgP", DistXCgP);
            PlateBoltsHT = (HoleTypes)Data.Read("PlateBoltsHT", (int)PlateBoltsHT);
            PlateBoltsVertSlot = (SlotDirection)Data.Read("PlateBoltsVertSlot", (int)PlateBoltsVertSlot);
            BeamPlateBoltsHT = (HoleTypes)Data.Read("BeamPlateBoltsHT", (int)BeamPlateBoltsHT);
            BeamPlateBoltsVertSlot = (SlotDirection)Data.Read("BeamPlateBoltsVertSlot", (int)BeamPlateBoltsVertSlot);
            Weld = Data.Read("Weld", Weld);
            WeldSize = Data.Read("WeldSize", WeldSize);
        }
        /// <summary>
        /// Function used to retrieve data for connection result
        /// </summary>
        /// <param name="Location">Identifies table (using the order on <see cref="ConnectionDesignFramework.Framework.CDFConnection.TABLE_NAMES"/>)</param>
        /// <param name="VariableName">ID of variable that will be retrieved</param>
        /// <returns><see cref="ConnectionDesignFramework.Framework.EditionVariableData"/> that represents the editable data</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName) {
            // Only table location 0 is handled; any other location throws ArgumentException.
            if (Location == 0) {
                // VariableName here is an external variable number, not this table's ID, and each
                // case maps one to an ID: 15 goes to ID 5 (beam section) and 2 to ID 21
                // (horizontal spacing). A mapped number whose ID is inactive falls out of the
                // switch and gets an invalid result.
                switch (VariableName) {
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
                        if (IsActive(8))
                            return new EditionVariableData(8, SkewAngle.ToSmartString(DataType.Angle));
                        break;
                    case 13:
                        if (IsActive(9))
                            return new EditionVariableData(9, SlopeAngle.ToSmartString(DataType.Angle));
                        break;
                    case 86:
                        if (IsActive(10))
                            return new EditionVariableData(10, ConnEcc.ToUnitSystem().ToSmartString());
                        break;
                    case 35:
                        if (IsActive(11))
                            return new EditionVariableData(11, SupportSection);
                        break;
                    case 36:
                        if (IsActive(12))
                            return new EditionVariableData(12, SupportPlateMaterial);
                        break;
                    case 50:
                        if (IsActive(14))
                            return new EditionVariableData(14, plateTp.ToUnitSystem().ToSmartString());
                        break;
                    case 54:
                        if (IsActive(15))
                            return new EditionVariableData(15, PlateMaterial);
                        break;
                    case 6:
                        if (IsActive(18))
                            return new EditionVariableData(18, Bolt);
                        break;
                    case 2:
                        if (IsActive(21))
                            return new EditionVariableData(21, SpaH.ToUnitSystem().ToSmartString());
                        break;
                    case 1:
                        if (IsActive(22))
                            return new EditionVariableData(22, SpaV.ToUnitSystem().ToSmartString());
                        break;
                    case 4:
                        if (IsActive(23))
                            return new EditionVariableData(23, Lev.ToUnitSystem().ToSmartString());
                        break;
                    case 5:
                        if (IsActive(24))
                            return new EditionVariableData(24, Leh.ToUnitSystem().ToSmartString());
                        break;
                    case 84:
                        if (IsActive(25))
                            return new EditionVariableData(25, A.ToUnitSystem().ToSmartString());
                        break;
                    //26 no value
                    case 9:
                        // Enum values are shown as their Description text.
                        if (IsActive(27))
                            return new EditionVariableData(27, PlateBoltsHT.Description());
                        break;
                    case 10:
                        if (IsActive(28))
                            return new EditionVariableData(28, PlateBoltsVertSlot.Description());
                        break;
                    case 7:
                        if (IsActive(29))
                            return new EditionVariableData(29, BeamPlateBoltsHT.Description());
                        break;
                    case 8:
                        if (IsActive(30))
                            return new EditionVariableData(30, BeamPlateBoltsVertSlot.Description());
                        break;
                    case 37:
                        if (IsActive(32))
                            return new EditionVariableData(32, WeldSize.ToUnitSystem().ToSmartString());
                        break;

                    // Numbers with no mapping throw. The row and column counts, the connection
                    // position and the weld therefore have no entry reachable through this method.
                    default:
                        throw new ArgumentException();
                }
            }
            else
                throw new ArgumentException();
            // Reached only through a break, that is when a mapped variable is inactive. Number 10
            // with Standard plate holes gives an invalid result, since ID 28 is off.
            return EditionVariableData.CreateAsInvalid();
        }
        #endregion
        #region Profiling
        /// <summary>
        /// Assigns data using IModelJoint and IModelDesignParameters
        /// </summary>
        /// <param name="ModelJoint">Obj from IModelJoint</param>
        /// <param name="ModelDesignParameters">Obj from IModelDesignParameters</param>
        /// <param name="Conversors">Conversors to be used</param>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors) {
            // Copies beam and column data from a model joint and does not read
            // ModelDesignParameters or Conversors. ModelJoint must be an
            // IModelJointBeamColumnFlange, since the cast result is used without a null test.
            IModelJointBeamColumnFlange mJoint = ModelJoint as IModelJointBeamColumnFlange;
            // A missing beam leaves every beam-side value unchanged; each field repeats the same
            // test.
            if (mJoint.Beam != null)
                BeamSection = mJoint.Beam.Section;
            if (mJoint.Beam != null)
                BeamPlateMaterial = mJoint.Beam.Material;
            // The setback is rebuilt from the beam's SetBack double, with the current Setback
            // passed as the sample.
            if (mJoint.Beam != null)
                Setback = Quantity.FromSample(mJoint.Beam.SetBack, Setback);
            if (mJoint.Beam != null)
                SkewAngle = mJoint.Beam.SkewAngle;
            if (mJoint.Beam != null)
                SlopeAngle = mJoint.Beam.SlopeAngle;
            // A missing column likewise leaves the support section, support material and ColumnEnd
            // as they were.
            if (mJoint.Column != null)
                SupportSection = mJoint.Column.Section;
            if (mJoint.Column != null)
                SupportPlateMaterial = mJoint.Column.Material;
            // ColumnEnd follows the column's IsTop flag.
            if (mJoint.Column != null)
                ColumnEnd = mJoint.Column.IsTop;
        }

        #endregion
        #region Visibility
        /// <summary>
        /// Verifies if fins configuration in column flange is possible
        /// </summary>
        /// <returns><c>false</c> if fins configuration is not possible (ignored)</returns>
        public bool CnxSinglePlateColFlange_Visible() {
            // The three visibility tests follow the support section's shape and cover the three
            // shapes HasError accepts for the column.
            return MatchesShape(SupportSection, SectionShapes.IBeam);
        }
        /// <summary>
        /// Verifies if fins configuration in HSS rect column flange is possible
        /// </summary>
        /// <returns><c>false</c> if fins configuration is not possible (ignored)</returns>
        public bool CnxSinglePlateColFlangeHSSRect_Visible() {
            // True only for a rectangular support section.
            return MatchesShape(SupportSection, SectionShapes.Rectangular);
        }
        /// <summary>
        /// Verifies if fins configuration in HSS circular column flange is possible
        /// </summary>
        /// <returns><c>false</c> if fins configuration is not possible (ignored)</returns>
        public bool CnxSinglePlateColFlangeHSSCirc_Visible() {
            // True only for a pipe support section.
            return MatchesShape(SupportSection, SectionShapes.Pipe);
        }

        #endregion
        #region Requests
        /// <summary>
        /// Verifies if connection can be assigned to model joint
        /// </summary>
        /// <param name="ModelJoint">IModelJoint that will be validated</param>
        /// <param name="Errors">If not valid returns the list o errors</param>
        /// <returns><c>false</c> if present connection cannot be assigned to ModelJoint</returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors) {
            // Builds the error list from the model joint's own flags. Both checks always run, so a
            // joint that fails both gets both codes.
            IModelJointBeamColumnFlange mJoint = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamMomentGB mDesignParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentGB;
            List<int> lErrors = new List<int>();

            // Members must be prismatic and have symmetric flanges; each failing condition adds
            // its own error code.
            if (mJoint.AreMembersPrismatic == false)
                lErrors.Add((int)LanguageStrings.ConnectionErrors.ConnectionSupportsOnlyPrismaticMembers);
            if (mJoint.AreSymmetricFlangesMembers == false)
                lErrors.Add((int)LanguageStrings.ConnectionErrors.ConnectionSupportsOnlySymmetricFlangesMembers);

            // Errors is always assigned and is empty when the joint is acceptable; the result is
            // true exactly when no code was added.
            Errors = lErrors.ToArray();
            return lErrors.Count == 0;
        }
        #endregion
        #region Column Attributes (Do not touch, automatic generated)
        #region Spreadsheets
        /// <summary>
        /// Gets variable Loads
        /// </summary>
        [DescriptorAttribute()]
        public LoadsV2Ax Loads { get; private set; }

        #endregion
        #region Variables
        /// <summary>
        /// Gets or sets variable HoleDef
        /// </summary>
        [DescriptorAttribute()]
        public bool HoleDef { get; set; }
        /// <summary>
        /// Gets or sets variable ShearedEdges
        /// </summary>
        [DescriptorAttribute()]
        public bool ShearedEdges { get; set; }
        /// <summary>
        /// Gets or sets variable beveled
        /// </summary>
        [DescriptorAttribute()]
        public bool beveled { get; set; }
        /// <summary>
        /// Gets or sets variable BeamSection
        /// </summary>
        [DescriptorAttribute()]
        public string BeamSection { get; set; }
        /// <summary>
        /// Gets or sets variable BeamPlateMaterial
        /// </summary>
        [DescriptorAttribute()]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Gets or sets variable Setback
        /// </summary>
        [DescriptorAttribute()]
        public Quantity Setback { get; set; }
        /// <summary>
        /// Gets or sets variable SkewAngle
        /// </summary>
        [DescriptorAttribute()]
        public double SkewAngle { get; set; }
        /// <summary>
        /// Gets or sets variable SlopeAngle
        /// </summary>
        [DescriptorAttribute()]
        public double SlopeAngle { get; set; }
        /// <summary>
        /// Gets or sets variable ConnEcc
        /// </summary>
        [DescriptorAttribute()]
        public Quantity ConnEcc { get; set; }
        /// <summary>
        /// Gets or sets variable SupportSection
        /// </summary>
        [DescriptorAttribute()]
        public string SupportSection { get; set; }
        /// <summary>
        /// Gets or sets variable SupportPlateMaterial
        /// </summary>
        [DescriptorAttribute()]
        public string SupportPlateMaterial { get; set; }
        /// <summary>
        /// Gets or sets variable ColumnEnd
        /// </summary>
        [DescriptorAttribute()]
        public bool ColumnEnd { get; set; }
        /// <summary>
        /// Gets or sets variable plateTp
        /// </summary>
        [DescriptorAttribute()]
        public Quantity plateTp { get; set; }
        /// <summary>
        /// Gets or sets variable PlateMaterial
        /// </summary>
        [DescriptorAttribute()]
        public string PlateMaterial { get; set; }
        /// <summary>
        /// Gets or sets variable PosC
        /// </summary>
        [DescriptorAttribute()]
        public ConnectionPosition PosC { get; set; }
        /// <summary>
        /// Gets or sets variable DistTopPlateEdge
        /// </summary>
        [DescriptorAttribute()]
        public Quantity DistTopPlateEdge { get; set; }
        /// <summary>
        /// Gets or sets variable Bolt
        /// </summary>
        [DescriptorAttribute()]
        public string Bolt { get; set; }
        /// <summary>
        /// Gets or sets variable Nrow
        /// </summary>
        [DescriptorAttribute()]
        public int Nrow { get; set; }
        /// <summary>
        /// Gets or sets variable Ncol
        /// </summary>
        [DescriptorAttribute()]
        public int Ncol { get; set; }
        /// <summary>
        /// Gets or sets variable SpaH
        /// </summary>
        [DescriptorAttribute()]
        public Quantity SpaH { get; set; }
        /// <summary>
        /// Gets or sets variable SpaV
        /// </summary>
        [DescriptorAttribute()]
        public Quantity SpaV { get; set; }
        /// <summary>
        /// Gets or sets variable Lev
        /// </summary>
        [DescriptorAttribute()]
        public Quantity Lev { get; set; }
        /// <summary>
        /// Gets or sets variable Leh
        /// </summary>
        [DescriptorAttribute()]
        public Quantity Leh { get; set; }
        /// <summary>
        /// Gets or sets variable A
        /// </summary>
        [DescriptorAttribute()]
        public Quantity A { get; set; }
        /// <summary>
        /// Gets or sets variable DistXCgP
        /// </summary>
        [DescriptorAttribute()]
        public Quantity DistXCgP { get; set; }
        /// <summary>
        /// Gets or sets variable PlateBoltsHT
        /// </summary>
        [DescriptorAttribute()]
        public HoleTypes PlateBoltsHT { get; set; }
        /// <summary>
        /// Gets or sets variable PlateBoltsVertSlot
        /// </summary>
        [DescriptorAttribute()]
        public SlotDirection PlateBoltsVertSlot { get; set; }
        /// <summary>
        /// Gets or sets variable BeamPlateBoltsHT
        /// </summary>
        [DescriptorAttribute()]
        public HoleTypes BeamPlateBoltsHT { get; set; }
        /// <summary>
        /// Gets or sets variable BeamPlateBoltsVertSlot
        /// </summary>
        [DescriptorAttribute()]
        public SlotDirection BeamPlateBoltsVertSlot { get; set; }
        /// <summary>
        /// Gets or sets variable Weld
        /// </summary>
        [DescriptorAttribute()]
        public string Weld { get; set; }
        /// <summary>
        /// Gets or sets variable WeldSize
        /// </summary>
        [DescriptorAttribute()]
        public Quantity WeldSize { get; set; }
        #endregion
        #endregion
    }
}
