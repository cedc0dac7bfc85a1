/*
 * Holds the input variables of a moment end plate joint between a beam and a column flange, and
 * moves them between the user interface, storage, a design joint and a structural model. Each
 * variable has a numeric ID from 1 to 95. VariableName gives the label for an ID, IsActive says
 * whether the current choices make that ID apply, and HasError checks its value; EqualData,
 * AcquireData and ObtainEditionVariableData consult only active IDs. AssignModelData fills the
 * member data from a model joint, AssingData pushes every variable into a
 * MomentEndPlateJointObsolete, and AcquireData copies the joint's values back. Save and Load
 * persist every variable under a fixed key, and the constructor must store the database before
 * setting defaults, because all default names come from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;

using General.Core;
using General.DataRepository;
using GBConnectionDesign.LanguageStrings;

using MathExtensions;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// The attributes tie the class to its connection identifier, help page and GB category. The
    /// Design attribute names MomentEndPlateJointObsolete and DesignParametersGB, the same types
    /// that AssingData and AcquireData cast their arguments to. The Model attribute names
    /// IModelJointBeamColumnFlange and IModelJointDesignSupportBeamMomentGB, the interfaces that
    /// AssignModelData and CanAssignModelJoint cast to. Changing one side without the other leaves
    /// those casts returning null.
    /// </summary>
    [Connection("Bentley.GB.MEPlateBCF", "MEP", "MEPlateBCF.html", "{69B88F2C-2647-4182-B9E7-C3A074962EBF}")]
    [GBConnection("Combined", "BeamToColumnFlange", "Moment end plate")]

    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentGB))]
    [Design(typeof(MomentEndPlateJointObsolete), typeof(DesignParametersGB))]
    public class MEPlateBCF : SteelConnection, IMEPlateBCF
    {
        #region Private Data and Methods

        /// <summary>
        /// Database of sections, materials, welds and bolts, set once in the constructor and kept
        /// for the object's lifetime. Every string-valued variable is a name looked up in one of
        /// its tables: defaults read its default entries, HasError checks that names exist in it,
        /// and AssingData turns names into objects through its indexers.
        /// </summary>
        private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
        /// <summary>
        /// Copies the Loads table, the only variable held as an object rather than a plain value,
        /// into the target. CopyDataTo calls this last, after all scalar properties have been
        /// assigned.
        /// </summary>
        private void CopySpreadsheetsTo(IMEPlateBCF Target)
        {
            // The data goes into the target's existing Loads object instead of replacing it, so
            // the target's Loads must already exist; on this class the constructor creates it and
            // its setter is private.
            Loads.CopyDataTo(Target.Loads);
        }
        /// <summary>
        /// Sets every variable to its default. Section, material, weld and bolt names come from the
        /// database defaults, so the result depends on which database was passed to the
        /// constructor. Lengths are parsed from unit strings such as "10 mm", so each default
        /// carries its unit. Loads is not touched here, so a reset keeps the load table.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base version directly instead of the virtual ResetToDefaults; the override
            // in this class calls back into this method, so a virtual call here would recurse
            // without end.
            base.ResetToDefaults();
            SeismicProvisions = false;
            ShearedEdges = true;
            // With no opposite connection, IsActive turns off every left beam ID from 18 to 27, so
            // the LeftBeam values set below are kept but not shown, compared or read back until
            // HasOppositeConnection becomes true.
            HasOppositeConnection = false;
            CenteredBeamMembers = false;
            // A uniform beam keeps the tapered section (ID 7) and the haunch IDs (14, 15, 17, 45
            // to 49, 69 to 72) inactive, and HasError cases 6 and 10 accept only this type.
            BeamType = MemberSectionType.UniformSection;
            BeamSectionTapered = mDatabase.Sections.DefaultI.Name;
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Angles are plain doubles, not Quantity values, so unlike the lengths they carry no
            // unit; EqualData compares them with the MathEx.ZERO tolerance instead of exact
            // equality.
            SkewAngle = 0;
            SlopeAngle = 0;
            IncludeStiffener = false;
            // Quantity.ParsePersistenceString reads the same text form used for persistence, so
            // the default keeps its unit. This 6 mm thickness is used only when IncludeStiffener
            // is true, which is the only condition IsActive(13) tests.
            StiffenerThickness = Quantity.ParsePersistenceString("6 mm");
            HaunchSection = mDatabase.Sections.DefaultI.Name;
            // Haunch defaults are 254 mm initial depth, 0 mm final depth and 300 mm length, used
            // only when BeamType is HaunchedSection. The final depth is never shown or compared,
            // because IsActive(16) always returns false, but AssingData still sends it to the
            // joint.
            HaunchInitialDepth = Quantity.ParsePersistenceString("254 mm");
            HaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
            HaunchLength = Quantity.ParsePersistenceString("300 mm");
            LeftBeamType = MemberSectionType.UniformSection;
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamSectionTapered = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamSkewAngle = 0;
            LeftBeamSlopeAngle = 0;
            LeftHaunchSection = mDatabase.Sections.DefaultI.Name;
            // The left haunch defaults repeat the right haunch ones; IsActive(26) is always false,
            // so the left final depth is likewise never shown or compared.
            LeftHaunchInitialDepth = Quantity.ParsePersistenceString("254 mm");
            LeftHaunchFinalDepth = Quantity.ParsePersistenceString("0 mm");
            LeftHaunchLength = Quantity.ParsePersistenceString("300 mm");
            SupportSection = mDatabase.Sections.DefaultI.Name;
            SupportMaterial = mDatabase.Materials.DefaultSteel.Name;
            // AssingData copies ColumnEnd to the joint's IsColumnEnd and, when present, to the
            // design parameters; AssignModelData overwrites it from the model column's IsTop,
            // while AcquireData never changes it.
            ColumnEnd = false;
            // The default ExtendedUnstiffenedConfiguration makes ID 60 (InnerTopBoltRow) and ID 64
            // active, and ID 61 (the flushed row value) and ID 36 (FlushExtensionDistance)
            // inactive. Choosing another plate type flips these, as traced in IsActive.
            BEPlateType = ExtendedPlateConfiguration.ExtendedUnstiffenedConfiguration;
            Tp = Quantity.ParsePersistenceString("10 mm");
            EndplateMaterial = mDatabase.Materials.DefaultSteel.Name;
            // Standard holes keep the slot direction IDs 35 and 52 inactive; the Vertical default
            // only matters once the hole type becomes ShortSlot or LongSlot.
            EndPlateBoltsBoltHT = HoleTypes.Standard;
            EndPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            FlushExtensionDistance = Quantity.ParsePersistenceString("25 mm");
            // A fillet weld type activates the strength level and size IDs that IsActive ties to
            // WeldTypeDraw.Fillet (38, 39, 41, 42, 83, 84, and 46, 47 for haunched beams); any
            // other type hides them.
            BeamTopFlangeWeldType = WeldTypeDraw.Fillet;
            BeamTopFlangeWeld = mDatabase.Welds.Default.Name;
            BeamTopFlangeWeldSize = Quantity.ParsePersistenceString("4 mm");
            BeamBottomFlangeWeldType = WeldTypeDraw.Fillet;
            BeamBottomFlangeWeld = mDatabase.Welds.Default.Name;
            BeamBottomFlangeWeldSize = Quantity.ParsePersistenceString("4 mm");
            WebShearWeld = mDatabase.Welds.Default.Name;
            WebShearWeldSize = Quantity.ParsePersistenceString("4 mm");
            HaunchFlangeWeldType = WeldTypeDraw.Fillet;
            HaunchFlangeWeld = mDatabase.Welds.Default.Name;
            HaunchFlangeWeldSize = Quantity.ParsePersistenceString("4 mm");
            HaunchToBeamWeld = mDatabase.Welds.Default.Name;
            HaunchToBeamWeldSize = Quantity.ParsePersistenceString("4 mm");
            // One bolt name serves the whole end plate to column bolt group; AssingData looks it
            // up in mDatabase.Bolts and stores it as the joint's BoltsSupport.
            Bolt = mDatabase.Bolts.Default.Name;
            ColumnPlateBoltsBoltHT = HoleTypes.Standard;
            ColumnPlateBoltsBoltVertSlot = SlotDirection.Vertical;
            // Bolt layout defaults are 75 mm spacing both ways and 45 mm edge distances.
            // AssingData sends SpaH and SpaV as SupportSpaH and SupportSpaV, and Lev and Leh as
            // PlateLeV and PlateLeH.
            SpaH = Quantity.ParsePersistenceString("75 mm");
            SpaV = Quantity.ParsePersistenceString("75 mm");
            Lev = Quantity.ParsePersistenceString("45 mm");
            Leh = Quantity.ParsePersistenceString("45 mm");
            ColEndPlateTp = Quantity.ParsePersistenceString("12 mm");
            ColumnWeld = mDatabase.Welds.Default.Name;
            OuterTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("30 mm");
            // Row counts are ints rather than Quantity values. IsActive reads them to decide
            // whether spacing applies: with the default of 1 the top inner spacing ID 63 stays
            // hidden until InnerTopBoltRow exceeds 1 or, on a flushed plate,
            // InnerTopBoltRowFlushed equals 2.
            InnerTopBoltRow = 1;
            InnerTopBoltRowFlushed = 1;
            InnerTopBoltBeamFlangeDistance = Quantity.ParsePersistenceString("75 mm");
            InnerTopBoltSpaV = Quantity.ParsePersistenceString("45 mm");
            InnerBottomBoltRow = 1;
            InnerBottomBoltRowFlushed = 1;
            InnerBottomBoltBeamFlangeDistance = Quantity.ParsePersistenceString("45 mm");
            InnerBottomBoltSpaV = Quantity.ParsePersistenceString("75 mm");
            OuterBottomBeamFlangeDistance = Quantity.ParsePersistenceString("45 mm");
            InnerHaunchBoltRow = 1;
            InnerHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("45 mm");
            InnerHaunchBoltSpaV = Quantity.ParsePersistenceString("75 mm");
            OuterHaunchBoltBeamFlangeDistance = Quantity.ParsePersistenceString("45 mm");
            // No transverse stiffeners by default, which hides IDs 74 to 84 even on an I-shaped
            // support; the stiffener sizes set below are kept ready for when a location is chosen.
            TransverseStiffenersLocation = TransverseStiffenerLocation.None;
            IsFullDepth = false;
            IsSloped = false;
            // Ls, Bs, CcLength, CcWidth and Ts are the stiffener length, width, corner clip
            // length, corner clip width and thickness; AssingData sends them as StiffenersLength,
            // StiffenersWidth, StiffenersCornerClipLength, StiffenersCornerClipWidth and
            // StiffenersTp.
            Ls = Quantity.ParsePersistenceString("150 mm");
            Bs = Quantity.ParsePersistenceString("120 mm");
            CcLength = Quantity.ParsePersistenceString("25 mm");
            CcWidth = Quantity.ParsePersistenceString("25 mm");
            Ts = Quantity.ParsePersistenceString("12 mm");
            StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
            StiffenerWeldType = WeldTypeDraw.Fillet;
            StiffenersWeld = mDatabase.Welds.Default.Name;
            StiffenersWeldSize = Quantity.ParsePersistenceString("3 mm");
            // No panel zone stiffener by default, which hides IDs 86 to 95. Doubler activates 86
            // to 89 and 92 to 95; Diagonal activates 89 to 95; both require an I-shaped support.
            WebPanelZoneStiffenersType = WebStiffenerType.None;
            DoublerLocation = WebDoublerLocation.BothSides;
            DoublersFlush = false;
            WebStiffenerWidth = Quantity.ParsePersistenceString("120 mm");
            WebStiffenerTp = Quantity.ParsePersistenceString("12 mm");
            WebStiffenerCcLength = Quantity.ParsePersistenceString("25 mm");
            WebStiffenerCcWidth = Quantity.ParsePersistenceString("25 mm");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerWeldType = WeldTypeDraw.Fillet;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldSize = Quantity.ParsePersistenceString("3 mm");
        }
        #endregion

        #region SteelConnectionElements.IConnection Members
        /// <summary>
        /// Reports 96 data slots to the base class. VariableName labels IDs 1 to 95 and returns an
        /// empty string for any other ID, including 0 and 96.
        /// </summary>
        protected override int GetDataCount()
        {
            return 96;
        }
        /// <summary>
        /// Maps an ID to its display label from GBStrings. Several IDs share a key because the same
        /// text is shown for the right beam, the left beam and the flushed variants: 6 and 18 both
        /// use the beam type label, 8, 19 and 20 the beam section label, and 60, 61, 64, 65 and 69
        /// one row label.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                // ID 1 is the Loads table. It has no case in HasError, IsActive, EqualData or
                // AcquireData, so its activity comes from the base class and its value only moves
                // through CopyDataTo, Save and Load.
                case 1: return GBStrings.LABEL_RCL_0000000B; //Loads
                case 2: return GBStrings.LABEL_RCL_000000FA; //Include seismic provisions
                case 3: return GBStrings.LABEL_RCL_0000004D; //Sheared or gas cut edges
                case 4: return GBStrings.LABEL_RCL_00000072; //Does it have opposite Beam?
                case 5: return GBStrings.LABEL_RCL_000000FB; //Centre line distance different from cg?
                case 6: return GBStrings.LABEL_RCL_000000FC; //Beam Type
                case 7: return GBStrings.LABEL_RCL_000000FD; //Tapered Beam Section
                case 8: return GBStrings.LABEL_RCL_0000004E; //Beam Section
                case 9: return GBStrings.LABEL_RCL_0000004F; //Beam Material
                case 10: return GBStrings.LABEL_RCL_00000050; //Skew Angle
                case 11: return GBStrings.LABEL_RCL_00000051; //Slope Angle
                case 12: return GBStrings.LABEL_RCL_000000FE; //Inlcude additional stiffeners for skewed connection
                case 13: return GBStrings.LABEL_RCL_000000FF; //Stiffener Thickness
                case 14: return GBStrings.LABEL_RCL_0000001A; //Section
                case 15: return GBStrings.LABEL_RCL_00000100; //Initial Depth
                case 16: return GBStrings.LABEL_RCL_00000101; //Final Depth
                case 17: return GBStrings.LABEL_RCL_00000102; //Length
                // IDs 18 to 27 repeat the beam and haunch labels for the left, opposite beam; 19
                // and 20 are the plain and the tapered left section, of which IsActive shows at
                // most one.
                case 18: return GBStrings.LABEL_RCL_000000FC; //Beam Type
                case 19: return GBStrings.LABEL_RCL_0000004E; //Beam Section
                case 20: return GBStrings.LABEL_RCL_0000004E; //Beam Section
                case 21: return GBStrings.LABEL_RCL_0000004F; //Beam Material
                case 22: return GBStrings.LABEL_RCL_00000050; //Skew Angle
                case 23: return GBStrings.LABEL_RCL_00000051; //Slope Angle
                case 24: return GBStrings.LABEL_RCL_0000001A; //Section
                case 25: return GBStrings.LABEL_RCL_00000103; //Begin Depth
                case 26: return GBStrings.LABEL_RCL_00000101; //Final Depth
                case 27: return GBStrings.LABEL_RCL_00000093; //Length
                case 28: return GBStrings.LABEL_RCL_00000054; //Support Section
                case 29: return GBStrings.LABEL_RCL_00000055; //Support Material
                // ID 30 is ColumnEnd; it is active only for an I-shaped support.
                case 30: return GBStrings.LABEL_RCL_00000104; //Column Set to
                case 31: return GBStrings.LABEL_RCL_00000105; //End Plate Type
                case 32: return GBStrings.LABEL_RCL_0000007C; //End Plate Thickness
                case 33: return GBStrings.LABEL_RCL_000000DF; //Plate Material
                case 34: return GBStrings.LABEL_RCL_000000CB; //Bolt Type
                case 35: return GBStrings.LABEL_RCL_000000CC; //Bolt Direction
                case 36: return GBStrings.LABEL_RCL_00000106; //Beam Top Flange Plate Extension
                case 37: return GBStrings.LABEL_RCL_00000107; //Beam Top Flange Weld Type
                case 38: return GBStrings.LABEL_RCL_00000108; //Beam Top Flange Weld Strength Level
                case 39: return GBStrings.LABEL_RCL_00000109; //Beam Top Flange Weld Size
                case 40: return GBStrings.LABEL_RCL_0000010A; //Beam Bottom Flange Weld Type
                case 41: return GBStrings.LABEL_RCL_0000010B; //Beam Bottom Flange Weld Strength Level
                case 42: return GBStrings.LABEL_RCL_0000010C; //Beam Bottom Flange Weld Size
                case 43: return GBStrings.LABEL_RCL_0000010D; //Web  Weld Strength Level
                case 44: return GBStrings.LABEL_RCL_0000010E; //Web  Weld Size
                case 45: return GBStrings.LABEL_RCL_0000010F; //Haunch Flange Weld Type
                case 46: return GBStrings.LABEL_RCL_00000110; //Haunch Flange Weld Strength Level
                case 47: return GBStrings.LABEL_RCL_00000111; //Haunch Flange Weld Size
                case 48: return GBStrings.LABEL_RCL_00000112; //Haunch Beam Weld Strength Level
                case 49: return GBStrings.LABEL_RCL_00000113; //Haunch Beam Weld Size
                case 50: return GBStrings.LABEL_RCL_0000005D; //Bolt Strength Level
                case 51: return GBStrings.LABEL_RCL_00000069; //End Plate Bolts Type
                case 52: return GBStrings.LABEL_RCL_0000006A; //End Plate Bolt Direction
                case 53: return GBStrings.LABEL_RCL_00000061; //End Plate Horizontal Spacing
                case 54: return GBStrings.LABEL_RCL_00000114; //End Plate Vertical Spacing
                case 55: return GBStrings.LABEL_RCL_00000063; //End Plate Vertical Edge Distance (Ltop=Lbottom)
                case 56: return GBStrings.LABEL_RCL_00000064; //End Plate Horizontal Edge Distance(Lleft=Lright)
                // The label for ID 57 speaks of a clip size, but the value behind that ID in
                // HasError, EqualData, AcquireData and ObtainEditionVariableData is ColEndPlateTp.
                case 57: return GBStrings.LABEL_RCL_00000115; //End Plate Bolts Clip Size (Same)
                case 58: return GBStrings.LABEL_RCL_00000116; //Col. End Plate W. Strength Level
                case 59: return GBStrings.LABEL_RCL_00000117; //Top Outer Bolt Bm Fl. Distance (Lout top+Lin up)
                // IDs 60 and 61 share a label: 60 is the inner top row count used by extended
                // plates and 61 the flushed row value used by the other plate types, and IsActive
                // shows exactly one of them.
                case 60: return GBStrings.LABEL_RCL_00000118; //Inner Bolts Rows (above CL)
                case 61: return GBStrings.LABEL_RCL_00000118; //Flush
                case 62: return GBStrings.LABEL_RCL_00000119; //Top Inner Bolt Bm Fl. Distance (Lin top)
                case 63: return GBStrings.LABEL_RCL_0000011A; //Top Inner Bolt Spacing (V)
                case 64: return GBStrings.LABEL_RCL_00000118; //Inner Bolts Rows (below CL)
                case 65: return GBStrings.LABEL_RCL_00000118; //Flush
                case 66: return GBStrings.LABEL_RCL_0000011B; //Bottom Inner Bolt Bm Fl. Distance(Lin down)
                case 67: return GBStrings.LABEL_RCL_0000011C; //Bottom Inner Bolt Spacing (V)
                case 68: return GBStrings.LABEL_RCL_0000011D; //Bottom Outer Bolt Bm Fl. Distance (Lout down + Lin down)
                case 69: return GBStrings.LABEL_RCL_00000118; //Inner Bolt Rows (above CL)
                case 70: return GBStrings.LABEL_RCL_0000011E; //Haunch Inner Bolt Bm Fl. Distance (Lout H+Lin H)
                case 71: return GBStrings.LABEL_RCL_0000011F; //Haunch Inner Bolt Spacing (V)
                case 72: return GBStrings.LABEL_RCL_00000120; //Haunch Outer Bolt Bm Fl. Distance  (Lout H)
                case 73: return GBStrings.LABEL_RCL_0000007D; //Transvere Stiffener Details
                case 74: return GBStrings.LABEL_RCL_0000007E; //Transverse Stiffener Len to Full Depth
                case 75: return GBStrings.LABEL_RCL_0000007F; //Sloped Stiffener
                case 76: return GBStrings.LABEL_RCL_00000080; //Ls
                case 77: return GBStrings.LABEL_RCL_00000081; //Width
                case 78: return GBStrings.LABEL_RCL_00000082; //Clip Length
                case 79: return GBStrings.LABEL_RCL_00000083; //Clip Width
                case 80: return GBStrings.LABEL_RCL_00000084; //Thickness
                case 81: return GBStrings.LABEL_RCL_0000001F; //Stiffeners Metarial
                case 82: return GBStrings.LABEL_RCL_00000085; //Stiffener Weld Type
                case 83: return GBStrings.LABEL_RCL_00000086; //Stiffener Weld Strength Level
                case 84: return GBStrings.LABEL_RCL_00000087; //Stiffener Weld Size
                // IDs 73 to 84 describe the transverse stiffeners and 85 to 95 the web panel zone
                // stiffeners; ID 86 reuses the label of 73.
                case 85: return GBStrings.LABEL_RCL_00000088; //Web Panel Zone Stiffeners Type
                case 86: return GBStrings.LABEL_RCL_0000007D; //Transvere Stiffener Details
                case 87: return GBStrings.LABEL_RCL_00000089; //Doubler Location
                case 88: return GBStrings.LABEL_RCL_0000008A; //Doublers Flush Angle
                case 89: return GBStrings.LABEL_RCL_0000008B; //Web Stiffener Width(depth)
                case 90: return GBStrings.LABEL_RCL_00000082; //Clip Length
                case 91: return GBStrings.LABEL_RCL_00000083; //Clip Width
                case 92: return GBStrings.LABEL_RCL_0000001F; //Stiffeners Metarial
                case 93: return GBStrings.LABEL_RCL_0000008C; //Stiffener Weld Type
                case 94: return GBStrings.LABEL_RCL_00000086; //Stiffener Weld Strength Level
                case 95: return GBStrings.LABEL_RCL_00000087; //Stiffener Weld Size
                // Unknown IDs get an empty label instead of an exception.
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Validates one variable and returns an error code, or null when it passes or has no
        /// check. Within a case the checks run in order and the first failure decides the code. For
        /// a name-valued variable, a blank name gives 40, a name absent from the database gives 41,
        /// and only then does the shape, material, weld or bolt check run, so those helpers never
        /// see a blank or unknown name. Lengths only need to be strictly positive; zero or a
        /// negative size gives 27.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {                   
                case 6:
                    {
                        // Only uniform beams pass; a tapered or haunched beam type returns 16 on
                        // the type variable itself.
                        if (BeamType != MemberSectionType.UniformSection)
                        {
                            return 16; //Section table not supported for Tapered or Haunched members
                        }
                        break;
                    }
                case 7:
                    {
                        // Example: a BeamSectionTapered of "" or "  " stops at 40 without touching
                        // the database; a non-blank name missing from mDatabase.Sections gives 41;
                        // a section that is found but does not match the I-beam shape gives 22.
                        if (string.IsNullOrWhiteSpace(BeamSectionTapered))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Sections[BeamSectionTapered] == null)
                        {
                            return 41; //Non-existing table entry 
                        }

                        // The tapered section must be an I-beam shape, tested through MatchesShape
                        // on the section name.
                        if (!this.MatchesShape(BeamSectionTapered, SectionShapes.IBeam))
                        {
                            return 22; //Tapered Beam Shape Inches
                        }
                        break;
                    }
                case 8:
                    {
                        if (string.IsNullOrWhiteSpace(BeamSection))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Sections[BeamSection] == null)
                        {
                            return 41; //Non-existing table entry 
                        }

                        // The beam section must also be an I-beam shape; any other shape from the
                        // table returns 22.
                        if (!this.MatchesShape(BeamSection, SectionShapes.IBeam) && !this.MatchesShape(BeamSection, SectionShapes.IBeam))
                        {
                            return 22; //Beam Shape Inches
                        }
                        break;
                    }
                case 9:
                    {
                        // The beam material follows the same blank (40) and missing (41) sequence
                        // against mDatabase.Materials, then ValidMaterial decides whether that
                        // material is accepted, giving 32 if not.
                        if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Materials[BeamPlateMaterial] == null)
                        {
                            return 41; //Non-existing table entry 
                        }

                        if (!this.ValidMaterial(BeamPlateMaterial))
                        {
                            return 32; //Material not supported
                        }
                        break;
                    }
                case 10:
                    {
                        // Skew checks run in a fixed order: a non-uniform beam gives 42 before any
                        // angle is examined, then the one-angle-at-a-time rule gives 2, then a
                        // skew outside the limit of 60 passed to IsAngleLessThan gives 19, then
                        // 38, then the stiffener rule gives 16. Example: a tapered beam with any
                        // skew reports 42, never 19.
                        if (BeamType != MemberSectionType.UniformSection)
                        {
                            return 42; //Only skewAngle is valid for a tapered Beam
                        }
                        if (!this.HasOnlyOneOrNoneAngle(SkewAngle, SlopeAngle))
                        {
                            return 2; //1 angle at a time
                        }
                        if (!this.IsAngleLessThan(SkewAngle, 60))
                        {
                            return 19; //Skew Angle
                        }
                        if (!this.HasNoneAngle(SkewAngle, SlopeAngle))
                        {
                            return 38; // manufacturing errors can occur because Tapered Plate is being skewed also
                        }
                        if (IncludeStiffener & !this.HasNoneAngle(SkewAngle, SlopeAngle) && IncludeStiffener && !this.HasNoneAngle(SkewAngle, 0))
                        {
                            return 16; //Incompatible with section
                        }
                        break;
                    }
                case 11:
                    {
                        // The slope uses the same sequence as the skew but without the beam type
                        // check and with 45 as the limit passed to IsAngleLessThan; the first
                        // failing rule among 2, 19, 38 and 16 decides the code.
                        if (!HasOnlyOneOrNoneAngle(SkewAngle, SlopeAngle))
                        {
                            return 2; //1 angle at a time
                        }
                        if (!IsAngleLessThan(SlopeAngle, 45))
                        {
                            return 19; //Slope Angle
                        }
                        if (!this.HasNoneAngle(SkewAngle, SlopeAngle))
                        {
                            return 38; // manufacturing errors can occur because Tapered Plate is being skewed also
                        }
                        if (IncludeStiffener & !this.HasNoneAngle(SkewAngle, SlopeAngle))
                        {
                            return 16; //Incompatible with section
                        }
                        break;
                    }
                case 14:
                    {
                        // The haunch section goes through the usual blank (40) and missing (41)
                        // checks against the section table before its shape is tested.
                        if (string.IsNullOrWhiteSpace(HaunchSection))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Sections[HaunchSection] == null)
                        {
                            return 41; //Non-existing table entry 
                        }

                        // A haunch section may be an I-beam or a rectangular section; any other
                        // shape returns 16.
                        if (!this.MatchesShape(HaunchSection, SectionShapes.IBeam) && !this.MatchesShape(HaunchSection, SectionShapes.Rectangular)
                            && !this.MatchesShape(HaunchSection, SectionShapes.IBeam) && !this.MatchesShape(HaunchSection, SectionShapes.Rectangular))
                        {
                            return 16; //Invalid haunch shape
                        }
                        break;
                    }
                case 15:
                    {
                        if (!(HaunchInitialDepth.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 16:
                    {
                        if (!(HaunchFinalDepth.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 17:
                    {
                        if (!(HaunchLength.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 19:
                    {
                        // The left beam checks mirror those of the right beam, applied to the
                        // opposite member's section names; the left section must be an I-beam or
                        // 22 is returned.
                        if (string.IsNullOrWhiteSpace(LeftBeamSection))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Sections[LeftBeamSection] == null)
                        {
                            return 41; //Non-existing table entry 
                        }

                        if (!this.MatchesShape(LeftBeamSection, SectionShapes.IBeam) && !this.MatchesShape(LeftBeamSection, SectionShapes.IBeam))
                        {
                            return 22; //Left Beam Shape Inches
                        }
                        break;
                    }
                case 20:
                    {
                        if (string.IsNullOrWhiteSpace(LeftBeamSectionTapered))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Sections[LeftBeamSectionTapered] == null)
                        {
                            return 41; //Non-existing table entry 
                        }

                        // The left tapered section has the same I-beam requirement as the right
                        // one.
                        if (!this.MatchesShape(LeftBeamSectionTapered, SectionShapes.IBeam))
                        {
                            return 22; //Left Beam Shape Inches
                        }
                        break;
                    }
                case 21:
                    {
                        // The left beam material goes through the same 40, 41, 32 sequence as the
                        // right beam material.
                        if (string.IsNullOrWhiteSpace(LeftBeamMaterial))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Materials[LeftBeamMaterial] == null)
                        {
                            return 41; //Non-existing table entry 
                        }

                        if (!this.ValidMaterial(LeftBeamMaterial))
                        {
                            return 32; //Material not supported
                        }
                        break;
                    }
                case 22:
                    {
                        // Left beam angles use an inline absolute-value test instead of the angle
                        // helpers: the magnitude must stay below 60 plus MathEx.ZERO. Example: a
                        // left skew of -61 has magnitude 61 and gives 19, while -45 passes. Unlike
                        // case 10, no beam type or one-angle rule applies here.
                        if (!(Math.Abs(LeftBeamSkewAngle) < 60.0 + MathEx.ZERO))
                        {
                            return 19; //Skew Angle
                        }
                        break;
                    }
                case 23:
                    {
                        // The left slope uses the same 60 bound as the left skew, not the 45 used
                        // for the right slope in case 11.
                        if (!(Math.Abs(LeftBeamSlopeAngle) < 60.0 + MathEx.ZERO))
                        {
                            return 19; //Slope Angle
                        }
                        break;
                    }
                case 24:
                    {
                        if (string.IsNullOrWhiteSpace(LeftHaunchSection))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Sections[LeftHaunchSection] == null)
                        {
                            return 41; //Non-existing table entry 
                        }

                        // The left haunch accepts I-beam or rectangular sections, like the right
                        // haunch in case 14.
                        if (!this.MatchesShape(LeftHaunchSection, SectionShapes.IBeam) && !this.MatchesShape(LeftHaunchSection, SectionShapes.Rectangular))
                        {
                            return 16; //Invalid haunch shape
                        }
                        break;
                    }
                case 25:
                    {
                        // Left haunch depths and length follow the same strictly positive rule as
                        // the right haunch, returning 27.
                        if (!(LeftHaunchInitialDepth.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 26:
                    {
                        if (!(LeftHaunchFinalDepth.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 27:
                    {
                        if (!(LeftHaunchLength.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 28:
                    {
                        if (string.IsNullOrWhiteSpace(SupportSection))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Sections[SupportSection] == null)
                        {
                            return 41; //Non-existing table entry 
                        }

                        // The support must be an I-beam; any other shape gives 21. Many IsActive
                        // cases also test this shape (2, 18 to 27, 30, 57, 58, 73 to 95), so a
                        // support of another shape hides all of them.
                        if (!this.MatchesShape(SupportSection, SectionShapes.IBeam))
                        {
                            return 21; //Column Beam Shape AISC
                        }
                        break;
                    }
                case 29:
                    {
                        if (string.IsNullOrWhiteSpace(SupportMaterial))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Materials[SupportMaterial] == null)
                        {
                            return 41; //Non-existing table entry 
                        }

                        // The support material is checked like the beam materials: blank 40,
                        // missing 41, rejected by ValidMaterial 32.
                        if (!this.ValidMaterial(SupportMaterial))
                        {
                            return 32; //Material not supported
                        }
                        break;
                    }
                case 32:
                    {
                        // The end plate thickness Tp must be strictly positive; AssingData sends
                        // it as PlateThickness.
                        if (!(Tp.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 33:
                    {
                        // The end plate material follows the same material sequence as the beam
                        // and support.
                        if (string.IsNullOrWhiteSpace(EndplateMaterial))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Materials[EndplateMaterial] == null)
                        {
                            return 41; //Non-existing table entry 
                        }

                        if (!this.ValidMaterial(EndplateMaterial))
                        {
                            return 32; //Material not supported
                        }
                        break;
                    }
                case 36:
                    {
                        // The flush extension must be positive; IsActive shows it for every plate
                        // type except ExtendedUnstiffenedConfiguration.
                        if (!(FlushExtensionDistance.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 38:
                    {
                        // Weld names go through blank (40), missing from mDatabase.Welds (41),
                        // then ValidWelds (33).
                        if (string.IsNullOrWhiteSpace(BeamTopFlangeWeld))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Welds[BeamTopFlangeWeld] == null)
                        {
                            return 41; //Non-existing table Weld entry 
                        }

                        if (!this.ValidWelds(BeamTopFlangeWeld))
                        {
                            return 33; //Weld Strength Level not supported
                        }
                        break;
                    }
                case 39:
                    {
                        // Weld sizes follow the strictly positive rule; the default of 4 mm
                        // passes.
                        if (!(BeamTopFlangeWeldSize.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 41:
                    {
                        if (string.IsNullOrWhiteSpace(BeamBottomFlangeWeld))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Welds[BeamBottomFlangeWeld] == null)
                        {
                            return 41; //Non-existing table Weld entry 
                        }

                        if (!this.ValidWelds(BeamBottomFlangeWeld))
                        {
                            return 33; //Weld Strength Level not supported
                        }
                        break;
                    }
                case 42:
                    {
                        if (!(BeamBottomFlangeWeldSize.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 43:
                    {
                        // The web weld name is checked like the flange welds against the weld
                        // table.
                        if (string.IsNullOrWhiteSpace(WebShearWeld))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Welds[WebShearWeld] == null)
                        {
                            return 41; //Non-existing table Weld entry 
                        }

                        if (!this.ValidWelds(WebShearWeld))
                        {
                            return 33; //Weld Strength Level not supported
                        }
                        break;
                    }
                case 44:
                    {
                        if (!(WebShearWeldSize.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 46:
                    {
                        if (string.IsNullOrWhiteSpace(HaunchFlangeWeld))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Welds[HaunchFlangeWeld] == null)
                        {
                            return 41; //Non-existing table Weld entry 
                        }

                        if (!this.ValidWelds(HaunchFlangeWeld))
                        {
                            return 33; //Weld Strength Level not supported
                        }
                        break;
                    }
                case 47:
                    {
                        if (!(HaunchFlangeWeldSize.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 48:
                    {
                        if (string.IsNullOrWhiteSpace(HaunchToBeamWeld))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Welds[HaunchToBeamWeld] == null)
                        {
                            return 41; //Non-existing table Weld entry 
                        }

                        // For the haunch to beam weld a ValidWelds failure returns 16 rather than
                        // the 33 used by the other welds.
                        if (!this.ValidWelds(HaunchToBeamWeld))
                        {
                            return 16; //Incompatible with Section
                        }
                        break;
                    }
                case 49:
                    {
                        if (!(HaunchToBeamWeldSize.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 50:
                    {
                        // The bolt name goes through mDatabase.Bolts: blank gives 40, unknown
                        // gives 41, and a bolt that ValidBolt rejects gives 34.
                        if (string.IsNullOrWhiteSpace(Bolt))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Bolts[Bolt] == null)
                        {
                            return 41; //Non-existing table Bolt entry 
                        }

                        if (!this.ValidBolt(Bolt))
                        {
                            return 34; //Bolt size not suported
                        }
                        break;
                    }
                case 55:
                    {
                        // Edge distances Lev and Leh must be positive; the bolt spacings SpaH and
                        // SpaV (IDs 53 and 54) have no check in this method.
                        if (!(Lev.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 56:
                    {
                        if (!(Leh.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 57:
                    {
                        // ID 57 checks ColEndPlateTp, which AssingData sends as the joint's
                        // ConnectionPlateThickness.
                        if (!(ColEndPlateTp.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 58:
                    {
                        // The column weld name is checked like the other weld names and ends at
                        // ValidWelds with 33.
                        if (string.IsNullOrWhiteSpace(ColumnWeld))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Welds[ColumnWeld] == null)
                        {
                            return 41; //Non-existing table Weld entry 
                        }

                        if (!this.ValidWelds(ColumnWeld))
                        {
                            return 33; //Weld Strength Level not supported
                        }
                        break;
                    }
                case 70:
                    {
                        // The haunch inner bolt distance and spacing must be positive; the haunch
                        // row count (69) and outer distance (72) have no check here.
                        if (!(InnerHaunchBoltBeamFlangeDistance.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 71:
                    {
                        if (!(InnerHaunchBoltSpaV.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 76:
                    {
                        // Transverse stiffener dimensions Ls, Bs, CcLength, CcWidth and Ts each
                        // need a strictly positive value; the defaults of 150, 120, 25, 25 and 12
                        // mm all pass.
                        if (!(Ls.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 77:
                    {
                        if (!(Bs.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 78:
                    {
                        if (!(CcLength.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 79:
                    {
                        if (!(CcWidth.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 80:
                    {
                        if (!(Ts.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 81:
                    {
                        // The stiffener material uses the same material sequence, ending with
                        // ValidMaterial and 32.
                        if (string.IsNullOrWhiteSpace(StiffenersMaterial))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Materials[StiffenersMaterial] == null)
                        {
                            return 41; //Non-existing table entry 
                        }

                        if (!this.ValidMaterial(StiffenersMaterial))
                        {
                            return 32; //Material not supported
                        }
                        break;
                    }
                case 83:
                    {
                        // The stiffener weld name is checked against the weld table like the other
                        // welds.
                        if (string.IsNullOrWhiteSpace(StiffenersWeld))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Welds[StiffenersWeld] == null)
                        {
                            return 41; //Non-existing table Weld entry 
                        }

                        if (!this.ValidWelds(StiffenersWeld))
                        {
                            return 33; //Weld Strength Level not supported
                        }
                        break;
                    }
                case 84:
                    {
                        if (!(StiffenersWeldSize.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 88:
                    {
                        // A non-positive WebStiffenerWidth gives 16 rather than 27, the only
                        // length check in this method that uses that code.
                        if (!(WebStiffenerWidth.ToDouble() > 0))
                        {
                            return 16; //Web Stiffener Incompatible With Section
                        }
                        break;
                    }
                case 89:
                    {
                        // Web stiffener thickness and corner clips follow the strictly positive
                        // rule with code 27.
                        if (!(WebStiffenerTp.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 90:
                    {
                        if (!(WebStiffenerCcLength.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 91:
                    {
                        if (!(WebStiffenerCcWidth.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
                case 92:
                    {
                        // The web stiffener material uses the same 40, 41, 32 sequence as the
                        // other materials.
                        if (string.IsNullOrWhiteSpace(WebStiffenerMaterial))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Materials[WebStiffenerMaterial] == null)
                        {
                            return 41; //Non-existing table entry 
                        }

                        if (!this.ValidMaterial(WebStiffenerMaterial))
                        {
                            return 32; //Material not supported
                        }
                        break;
                    }
                case 94:
                    {
                        // The web stiffener weld name ends with the ValidWelds check and code 33,
                        // and its size (95) must be positive.
                        if (string.IsNullOrWhiteSpace(WebStiffenerWeld))
                        {
                            return 40; //Missing table entry for section
                        }
                        if (mDatabase.Welds[WebStiffenerWeld] == null)
                        {
                            return 41; //Non-existing table Weld entry 
                        }

                        if (!this.ValidWelds(WebStiffenerWeld))
                        {
                            return 33; //Weld Strength Level not supported
                        }
                        break;
                    }
                case 95:
                    {
                        if (!(WebStiffenerWeldSize.ToDouble() > 0))
                        {
                            return 27; //Nonpositive value for element Inches must be greater 0
                        }
                        break;
                    }
            }
            // IDs without a case, such as 1 to 5, 12, 13, 18, 30, 31 and the choice fields like
            // hole types, slot directions and weld types, fall through to null, meaning no error.
            return null;
        }
        #endregion

        #region IConnection Members

        /// <summary>
        /// The database must be stored before AssignDefaultVariablesValue runs, since every default
        /// name is read through mDatabase; in the other order that call would dereference a null
        /// field. Loads is created afterwards, and because its setter is private and
        /// ResetToDefaults leaves it alone, this instance lasts as long as the object.
        /// </summary>
        public MEPlateBCF(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;
            AssignDefaultVariablesValue();
            Loads = new LoadsStiffenerE("Loads");
        }
        /// <summary>
        /// Copies all its variables to the specified connection. 
        /// </summary>
        /// <param name="Target">The connection to receive a copy of the connection.</param>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data goes first, then the variables declared here. The target must implement
            // IMEPlateBCF: the as cast gives null otherwise, and the first assignment below would
            // throw a NullReferenceException.
            base.CopyDataTo(Target);
            var designVariables = Target as IMEPlateBCF;
            // Every variable is copied regardless of IsActive, so hidden values survive a copy;
            // EqualData, by contrast, ignores inactive values.
            designVariables.SeismicProvisions = SeismicProvisions;
            designVariables.ShearedEdges = ShearedEdges;
            designVariables.HasOppositeConnection = HasOppositeConnection;
            designVariables.CenteredBeamMembers = CenteredBeamMembers;
            designVariables.BeamType = BeamType;
            designVariables.BeamSectionTapered = BeamSectionTapered;
            designVariables.BeamSection = BeamSection;
            designVariables.BeamPlateMaterial = BeamPlateMaterial;
            designVariables.SkewAngle = SkewAngle;
            designVariables.SlopeAngle = SlopeAngle;
            designVariables.IncludeStiffener = IncludeStiffener;
            designVariables.StiffenerThickness = StiffenerThickness;
            designVariables.HaunchSection = HaunchSection;
            designVariables.HaunchInitialDepth = HaunchInitialDepth;
            designVariables.HaunchFinalDepth = HaunchFinalDepth;
            designVariables.HaunchLength = HaunchLength;
            designVariables.LeftBeamType = LeftBeamType;
            designVariables.LeftBeamSection = LeftBeamSection;
            designVariables.LeftBeamSectionTapered = LeftBeamSectionTapered;
            designVariables.LeftBeamMaterial = LeftBeamMaterial;
            designVariables.LeftBeamSkewAngle = LeftBeamSkewAngle;
            designVariables.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            designVariables.LeftHaunchSection = LeftHaunchSection;
            designVariables.LeftHaunchInitialDepth = LeftHaunchInitialDepth;
            designVariables.LeftHaunchFinalDepth = LeftHaunchFinalDepth;
            designVariables.LeftHaunchLength = LeftHaunchLength;
            designVariables.SupportSection = SupportSection;
            designVariables.SupportMaterial = SupportMaterial;
            designVariables.ColumnEnd = ColumnEnd;
            designVariables.BEPlateType = BEPlateType;
            designVariables.Tp = Tp;
            designVariables.EndplateMaterial = EndplateMaterial;
            designVariables.EndPlateBoltsBoltHT = EndPlateBoltsBoltHT;
            designVariables.EndPlateBoltsBoltVertSlot = EndPlateBoltsBoltVertSlot;
            designVariables.FlushExtensionDistance = FlushExtensionDistance;
            designVariables.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            designVariables.BeamTopFlangeWeld = BeamTopFlangeWeld;
            designVariables.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize;
            designVariables.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            designVariables.BeamBottomFlangeWeld = BeamBottomFlangeWeld;
            designVariables.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize;
            designVariables.WebShearWeld = WebShearWeld;
            designVariables.WebShearWeldSize = WebShearWeldSize;
            designVariables.HaunchFlangeWeldType = HaunchFlangeWeldType;
            designVariables.HaunchFlangeWeld = HaunchFlangeWeld;
            designVariables.HaunchFlangeWeldSize = HaunchFlangeWeldSize;
            designVariables.HaunchToBeamWeld = HaunchToBeamWeld;
            designVariables.HaunchToBeamWeldSize = HaunchToBeamWeldSize;
            designVariables.Bolt = Bolt;
            designVariables.ColumnPlateBoltsBoltHT = ColumnPlateBoltsBoltHT;
            designVariables.ColumnPlateBoltsBoltVertSlot = ColumnPlateBoltsBoltVertSlot;
            designVariables.SpaH = SpaH;
            designVariables.SpaV = SpaV;
            designVariables.Lev = Lev;
            designVariables.Leh = Leh;
            designVariables.ColEndPlateTp = ColEndPlateTp;
            designVariables.ColumnWeld = ColumnWeld;
            designVariables.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance;
            designVariables.InnerTopBoltRow = InnerTopBoltRow;
            designVariables.InnerTopBoltRowFlushed = InnerTopBoltRowFlushed;
            designVariables.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance;
            designVariables.InnerTopBoltSpaV = InnerTopBoltSpaV;
            designVariables.InnerBottomBoltRow = InnerBottomBoltRow;
            designVariables.InnerBottomBoltRowFlushed = InnerBottomBoltRowFlushed;
            designVariables.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance;
            designVariables.InnerBottomBoltSpaV = InnerBottomBoltSpaV;
            designVariables.OuterBottomBeamFlangeDistance = OuterBottomBeamFlangeDistance;
            designVariables.InnerHaunchBoltRow = InnerHaunchBoltRow;
            designVariables.InnerHaunchBoltBeamFlangeDistance = InnerHaunchBoltBeamFlangeDistance;
            designVariables.InnerHaunchBoltSpaV = InnerHaunchBoltSpaV;
            designVariables.OuterHaunchBoltBeamFlangeDistance = OuterHaunchBoltBeamFlangeDistance;
            designVariables.TransverseStiffenersLocation = TransverseStiffenersLocation;
            designVariables.IsFullDepth = IsFullDepth;
            designVariables.IsSloped = IsSloped;
            designVariables.Ls = Ls;
            designVariables.Bs = Bs;
            designVariables.CcLength = CcLength;
            designVariables.CcWidth = CcWidth;
            designVariables.Ts = Ts;
            designVariables.StiffenersMaterial = StiffenersMaterial;
            designVariables.StiffenerWeldType = StiffenerWeldType;
            designVariables.StiffenersWeld = StiffenersWeld;
            designVariables.StiffenersWeldSize = StiffenersWeldSize;
            designVariables.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            designVariables.DoublerLocation = DoublerLocation;
            designVariables.DoublersFlush = DoublersFlush;
            designVariables.WebStiffenerWidth = WebStiffenerWidth;
            designVariables.WebStiffenerTp = WebStiffenerTp;
            designVariables.WebStiffenerCcLength = WebStiffenerCcLength;
            designVariables.WebStiffenerCcWidth = WebStiffenerCcWidth;
            designVariables.WebStiffenerMaterial = WebStiffenerMaterial;
            designVariables.WebStiffenerWeldType = WebStiffenerWeldType;
            designVariables.WebStiffenerWeld = WebStiffenerWeld;
            designVariables.WebStiffenerWeldSize = WebStiffenerWeldSize;

            // Loads goes last, through CopySpreadsheetsTo, which copies its data into the target's
            // existing table.
            CopySpreadsheetsTo(designVariables);
        }
        /// <summary>
        /// Decides whether an ID applies under the current choices. EqualData, AcquireData and
        /// ObtainEditionVariableData all ask it, so changing a condition here changes what is
        /// compared, read back and shown. IDs with no case, for example 1, 3, 4, 6, 8, 9 and 31,
        /// defer to the base class.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // Seismic provisions apply only when the support is an I-shaped section.
                case 2: return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 5: return HasOppositeConnection;
                // For a tapered beam only the tapered section (7) applies; for a haunched beam
                // only the haunch group (14, 15, 17); a uniform beam activates neither.
                case 7: return BeamType == MemberSectionType.TaperedSection;
                case 13: return IncludeStiffener;
                case 14: return BeamType == MemberSectionType.HaunchedSection;
                case 15: return BeamType == MemberSectionType.HaunchedSection;
                // The haunch final depth is never active, so it is never compared, read back or
                // shown, though Save still writes it and AssingData still sends it.
                case 16: return false;
                case 17: return BeamType == MemberSectionType.HaunchedSection;
                // Left beam IDs need both an opposite connection and an I-shaped support. Between
                // 19 and 20 exactly one holds when they apply: the plain left section for any
                // non-tapered type, the tapered section otherwise.
                case 18: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.IBeam);
                case 19: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.IBeam) && LeftBeamType != MemberSectionType.TaperedSection;
                case 20: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.IBeam) && LeftBeamType == MemberSectionType.TaperedSection;
                case 21: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.IBeam);
                // Left skew shows only for a uniform left beam, while left slope (23) shows for
                // every left beam type.
                case 22: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.IBeam) && LeftBeamType == MemberSectionType.UniformSection;
                case 23: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.IBeam);
                // The left haunch section, initial depth and length need a haunched left beam; the
                // left final depth (26) is never active.
                case 24: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.IBeam) && LeftBeamType == MemberSectionType.HaunchedSection;
                case 25: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.IBeam) && LeftBeamType == MemberSectionType.HaunchedSection;
                case 26: return false;
                case 27: return HasOppositeConnection && MatchesShape(SupportSection, SectionShapes.IBeam) && LeftBeamType == MemberSectionType.HaunchedSection;
                case 30: return MatchesShape(SupportSection, SectionShapes.IBeam);
                // Slot direction matters only for ShortSlot or LongSlot holes; Standard and any
                // other hole type hide it.
                case 35: return EndPlateBoltsBoltHT == HoleTypes.ShortSlot || EndPlateBoltsBoltHT == HoleTypes.LongSlot;
                // The flush extension is hidden only for the ExtendedUnstiffenedConfiguration
                // plate.
                case 36: return BEPlateType != ExtendedPlateConfiguration.ExtendedUnstiffenedConfiguration;
                // Top and bottom flange weld strength and size need a fillet weld, while the weld
                // type IDs 37 and 40 fall to the base class.
                case 38: return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;
                case 39: return BeamTopFlangeWeldType == WeldTypeDraw.Fillet;
                case 41: return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;
                case 42: return BeamBottomFlangeWeldType == WeldTypeDraw.Fillet;
                case 45: return BeamType == MemberSectionType.HaunchedSection;
                case 46: return BeamType == MemberSectionType.HaunchedSection && HaunchFlangeWeldType == WeldTypeDraw.Fillet;
                case 47: return BeamType == MemberSectionType.HaunchedSection && HaunchFlangeWeldType == WeldTypeDraw.Fillet;
                case 48: return BeamType == MemberSectionType.HaunchedSection;
                case 49: return BeamType == MemberSectionType.HaunchedSection;
                case 52: return ColumnPlateBoltsBoltHT == HoleTypes.ShortSlot || ColumnPlateBoltsBoltHT == HoleTypes.LongSlot;
                case 57: return MatchesShape(SupportSection, SectionShapes.IBeam);
                case 58: return MatchesShape(SupportSection, SectionShapes.IBeam);
                // The outer top bolt distance is hidden for FlushedSingleCurvature and
                // UnextendedStiffenedConfiguration plates and shown for the other types.
                case 59: return BEPlateType != ExtendedPlateConfiguration.FlushedSingleCurvature && BEPlateType != ExtendedPlateConfiguration.UnextendedStiffenedConfiguration;
                // IDs 60 and 61 are exact complements: extended one-way and extended unstiffened
                // plates use the row count, every other plate type uses the flushed row value.
                case 60: return BEPlateType == ExtendedPlateConfiguration.ExtendedOneWayConfiguration || BEPlateType == ExtendedPlateConfiguration.ExtendedUnstiffenedConfiguration;
                case 61: return BEPlateType != ExtendedPlateConfiguration.ExtendedOneWayConfiguration && BEPlateType != ExtendedPlateConfiguration.ExtendedUnstiffenedConfiguration;
                // && binds tighter than ||, so this reads (flushed plate and two flushed rows) or
                // (any other plate and more than one row). Example:
                // ExtendedUnstiffenedConfiguration with InnerTopBoltRow 2 shows the spacing and
                // with 1 hides it; FlushedSingleCurvature with InnerTopBoltRowFlushed 2 shows it
                // whatever InnerTopBoltRow holds.
                case 63: return BEPlateType == ExtendedPlateConfiguration.FlushedSingleCurvature && InnerTopBoltRowFlushed == 2 || BEPlateType != ExtendedPlateConfiguration.FlushedSingleCurvature && InnerTopBoltRow > 1;
                // For non-haunched beams the bottom row count (64) and its flushed form (65) are
                // complements keyed on the plate type; for a haunched beam both are hidden and the
                // haunch rows 69 to 72 take over.
                case 64: return (BEPlateType == ExtendedPlateConfiguration.UnextendedStiffenedConfiguration || BEPlateType == ExtendedPlateConfiguration.ExtendedUnstiffenedConfiguration) && BeamType != MemberSectionType.HaunchedSection;
                case 65: return BEPlateType != ExtendedPlateConfiguration.UnextendedStiffenedConfiguration && BEPlateType != ExtendedPlateConfiguration.ExtendedUnstiffenedConfiguration && BeamType != MemberSectionType.HaunchedSection;
                case 66: return BeamType != MemberSectionType.HaunchedSection;
                // Same rule as ID 63 for the bottom rows, with the whole alternative in
                // parentheses so the non-haunched test applies to both branches.
                case 67: return (BEPlateType == ExtendedPlateConfiguration.FlushedSingleCurvature && InnerBottomBoltRowFlushed == 2 || BEPlateType != ExtendedPlateConfiguration.FlushedSingleCurvature && InnerBottomBoltRow > 1) && BeamType != MemberSectionType.HaunchedSection;
                // The outer bottom distance is hidden for FlushedSingleCurvature and
                // ExtendedOneWayConfiguration plates and for haunched beams.
                case 68: return BEPlateType != ExtendedPlateConfiguration.FlushedSingleCurvature && BEPlateType != ExtendedPlateConfiguration.ExtendedOneWayConfiguration && BeamType != MemberSectionType.HaunchedSection;
                case 69: return BeamType == MemberSectionType.HaunchedSection;
                case 70: return BeamType == MemberSectionType.HaunchedSection;
                // Haunch spacing needs more than one haunch row; with the default of 1 it is
                // hidden.
                case 71: return BeamType == MemberSectionType.HaunchedSection && InnerHaunchBoltRow > 1;
                // ID 72 mirrors 68: the same plate type exclusions, but only for haunched beams,
                // where 68 covers the others.
                case 72: return BEPlateType != ExtendedPlateConfiguration.FlushedSingleCurvature && BEPlateType != ExtendedPlateConfiguration.ExtendedOneWayConfiguration && BeamType == MemberSectionType.HaunchedSection;
                case 73: return MatchesShape(SupportSection, SectionShapes.IBeam);
                // Every transverse stiffener detail needs an I-shaped support and a location other
                // than None.
                case 74: return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // The sloped option needs full-depth stiffeners and an opposite beam, while Ls
                // (76) shows only when they are not full depth, so at most one of 75 and 76 is
                // active.
                case 75: return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && HasOppositeConnection && IsFullDepth;
                case 76: return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && !IsFullDepth;
                case 77: return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 78: return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 79: return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 80: return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 81: return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                case 82: return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                // Stiffener weld strength and size need a fillet weld, while the stiffener weld
                // type (82) shows for any weld type.
                case 83: return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Fillet;
                case 84: return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && StiffenerWeldType == WeldTypeDraw.Fillet;
                case 85: return MatchesShape(SupportSection, SectionShapes.IBeam);
                // Doubler location, flush option and width (86 to 88) apply to doublers only,
                // corner clips (90, 91) to diagonal stiffeners only, and thickness, material and
                // welds (89, 92 to 95) to either.
                case 86: return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                case 87: return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                case 88: return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                case 89: return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 90: return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 91: return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                case 92: return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 93: return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 94: return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType != WebStiffenerType.None;
                case 95: return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType != WebStiffenerType.None;
                // Unlisted IDs defer to the base class.
                default: return base.IsActive(ID);
            }
        }
        /// <summary>
        /// Compares two connections by their active variables only. Each check is guarded by
        /// IsActive evaluated on this object, so a field hidden here is ignored even if the other
        /// connection holds a different value. Strings match ordinally ignoring case, doubles
        /// within MathEx.ZERO, and the rest with !=; no check touches Loads. Example: two
        /// uniform-beam connections that differ only in HaunchSection compare equal, because ID 14
        /// is inactive.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Any other connection type, and null, compare unequal.
            if (!(Other is MEPlateBCF))
            {
                return false;
            }
            MEPlateBCF vars = Other as MEPlateBCF;
            // IsActive(2) depends on the support shape, so seismic provisions are compared only
            // when the support is an I-shaped section.
            if (IsActive(2) && vars.SeismicProvisions != SeismicProvisions)
            {
                return false;
            }
            if (IsActive(3) && vars.ShearedEdges != ShearedEdges)
            {
                return false;
            }
            if (IsActive(4) && vars.HasOppositeConnection != HasOppositeConnection)
            {
                return false;
            }
            if (IsActive(5) && vars.CenteredBeamMembers != CenteredBeamMembers)
            {
                return false;
            }
            // IsActive(6) falls to the base class, since this class has no case for ID 6.
            if (IsActive(6) && vars.BeamType != BeamType)
            {
                return false;
            }
            // OrdinalIgnoreCase makes names equal when they differ only in letter case, such as
            // "abc" and "ABC".
            if (IsActive(7) && !vars.BeamSectionTapered.Equals(BeamSectionTapered, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(8) && !vars.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(9) && !vars.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // Angles are compared with a tolerance: only a difference larger than MathEx.ZERO
            // counts as a change.
            if (IsActive(10) && Math.Abs(vars.SkewAngle - SkewAngle) > MathEx.ZERO)
            {
                return false;
            }
            if (IsActive(11) && Math.Abs(vars.SlopeAngle - SlopeAngle) > MathEx.ZERO)
            {
                return false;
            }
            if (IsActive(12) && vars.IncludeStiffener != IncludeStiffener)
            {
                return false;
            }
            // Quantity fields are compared with the Quantity type's != operator.
            if (IsActive(13) && vars.StiffenerThickness != StiffenerThickness)
            {
                return false;
            }
            if (IsActive(14) && !vars.HaunchSection.Equals(HaunchSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(15) && vars.HaunchInitialDepth != HaunchInitialDepth)
            {
                return false;
            }
            if (IsActive(16) && vars.HaunchFinalDepth != HaunchFinalDepth)
            {
                return false;
            }
            if (IsActive(17) && vars.HaunchLength != HaunchLength)
            {
                return false;
            }
            // Left beam fields count only when an opposite connection and an I-shaped support make
            // them active.
            if (IsActive(18) && vars.LeftBeamType != LeftBeamType)
            {
                return false;
            }
            if (IsActive(19) && !vars.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(20) && !vars.LeftBeamSectionTapered.Equals(LeftBeamSectionTapered, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(21) && !vars.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(22) && Math.Abs(vars.LeftBeamSkewAngle - LeftBeamSkewAngle) > MathEx.ZERO)
            {
                return false;
            }
            if (IsActive(23) && Math.Abs(vars.LeftBeamSlopeAngle - LeftBeamSlopeAngle) > MathEx.ZERO)
            {
                return false;
            }
            if (IsActive(24) && !vars.LeftHaunchSection.Equals(LeftHaunchSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(25) && vars.LeftHaunchInitialDepth != LeftHaunchInitialDepth)
            {
                return false;
            }
            if (IsActive(26) && vars.LeftHaunchFinalDepth != LeftHaunchFinalDepth)
            {
                return false;
            }
            if (IsActive(27) && vars.LeftHaunchLength != LeftHaunchLength)
            {
                return false;
            }
            if (IsActive(28) && !vars.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(29) && !vars.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(30) && vars.ColumnEnd != ColumnEnd)
            {
                return false;
            }
            // BEPlateType decides which of IDs 59 to 72 are active, so it is compared before those
            // bolt row fields.
            if (IsActive(31) && vars.BEPlateType != BEPlateType)
            {
                return false;
            }
            if (IsActive(32) && vars.Tp != Tp)
            {
                return false;
            }
            if (IsActive(33) && !vars.EndplateMaterial.Equals(EndplateMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(34) && vars.EndPlateBoltsBoltHT != EndPlateBoltsBoltHT)
            {
                return false;
            }
            if (IsActive(35) && vars.EndPlateBoltsBoltVertSlot != EndPlateBoltsBoltVertSlot)
            {
                return false;
            }
            if (IsActive(36) && vars.FlushExtensionDistance != FlushExtensionDistance)
            {
                return false;
            }
            if (IsActive(37) && vars.BeamTopFlangeWeldType != BeamTopFlangeWeldType)
            {
                return false;
            }
            if (IsActive(38) && !vars.BeamTopFlangeWeld.Equals(BeamTopFlangeWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(39) && vars.BeamTopFlangeWeldSize != BeamTopFlangeWeldSize)
            {
                return false;
            }
            if (IsActive(40) && vars.BeamBottomFlangeWeldType != BeamBottomFlangeWeldType)
            {
                return false;
            }
            if (IsActive(41) && !vars.BeamBottomFlangeWeld.Equals(BeamBottomFlangeWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(42) && vars.BeamBottomFlangeWeldSize != BeamBottomFlangeWeldSize)
            {
                return false;
            }
            if (IsActive(43) && !vars.WebShearWeld.Equals(WebShearWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(44) && vars.WebShearWeldSize != WebShearWeldSize)
            {
                return false;
            }
            if (IsActive(45) && vars.HaunchFlangeWeldType != HaunchFlangeWeldType)
            {
                return false;
            }
            if (IsActive(46) && !vars.HaunchFlangeWeld.Equals(HaunchFlangeWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(47) && vars.HaunchFlangeWeldSize != HaunchFlangeWeldSize)
            {
                return false;
            }
            if (IsActive(48) && !vars.HaunchToBeamWeld.Equals(HaunchToBeamWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(49) && vars.HaunchToBeamWeldSize != HaunchToBeamWeldSize)
            {
                return false;
            }
            if (IsActive(50) && !vars.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(51) && vars.ColumnPlateBoltsBoltHT != ColumnPlateBoltsBoltHT)
            {
                return false;
            }
            if (IsActive(52) && vars.ColumnPlateBoltsBoltVertSlot != ColumnPlateBoltsBoltVertSlot)
            {
                return false;
            }
            if (IsActive(53) && vars.SpaH != SpaH)
            {
                return false;
            }
            if (IsActive(54) && vars.SpaV != SpaV)
            {
                return false;
            }
            if (IsActive(55) && vars.Lev != Lev)
            {
                return false;
            }
            if (IsActive(56) && vars.Leh != Leh)
            {
                return false;
            }
            if (IsActive(57) && vars.ColEndPlateTp != ColEndPlateTp)
            {
                return false;
            }
            if (IsActive(58) && !vars.ColumnWeld.Equals(ColumnWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(59) && vars.OuterTopBoltBeamFlangeDistance != OuterTopBoltBeamFlangeDistance)
            {
                return false;
            }
            // Row counts are ints and must match exactly.
            if (IsActive(60) && vars.InnerTopBoltRow != InnerTopBoltRow)
            {
                return false;
            }
            if (IsActive(61) && vars.InnerTopBoltRowFlushed != InnerTopBoltRowFlushed)
            {
                return false;
            }
            if (IsActive(62) && vars.InnerTopBoltBeamFlangeDistance != InnerTopBoltBeamFlangeDistance)
            {
                return false;
            }
            if (IsActive(63) && vars.InnerTopBoltSpaV != InnerTopBoltSpaV)
            {
                return false;
            }
            if (IsActive(64) && vars.InnerBottomBoltRow != InnerBottomBoltRow)
            {
                return false;
            }
            if (IsActive(65) && vars.InnerBottomBoltRowFlushed != InnerBottomBoltRowFlushed)
            {
                return false;
            }
            if (IsActive(66) && vars.InnerBottomBoltBeamFlangeDistance != InnerBottomBoltBeamFlangeDistance)
            {
                return false;
            }
            if (IsActive(67) && vars.InnerBottomBoltSpaV != InnerBottomBoltSpaV)
            {
                return false;
            }
            if (IsActive(68) && vars.OuterBottomBeamFlangeDistance != OuterBottomBeamFlangeDistance)
            {
                return false;
            }
            if (IsActive(69) && vars.InnerHaunchBoltRow != InnerHaunchBoltRow)
            {
                return false;
            }
            if (IsActive(70) && vars.InnerHaunchBoltBeamFlangeDistance != InnerHaunchBoltBeamFlangeDistance)
            {
                return false;
            }
            if (IsActive(71) && vars.InnerHaunchBoltSpaV != InnerHaunchBoltSpaV)
            {
                return false;
            }
            if (IsActive(72) && vars.OuterHaunchBoltBeamFlangeDistance != OuterHaunchBoltBeamFlangeDistance)
            {
                return false;
            }
            // TransverseStiffenersLocation governs IDs 74 to 84, and is compared before them.
            if (IsActive(73) && vars.TransverseStiffenersLocation != TransverseStiffenersLocation)
            {
                return false;
            }
            if (IsActive(74) && vars.IsFullDepth != IsFullDepth)
            {
                return false;
            }
            if (IsActive(75) && vars.IsSloped != IsSloped)
            {
                return false;
            }
            if (IsActive(76) && vars.Ls != Ls)
            {
                return false;
            }
            if (IsActive(77) && vars.Bs != Bs)
            {
                return false;
            }
            if (IsActive(78) && vars.CcLength != CcLength)
            {
                return false;
            }
            if (IsActive(79) && vars.CcWidth != CcWidth)
            {
                return false;
            }
            if (IsActive(80) && vars.Ts != Ts)
            {
                return false;
            }
            if (IsActive(81) && !vars.StiffenersMaterial.Equals(StiffenersMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(82) && vars.StiffenerWeldType != StiffenerWeldType)
            {
                return false;
            }
            if (IsActive(83) && !vars.StiffenersWeld.Equals(StiffenersWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(84) && vars.StiffenersWeldSize != StiffenersWeldSize)
            {
                return false;
            }
            // WebPanelZoneStiffenersType governs IDs 86 to 95, and is compared before them.
            if (IsActive(85) && vars.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType)
            {
                return false;
            }
            if (IsActive(86) && vars.DoublerLocation != DoublerLocation)
            {
                return false;
            }
            if (IsActive(87) && vars.DoublersFlush != DoublersFlush)
            {
                return false;
            }
            if (IsActive(88) && vars.WebStiffenerWidth != WebStiffenerWidth)
            {
                return false;
            }
            if (IsActive(89) && vars.WebStiffenerTp != WebStiffenerTp)
            {
                return false;
            }
            if (IsActive(90) && vars.WebStiffenerCcLength != WebStiffenerCcLength)
            {
                return false;
            }
            if (IsActive(91) && vars.WebStiffenerCcWidth != WebStiffenerCcWidth)
            {
                return false;
            }
            if (IsActive(92) && !vars.WebStiffenerMaterial.Equals(WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(93) && vars.WebStiffenerWeldType != WebStiffenerWeldType)
            {
                return false;
            }
            if (IsActive(94) && !vars.WebStiffenerWeld.Equals(WebStiffenerWeld, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            if (IsActive(95) && vars.WebStiffenerWeldSize != WebStiffenerWeldSize)
            {
                return false;
            }
            // Reached only when every active field matched.
            return true;
        }
        /// <summary>
        /// Copies all variables from this connection to the joint object.
        /// </summary>
        public override void AssingData(Joint Joint, object DesignParameters)
        {
            // Expects a MomentEndPlateJointObsolete, the type named in the Design attribute;
            // Joint2 is used without a null check. DesignParameters may be anything: when it is
            // not a DesignParametersGB, Data2 is null and the four design-parameter copies below
            // are skipped, while the joint still receives its own values.
            MomentEndPlateJointObsolete Joint2 = Joint as MomentEndPlateJointObsolete; DesignParametersGB Data2 = DesignParameters as DesignParametersGB;

            // Names become database objects here through the indexers; the indexer result, which
            // HasError compares with null, is passed on as it is.
            Joint2.BeamSection = mDatabase.Sections[BeamSection];//Section
            Joint2.SupportSection = mDatabase.Sections[SupportSection];//Column Section
            Joint2.BoltsSupport = mDatabase.Bolts[Bolt];//Bolt
            // Every field is assigned whether or not IsActive shows it, unlike AcquireData, so the
            // joint also receives hidden values such as the haunch data of a uniform beam.
            Joint2.IncludeStiffener = IncludeStiffener;
            Joint2.StiffenerThickness = StiffenerThickness.ToDouble();
            if (Data2 != null)
            {
                // ColumnEnd goes to both the design parameters and the joint, so both see the same
                // column end choice.
                Data2.IsColumnEnd = ColumnEnd;
            }
            Joint2.IsColumnEnd = ColumnEnd;               
            Joint2.BEPlateType = BEPlateType;
            // Fixed for this connection type: a beam to column flange joint without a mini haunch.
            Joint2.SupportPositionType = JointType.BeamToColumnFlange;
            Joint2.IncludeMiniHaunch = false;
            if (Data2 != null)
            {
                Data2.SeismicProvisions = SeismicProvisions;
            }
            Joint2.BeamType = BeamType;
            Joint2.BeamSectionTapered = mDatabase.Sections[BeamSectionTapered];//Tapered Section
            Joint2.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];//Beam Material
            Joint2.HaunchSection = mDatabase.Sections[HaunchSection];//Haunch Section
            Joint2.HaunchInitialDepth = HaunchInitialDepth.ToDouble();
            Joint2.HaunchFinalDepth = HaunchFinalDepth.ToDouble();
            Joint2.HaunchLength = HaunchLength.ToDouble();
            Joint2.SkewAngle = SkewAngle;
            Joint2.SlopeAngle = SlopeAngle;
            if (Data2 != null)
            {
                // The opposite beam flag also goes to both places, stored on the joint as
                // HasOppositeBeam.
                Data2.HasOppositeConnection = HasOppositeConnection;
            }
            Joint2.HasOppositeBeam = HasOppositeConnection;
            Joint2.CenteredBeamMembers = CenteredBeamMembers;               
            Joint2.SupportMaterial = mDatabase.Materials[SupportMaterial];//Column Material
            if (Data2 != null)
            {
                // ShearedEdges goes only to the design parameters, so without a DesignParametersGB
                // it is not passed on at all.
                Data2.ShearedEdges = ShearedEdges;
            }
            Joint2.BeamTopFlangeWeldType = BeamTopFlangeWeldType;
            Joint2.BeamTopFlangeWeld = mDatabase.Welds[BeamTopFlangeWeld];//BeamTopFlangeWeld
            Joint2.BeamTopFlangeWeldSize = BeamTopFlangeWeldSize.ToDouble();
            Joint2.BeamBottomFlangeWeldType = BeamBottomFlangeWeldType;
            Joint2.BeamBottomFlangeWeld = mDatabase.Welds[BeamBottomFlangeWeld];//BeamBottomFlangeWeld
            Joint2.BeamBottomFlangeWeldSize = BeamBottomFlangeWeldSize.ToDouble();
            // WebShearWeld maps to the joint's BeamWebWeld, which AcquireData reads back into
            // WebShearWeld.
            Joint2.BeamWebWeld = mDatabase.Welds[WebShearWeld];//WebShearWeld            
            Joint2.BeamWebWeldSize = WebShearWeldSize.ToDouble();
            Joint2.HaunchFlangeWeldType = HaunchFlangeWeldType;
            Joint2.HaunchFlangeWeld = mDatabase.Welds[HaunchFlangeWeld];//HaunchFlangeWeld
            Joint2.HaunchFlangeWeldSize = HaunchFlangeWeldSize.ToDouble();
            Joint2.HaunchToBeamWeld = mDatabase.Welds[HaunchToBeamWeld];//HaunchToBeamWeld            
            Joint2.HaunchToBeamWeldSize = HaunchToBeamWeldSize.ToDouble();
            Joint2.SupportSpaH = SpaH.ToDouble();
            // ColEndPlateTp becomes the joint's ConnectionPlateThickness, while Tp below becomes
            // PlateThickness.
            Joint2.ConnectionPlateThickness = ColEndPlateTp.ToDouble();
            // ColumnWeld is stored as the joint's HSSSupportWeld.
            Joint2.HSSSupportWeld = mDatabase.Welds[ColumnWeld];//ColEndPlateWeld
            // The column-side hole and slot settings go to SupportHoleType and SupportVertSlot,
            // the end plate ones to PlateHoleType and PlateVertSlot.
            Joint2.SupportHoleType = ColumnPlateBoltsBoltHT;
            Joint2.SupportVertSlot = ColumnPlateBoltsBoltVertSlot;
            Joint2.PlateThickness = Tp.ToDouble();
            Joint2.Material = mDatabase.Materials[EndplateMaterial];//EndplateMaterial
            Joint2.PlateHoleType = EndPlateBoltsBoltHT;
            Joint2.PlateVertSlot = EndPlateBoltsBoltVertSlot;
            Joint2.FlushExtensionDistance = FlushExtensionDistance.ToDouble();
            //Endplate Variables of Geometry
            Joint2.PlateLeV = Lev.ToDouble();
            Joint2.PlateLeH = Leh.ToDouble();
            Joint2.OuterTopBoltBeamFlangeDistance = OuterTopBoltBeamFlangeDistance.ToDouble();
            // Both the row count and the flushed row value are sent for top and bottom whichever
            // plate type is chosen, though IsActive shows only one of each pair.
            Joint2.InnerTopBoltRow = InnerTopBoltRow;
            Joint2.InnerTopBoltRowFlushed = InnerTopBoltRowFlushed;
            Joint2.InnerTopBoltBeamFlangeDistance = InnerTopBoltBeamFlangeDistance.ToDouble();
            Joint2.InnerTopBoltSpaV = InnerTopBoltSpaV.ToDouble();
            Joint2.InnerBottomBoltRow = InnerBottomBoltRow;
            Joint2.InnerBottomBoltRowFlushed = InnerBottomBoltRowFlushed;
            Joint2.InnerBottomBoltBeamFlangeDistance = InnerBottomBoltBeamFlangeDistance.ToDouble();
            Joint2.InnerBottomBoltSpaV = InnerBottomBoltSpaV.ToDouble();
            Joint2.OuterBottomBeamFlangeDistance = OuterBottomBeamFlangeDistance.ToDouble();
            Joint2.InnerHaunchBoltRow = InnerHaunchBoltRow;
            Joint2.InnerHaunchBoltBeamFlangeDistance = InnerHaunchBoltBeamFlangeDistance.ToDouble();
            Joint2.InnerHaunchBoltSpaV = InnerHaunchBoltSpaV.ToDouble();
            Joint2.OuterHaunchBoltBeamFlangeDistance = OuterHaunchBoltBeamFlangeDistance.ToDouble();
            Joint2.SupportSpaV = SpaV.ToDouble();

            Joint2.LeftBeamType = LeftBeamType;
            // Left beam data is sent even when HasOppositeConnection is false.
            Joint2.LeftBeamSection = mDatabase.Sections[LeftBeamSection];//LeftBeamSection
            Joint2.LeftBeamSectionTapered = mDatabase.Sections[LeftBeamSectionTapered];//LeftBeamTapered Section
            Joint2.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];//LeftBeamMaterial
            Joint2.LeftHaunchSection = mDatabase.Sections[LeftHaunchSection];//LeftHaunch Section
            Joint2.LeftHaunchInitialDepth = LeftHaunchInitialDepth.ToDouble();
            Joint2.LeftHaunchFinalDepth = LeftHaunchFinalDepth.ToDouble();
            Joint2.LeftHaunchLength = LeftHaunchLength.ToDouble();
            Joint2.LeftBeamSkewAngle = LeftBeamSkewAngle;
            Joint2.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            // The opposite beam is always described as end plate connected.
            Joint2.LeftBeamConnectorType = MomentConnectorTypes.EndPlate;

            Joint2.TransverseStiffenersLocation = TransverseStiffenersLocation;
            Joint2.IsStiffenersFullDepth = IsFullDepth;
            Joint2.IsStiffenersSloped = IsSloped;
            Joint2.StiffenersLength = Ls.ToDouble();
            Joint2.StiffenersWidth = Bs.ToDouble();
            Joint2.StiffenersCornerClipLength = CcLength.ToDouble();
            Joint2.StiffenersCornerClipWidth = CcWidth.ToDouble();
            Joint2.StiffenersTp = Ts.ToDouble();
            Joint2.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];//StiffenersMaterial
            Joint2.StiffenerWeldType = StiffenerWeldType;
            Joint2.StiffenersWeld = mDatabase.Welds[StiffenersWeld];//StiffenersWeld
            Joint2.StiffenersWeldSize = StiffenersWeldSize.ToDouble();
            //Web Panel Stiffeners
            Joint2.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            Joint2.DoublerLocation = DoublerLocation;
            Joint2.DoublersFlush = DoublersFlush;
            Joint2.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
            Joint2.WebStiffenerTp = WebStiffenerTp.ToDouble();
            Joint2.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
            Joint2.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
            Joint2.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];//WebStiffenerMaterial
            Joint2.WebStiffenerWeldType = WebStiffenerWeldType;
            Joint2.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];//WebStiffenerWeld
            Joint2.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();           
            // Two bolt columns are set here; no variable of this class changes the number.
            Joint2.BoltColumns = 2;

            // Called only after every field is set, so it works on the complete input.
            Joint2.UpdateData();
        }

        /// <summary>
        /// Copies values from a MomentEndPlateJointObsolete back into the variables, one ID at a
        /// time and only where IsActive allows. Order matters: choice variables are read before the
        /// IDs they control, such as BeamType (6) before 7 and 14 to 17, SupportSection (28) before
        /// the shape tests from 30 onward, BEPlateType (31) before 59 to 72, and the stiffener
        /// types (73, 85) before their details, so later checks use the joint's choices.
        /// </summary>
        public override void AcquireData(Joint Joint, object DesignParameters)
        {
            MomentEndPlateJointObsolete Joint2 = Joint as MomentEndPlateJointObsolete; 
            // IDs 2, 3, 4 and 30 are never read back, so SeismicProvisions, ShearedEdges,
            // HasOppositeConnection and ColumnEnd keep their current values.
            if (IsActive(5))
            {
                CenteredBeamMembers = Joint2.CenteredBeamMembers;
            }
            if (IsActive(6))
            {
                // BeamType is set before the beam section and haunch IDs, whose IsActive cases
                // then use the joint's beam type.
                BeamType = Joint2.BeamType;
            }
            // Names are copied only when the joint holds an object; a null section, material, weld
            // or bolt leaves the current name as it was.
            if (IsActive(7) && (Joint2.BeamSectionTapered != null))
            {
                BeamSectionTapered = Joint2.BeamSectionTapered.Name;
            }
            if (IsActive(8) && (Joint2.BeamSection != null))
            {
                BeamSection = Joint2.BeamSection.Name;
            }
            if (IsActive(9) && (Joint2.BeamMaterial != null))
            {
                BeamPlateMaterial = Joint2.BeamMaterial.Name;
            }
            if (IsActive(10))
            {
                SkewAngle = Joint2.SkewAngle;
            }
            if (IsActive(11))
            {
                SlopeAngle = Joint2.SlopeAngle;
            }
            if (IsActive(12))
            {
                IncludeStiffener = Joint2.IncludeStiffener;
            }
            if (IsActive(13))
            {
                // Quantity.FromSample builds the new value from the joint's double, using the
                // current Quantity as the sample.
                StiffenerThickness = Quantity.FromSample(Joint2.StiffenerThickness, StiffenerThickness);
            }
            if (IsActive(14) && (Joint2.HaunchSection != null))
            {
                HaunchSection = Joint2.HaunchSection.Name;
            }
            if (IsActive(15))
            {
                HaunchInitialDepth = Quantity.FromSample(Joint2.HaunchInitialDepth, HaunchInitialDepth);
            }
            if (IsActive(16))
            {
                HaunchFinalDepth = Quantity.FromSample(Joint2.HaunchFinalDepth, HaunchFinalDepth);
            }
            if (IsActive(17))
            {
                HaunchLength = Quantity.FromSample(Joint2.HaunchLength, HaunchLength);
            }
            if (IsActive(18))
            {
                // LeftBeamType is read before IDs 19 to 27, whose activity depends on it.
                LeftBeamType = Joint2.LeftBeamType;
            }
            if (IsActive(19) && (Joint2.LeftBeamSection != null))
            {
                LeftBeamSection = Joint2.LeftBeamSection.Name;
            }
            if (IsActive(20) && (Joint2.LeftBeamSectionTapered != null))
            {
                LeftBeamSectionTapered = Joint2.LeftBeamSectionTapered.Name;
            }
            if (IsActive(21) && (Joint2.LeftBeamMaterial != null))
            {
                LeftBeamMaterial = Joint2.LeftBeamMaterial.Name;
            }
            if (IsActive(22))
            {
                LeftBeamSkewAngle = Joint2.LeftBeamSkewAngle;
            }
            if (IsActive(23))
            {
                LeftBeamSlopeAngle = Joint2.LeftBeamSlopeAngle;
            }
            if (IsActive(24) && (Joint2.LeftHaunchSection != null))
            {
                LeftHaunchSection = Joint2.LeftHaunchSection.Name;
            }
            if (IsActive(25))
            {
                LeftHaunchInitialDepth = Quantity.FromSample(Joint2.LeftHaunchInitialDepth, LeftHaunchInitialDepth);
            }
            if (IsActive(26))
            {
                LeftHaunchFinalDepth = Quantity.FromSample(Joint2.LeftHaunchFinalDepth, LeftHaunchFinalDepth);
            }
            if (IsActive(27))
            {
                LeftHaunchLength = Quantity.FromSample(Joint2.LeftHaunchLength, LeftHaunchLength);
            }
            if (IsActive(28) && (Joint2.SupportSection != null))
            {
                // SupportSection feeds the shape test behind IsActive for ID 30 and most later
                // IDs, so it is read before them.
                SupportSection = Joint2.SupportSection.Name;
            }
            if (IsActive(29) && (Joint2.SupportMaterial != null))
            {
                SupportMaterial = Joint2.SupportMaterial.Name;
            }
            // BEPlateType is read after SupportSection but before the bolt row IDs whose activity
            // depends on it.
            if (IsActive(31))
            {
                BEPlateType = Joint2.BEPlateType;
            }
            if (IsActive(32))
            {
                Tp = Quantity.FromSample(Joint2.PlateThickness, Tp);
            }
            if (IsActive(33) && (Joint2.Material != null))
            {
                EndplateMaterial = Joint2.Material.Name;
            }
            if (IsActive(34))
            {
                EndPlateBoltsBoltHT = Joint2.PlateHoleType;
            }
            if (IsActive(35))
            {
                EndPlateBoltsBoltVertSlot = Joint2.PlateVertSlot;
            }
            if (IsActive(36))
            {
                FlushExtensionDistance = Quantity.FromSample(Joint2.FlushExtensionDistance, FlushExtensionDistance);
            }
            if (IsActive(37))
            {
                BeamTopFlangeWeldType = Joint2.BeamTopFlangeWeldType;
            }
            if (IsActive(38) && (Joint2.BeamTopFlangeWeld != null))
            {
                BeamTopFlangeWeld = Joint2.BeamTopFlangeWeld.Name;
            }
            if (IsActive(39))
            {
                BeamTopFlangeWeldSize = Quantity.FromSample(Joint2.BeamTopFlangeWeldSize, BeamTopFlangeWeldSize);
            }
            if (IsActive(40))
            {
                BeamBottomFlangeWeldType = Joint2.BeamBottomFlangeWeldType;
            }
            if (IsActive(41) && (Joint2.BeamBottomFlangeWeld != null))
            {
                BeamBottomFlangeWeld = Joint2.BeamBottomFlangeWeld.Name;
            }
            if (IsActive(42))
            {
                BeamBottomFlangeWeldSize = Quantity.FromSample(Joint2.BeamBottomFlangeWeldSize, BeamBottomFlangeWeldSize);
            }
            if (IsActive(43) && (Joint2.BeamWebWeld != null))
            {
                WebShearWeld = Joint2.BeamWebWeld.Name;
            }
            if (IsActive(44))
            {
                WebShearWeldSize = Quantity.FromSample(Joint2.BeamWebWeldSize, WebShearWeldSize);
            }
            if (IsActive(45))
            {
                HaunchFlangeWeldType = Joint2.HaunchFlangeWeldType;
            }
            if (IsActive(46) && (Joint2.HaunchFlangeWeld != null))
            {
                HaunchFlangeWeld = Joint2.HaunchFlangeWeld.Name;
            }
            if (IsActive(47))
            {
                HaunchFlangeWeldSize = Quantity.FromSample(Joint2.HaunchFlangeWeldSize, HaunchFlangeWeldSize);
            }
            if (IsActive(48) && (Joint2.HaunchToBeamWeld != null))
            {
                HaunchToBeamWeld = Joint2.HaunchToBeamWeld.Name;
            }
            if (IsActive(49))
            {
                HaunchToBeamWeldSize = Quantity.FromSample(Joint2.HaunchToBeamWeldSize, HaunchToBeamWeldSize);
            }
            if (IsActive(50) && (Joint2.BoltsSupport != null))
            {
                Bolt = Joint2.BoltsSupport.Name;
            }
            if (IsActive(51))
            {
                ColumnPlateBoltsBoltHT = Joint2.SupportHoleType;
            }
            if (IsActive(52))
            {
                ColumnPlateBoltsBoltVertSlot = Joint2.SupportVertSlot;
            }
            if (IsActive(53))
            {
                SpaH = Quantity.FromSample(Joint2.SupportSpaH, SpaH);
            }
            if (IsActive(54))
            {
                SpaV = Quantity.FromSample(Joint2.SupportSpaV, SpaV);
            }
            if (IsActive(55))
            {
                Lev = Quantity.FromSample(Joint2.PlateLeV, Lev);
            }
            if (IsActive(56))
            {
                Leh = Quantity.FromSample(Joint2.PlateLeH, Leh);
            }
            if (IsActive(57))
            {
                ColEndPlateTp = Quantity.FromSample(Joint2.ConnectionPlateThickness, ColEndPlateTp);
            }
            if (IsActive(58) && (Joint2.HSSSupportWeld != null))
            {
                ColumnWeld = Joint2.HSSSupportWeld.Name;
            }
            if (IsActive(59))
            {
                OuterTopBoltBeamFlangeDistance = Quantity.FromSample(Joint2.OuterTopBoltBeamFlangeDistance, OuterTopBoltBeamFlangeDistance);
            }
            if (IsActive(60))
            {
                // Row counts arrive as ints and are stored without conversion.
                InnerTopBoltRow = Joint2.InnerTopBoltRow;
            }
            if (IsActive(61))
            {
                InnerTopBoltRowFlushed = Joint2.InnerTopBoltRowFlushed;
            }
            if (IsActive(62))
            {
                InnerTopBoltBeamFlangeDistance = Quantity.FromSample(Joint2.InnerTopBoltBeamFlangeDistance, InnerTopBoltBeamFlangeDistance);
            }
            if (IsActive(63))
            {
                InnerTopBoltSpaV = Quantity.FromSample(Joint2.InnerTopBoltSpaV, InnerTopBoltSpaV);
            }
            if (IsActive(64))
            {
                InnerBottomBoltRow = Joint2.InnerBottomBoltRow;
            }
            if (IsActive(65))
            {
                InnerBottomBoltRowFlushed = Joint2.InnerBottomBoltRowFlushed;
            }
            if (IsActive(66))
            {
                InnerBottomBoltBeamFlangeDistance = Quantity.FromSample(Joint2.InnerBottomBoltBeamFlangeDistance, InnerBottomBoltBeamFlangeDistance);
            }
            if (IsActive(67))
            {
                InnerBottomBoltSpaV = Quantity.FromSample(Joint2.InnerBottomBoltSpaV, InnerBottomBoltSpaV);
            }
            if (IsActive(68))
            {
                OuterBottomBeamFlangeDistance = Quantity.FromSample(Joint2.OuterBottomBeamFlangeDistance, OuterBottomBeamFlangeDistance);
            }
            if (IsActive(69))
            {
                InnerHaunchBoltRow = Joint2.InnerHaunchBoltRow;
            }
            if (IsActive(70))
            {
                InnerHaunchBoltBeamFlangeDistance = Quantity.FromSample(Joint2.InnerHaunchBoltBeamFlangeDistance, InnerHaunchBoltBeamFlangeDistance);
            }
            if (IsActive(71))
            {
                InnerHaunchBoltSpaV = Quantity.FromSample(Joint2.InnerHaunchBoltSpaV, InnerHaunchBoltSpaV);
            }
            if (IsActive(72))
            {
                OuterHaunchBoltBeamFlangeDistance = Quantity.FromSample(Joint2.OuterHaunchBoltBeamFlangeDistance, OuterHaunchBoltBeamFlangeDistance);
            }
            // The stiffener location is read before IDs 74 to 84, so if the joint reports None
            // those IDs become inactive and keep their old values.
            if (IsActive(73))
            {
                TransverseStiffenersLocation = Joint2.TransverseStiffenersLocation;
            }
            if (IsActive(74))
            {
                // IsFullDepth is read before IDs 75 and 76, which choose between the sloped option
                // and the length Ls.
                IsFullDepth = Joint2.IsStiffenersFullDepth;
            }
            if (IsActive(75))
            {
                IsSloped = Joint2.IsStiffenersSloped;
            }
            if (IsActive(76))
            {
                Ls = Quantity.FromSample(Joint2.StiffenersLength, Ls);
            }
            if (IsActive(77))
            {
                Bs = Quantity.FromSample(Joint2.StiffenersWidth, Bs);
            }
            if (IsActive(78))
            {
                CcLength = Quantity.FromSample(Joint2.StiffenersCornerClipLength, CcLength);
            }
            if (IsActive(79))
            {
                CcWidth = Quantity.FromSample(Joint2.StiffenersCornerClipWidth, CcWidth);
            }
            if (IsActive(80))
            {
                Ts = Quantity.FromSample(Joint2.StiffenersTp, Ts);
            }
            if (IsActive(81) && (Joint2.StiffenersMaterial != null))
            {
                StiffenersMaterial = Joint2.StiffenersMaterial.Name;
            }
            if (IsActive(82))
            {
                StiffenerWeldType = Joint2.StiffenerWeldType;
            }
            if (IsActive(83) && (Joint2.StiffenersWeld != null))
            {
                StiffenersWeld = Joint2.StiffenersWeld.Name;
            }
            if (IsActive(84))
            {
                StiffenersWeldSize = Quantity.FromSample(Joint2.StiffenersWeldSize, StiffenersWeldSize);
            }
            if (IsActive(85))
            {
                // The panel zone type is read before IDs 86 to 95, so the joint's choice decides
                // which stiffener details are read back.
                WebPanelZoneStiffenersType = Joint2.WebPanelZoneStiffenersType;
            }
            if (IsActive(86))
            {
                DoublerLocation = Joint2.DoublerLocation;
            }
            if (IsActive(87))
            {
                DoublersFlush = Joint2.DoublersFlush;
            }
            if (IsActive(88))
            {
                WebStiffenerWidth = Quantity.FromSample(Joint2.WebStiffenerWidth, WebStiffenerWidth);
            }
            if (IsActive(89))
            {
                WebStiffenerTp = Quantity.FromSample(Joint2.WebStiffenerTp, WebStiffenerTp);
            }
            if (IsActive(90))
            {
                WebStiffenerCcLength = Quantity.FromSample(Joint2.WebStiffenerCornerClipLength, WebStiffenerCcLength);
            }
            if (IsActive(91))
            {
                WebStiffenerCcWidth = Quantity.FromSample(Joint2.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);
            }
            if (IsActive(92) && (Joint2.WebStiffenerMaterial != null))
            {
                WebStiffenerMaterial = Joint2.WebStiffenerMaterial.Name;
            }
            if (IsActive(93))
            {
                WebStiffenerWeldType = Joint2.WebStiffenerWeldType;
            }
            if (IsActive(94) && (Joint2.WebStiffenerWeld != null))
            {
                WebStiffenerWeld = Joint2.WebStiffenerWeld.Name;
            }
            if (IsActive(95))
            {
                WebStiffenerWeldSize = Quantity.FromSample(Joint2.WebStiffenerWeldSize, WebStiffenerWeldSize);
            }
        }
        /// <summary>
        /// Resets all variables to it default value.
        /// </summary>
        public override void ResetToDefaults()
        {
            // Replaces all variables with the database defaults; Loads keeps its data, since
            // AssignDefaultVariablesValue does not touch it.
            AssignDefaultVariablesValue();
        }
        /// <summary>
        /// Saves all the connection variables to a Data repository.
        /// </summary>
        /// <param name="Data">The  Data repository.</param>
        public override void Save(IData Data)
        {
            // Base data first, then the Loads table under the key "Loads", then each variable
            // under a key equal to its property name. Load uses the same keys, so renaming a key
            // here makes saved data read back as the current value.
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            Data.Write("SeismicProvisions", SeismicProvisions);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("HasOppositeConnection", HasOppositeConnection);
            Data.Write("CenteredBeamMembers", CenteredBeamMembers);
            // Enums are written as ints, so changing the numeric value of an enum member changes
            // how existing stored data reads back.
            Data.Write("BeamType", (int)BeamType);
            Data.Write("BeamSectionTapered", BeamSectionTapered);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("IncludeStiffener", IncludeStiffener);
            Data.Write("StiffenerThickness", StiffenerThickness);
            Data.Write("HaunchSection", HaunchSection);
            Data.Write("HaunchInitialDepth", HaunchInitialDepth);
            Data.Write("HaunchFinalDepth", HaunchFinalDepth);
            Data.Write("HaunchLength", HaunchLength);
            Data.Write("LeftBeamType", (int)LeftBeamType);
            Data.Write("LeftBeamSection", LeftBeamSection);
            Data.Write("LeftBeamSectionTapered", LeftBeamSectionTapered);
            Data.Write("LeftBeamMaterial", LeftBeamMaterial);
            Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
            Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            Data.Write("LeftHaunchSection", LeftHaunchSection);
            Data.Write("LeftHaunchInitialDepth", LeftHaunchInitialDepth);
            Data.Write("LeftHaunchFinalDepth", LeftHaunchFinalDepth);
            Data.Write("LeftHaunchLength", LeftHaunchLength);
            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportMaterial", SupportMaterial);
            Data.Write("ColumnEnd", ColumnEnd);
            Data.Write("BEPlateType", (int)BEPlateType);
            Data.Write("Tp", Tp);
            Data.Write("EndplateMaterial", EndplateMaterial);
            Data.Write("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
            Data.Write("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
            Data.Write("FlushExtensionDistance", FlushExtensionDistance);
            Data.Write("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            Data.Write("BeamTopFlangeWeld", BeamTopFlangeWeld);
            Data.Write("BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
            Data.Write("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            Data.Write("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            Data.Write("BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
            Data.Write("WebShearWeld", WebShearWeld);
            Data.Write("WebShearWeldSize", WebShearWeldSize);
            Data.Write("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
            Data.Write("HaunchFlangeWeld", HaunchFlangeWeld);
            Data.Write("HaunchFlangeWeldSize", HaunchFlangeWeldSize);
            Data.Write("HaunchToBeamWeld", HaunchToBeamWeld);
            Data.Write("HaunchToBeamWeldSize", HaunchToBeamWeldSize);
            Data.Write("Bolt", Bolt);
            Data.Write("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
            Data.Write("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);
            Data.Write("SpaH", SpaH);
            Data.Write("SpaV", SpaV);
            Data.Write("Lev", Lev);
            Data.Write("Leh", Leh);
            Data.Write("ColEndPlateTp", ColEndPlateTp);
            Data.Write("ColumnWeld", ColumnWeld);
            Data.Write("OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            // Row counts are written as plain ints.
            Data.Write("InnerTopBoltRow", InnerTopBoltRow);
            Data.Write("InnerTopBoltRowFlushed", InnerTopBoltRowFlushed);
            Data.Write("InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            Data.Write("InnerTopBoltSpaV", InnerTopBoltSpaV);
            Data.Write("InnerBottomBoltRow", InnerBottomBoltRow);
            Data.Write("InnerBottomBoltRowFlushed", InnerBottomBoltRowFlushed);
            Data.Write("InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            Data.Write("InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            Data.Write("OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
            Data.Write("InnerHaunchBoltRow", InnerHaunchBoltRow);
            Data.Write("InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
            Data.Write("InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
            Data.Write("OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
            Data.Write("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
            Data.Write("IsFullDepth", IsFullDepth);
            Data.Write("IsSloped", IsSloped);
            Data.Write("Ls", Ls);
            Data.Write("Bs", Bs);
            Data.Write("CcLength", CcLength);
            Data.Write("CcWidth", CcWidth);
            Data.Write("Ts", Ts);
            Data.Write("StiffenersMaterial", StiffenersMaterial);
            Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
            Data.Write("StiffenersWeld", StiffenersWeld);
            Data.Write("StiffenersWeldSize", StiffenersWeldSize);
            Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            Data.Write("DoublerLocation", (int)DoublerLocation);
            Data.Write("DoublersFlush", DoublersFlush);
            Data.Write("WebStiffenerWidth", WebStiffenerWidth);
            Data.Write("WebStiffenerTp", WebStiffenerTp);
            Data.Write("WebStiffenerCcLength", WebStiffenerCcLength);
            Data.Write("WebStiffenerCcWidth", WebStiffenerCcWidth);
            Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
            Data.Write("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            Data.Write("WebStiffenerWeld", WebStiffenerWeld);
            Data.Write("WebStiffenerWeldSize", WebStiffenerWeldSize);
        }
        /// <summary>
        /// Loads all the connection variables from a Data repository, if a variable is missing uses its default value.
        /// </summary>
        /// <param name="Data">The  Data repository.</param>
        public override void Load(IData Data)
        {
            // Mirrors Save key for key. Each Read gets the current value as its fallback, and
            // nothing here calls ResetToDefaults, so a key absent from the stored data leaves
            // whatever the object already held, usually the constructor's defaults.
            base.Load(Data);
            // The Loads call takes its arguments as (Data, key), the reverse order of
            // SaveToRepository in Save.
            Loads.ReadFromRepository(Data, "Loads");
            SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
            // Enum values come back through an int read and a cast.
            BeamType = (MemberSectionType)Data.Read("BeamType", (int)BeamType);
            BeamSectionTapered = Data.Read("BeamSectionTapered", BeamSectionTapered);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            IncludeStiffener = Data.Read("IncludeStiffener", IncludeStiffener);
            StiffenerThickness = Data.Read("StiffenerThickness", StiffenerThickness);
            HaunchSection = Data.Read("HaunchSection", HaunchSection);
            HaunchInitialDepth = Data.Read("HaunchInitialDepth", HaunchInitialDepth);
            HaunchFinalDepth = Data.Read("HaunchFinalDepth", HaunchFinalDepth);
            HaunchLength = Data.Read("HaunchLength", HaunchLength);
            LeftBeamType = (MemberSectionType)Data.Read("LeftBeamType", (int)LeftBeamType);
            LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
            LeftBeamSectionTapered = Data.Read("LeftBeamSectionTapered", LeftBeamSectionTapered);
            LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
            LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", LeftBeamSkewAngle);
            LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            LeftHaunchSection = Data.Read("LeftHaunchSection", LeftHaunchSection);
            LeftHaunchInitialDepth = Data.Read("LeftHaunchInitialDepth", LeftHaunchInitialDepth);
            LeftHaunchFinalDepth = Data.Read("LeftHaunchFinalDepth", LeftHaunchFinalDepth);
            LeftHaunchLength = Data.Read("LeftHaunchLength", LeftHaunchLength);
            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportMaterial = Data.Read("SupportMaterial", SupportMaterial);
            ColumnEnd = Data.Read("ColumnEnd", ColumnEnd);
            // An int with no matching member is kept as it is, because C# enum casts are not
            // checked; every equality test in IsActive on such a value is then false and every
            // inequality test true.
            BEPlateType = (ExtendedPlateConfiguration)Data.Read("BEPlateType", (int)BEPlateType);
            Tp = Data.Read("Tp", Tp);
            EndplateMaterial = Data.Read("EndplateMaterial", EndplateMaterial);
            EndPlateBoltsBoltHT = (HoleTypes)Data.Read("EndPlateBoltsBoltHT", (int)EndPlateBoltsBoltHT);
            EndPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltsBoltVertSlot", (int)EndPlateBoltsBoltVertSlot);
            FlushExtensionDistance = Data.Read("FlushExtensionDistance", FlushExtensionDistance);
            BeamTopFlangeWeldType = (WeldTypeDraw)Data.Read("BeamTopFlangeWeldType", (int)BeamTopFlangeWeldType);
            BeamTopFlangeWeld = Data.Read("BeamTopFlangeWeld", BeamTopFlangeWeld);
            BeamTopFlangeWeldSize = Data.Read("BeamTopFlangeWeldSize", BeamTopFlangeWeldSize);
            BeamBottomFlangeWeldType = (WeldTypeDraw)Data.Read("BeamBottomFlangeWeldType", (int)BeamBottomFlangeWeldType);
            BeamBottomFlangeWeld = Data.Read("BeamBottomFlangeWeld", BeamBottomFlangeWeld);
            BeamBottomFlangeWeldSize = Data.Read("BeamBottomFlangeWeldSize", BeamBottomFlangeWeldSize);
            WebShearWeld = Data.Read("WebShearWeld", WebShearWeld);
            WebShearWeldSize = Data.Read("WebShearWeldSize", WebShearWeldSize);
            HaunchFlangeWeldType = (WeldTypeDraw)Data.Read("HaunchFlangeWeldType", (int)HaunchFlangeWeldType);
            HaunchFlangeWeld = Data.Read("HaunchFlangeWeld", HaunchFlangeWeld);
            HaunchFlangeWeldSize = Data.Read("HaunchFlangeWeldSize", HaunchFlangeWeldSize);
            HaunchToBeamWeld = Data.Read("HaunchToBeamWeld", HaunchToBeamWeld);
            HaunchToBeamWeldSize = Data.Read("HaunchToBeamWeldSize", HaunchToBeamWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            ColumnPlateBoltsBoltHT = (HoleTypes)Data.Read("ColumnPlateBoltsBoltHT", (int)ColumnPlateBoltsBoltHT);
            ColumnPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("ColumnPlateBoltsBoltVertSlot", (int)ColumnPlateBoltsBoltVertSlot);
            SpaH = Data.Read("SpaH", SpaH);
            SpaV = Data.Read("SpaV", SpaV);
            Lev = Data.Read("Lev", Lev);
            Leh = Data.Read("Leh", Leh);
            ColEndPlateTp = Data.Read("ColEndPlateTp", ColEndPlateTp);
            ColumnWeld = Data.Read("ColumnWeld", ColumnWeld);
            OuterTopBoltBeamFlangeDistance = Data.Read("OuterTopBoltBeamFlangeDistance", OuterTopBoltBeamFlangeDistance);
            // Row counts are read as ints with the current count as fallback.
            InnerTopBoltRow = Data.Read("InnerTopBoltRow", InnerTopBoltRow);
            InnerTopBoltRowFlushed = Data.Read("InnerTopBoltRowFlushed", InnerTopBoltRowFlushed);
            InnerTopBoltBeamFlangeDistance = Data.Read("InnerTopBoltBeamFlangeDistance", InnerTopBoltBeamFlangeDistance);
            InnerTopBoltSpaV = Data.Read("InnerTopBoltSpaV", InnerTopBoltSpaV);
            InnerBottomBoltRow = Data.Read("InnerBottomBoltRow", InnerBottomBoltRow);
            InnerBottomBoltRowFlushed = Data.Read("InnerBottomBoltRowFlushed", InnerBottomBoltRowFlushed);
            InnerBottomBoltBeamFlangeDistance = Data.Read("InnerBottomBoltBeamFlangeDistance", InnerBottomBoltBeamFlangeDistance);
            InnerBottomBoltSpaV = Data.Read("InnerBottomBoltSpaV", InnerBottomBoltSpaV);
            OuterBottomBeamFlangeDistance = Data.Read("OuterBottomBeamFlangeDistance", OuterBottomBeamFlangeDistance);
            InnerHaunchBoltRow = Data.Read("InnerHaunchBoltRow", InnerHaunchBoltRow);
            InnerHaunchBoltBeamFlangeDistance = Data.Read("InnerHaunchBoltBeamFlangeDistance", InnerHaunchBoltBeamFlangeDistance);
            InnerHaunchBoltSpaV = Data.Read("InnerHaunchBoltSpaV", InnerHaunchBoltSpaV);
            OuterHaunchBoltBeamFlangeDistance = Data.Read("OuterHaunchBoltBeamFlangeDistance", OuterHaunchBoltBeamFlangeDistance);
            TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
            IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
            IsSloped = Data.Read("IsSloped", IsSloped);
            Ls = Data.Read("Ls", Ls);
            Bs = Data.Read("Bs", Bs);
            CcLength = Data.Read("CcLength", CcLength);
            CcWidth = Data.Read("CcWidth", CcWidth);
            Ts = Data.Read("Ts", Ts);
            StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
            StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
            StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
            StiffenersWeldSize = Data.Read("StiffenersWeldSize", StiffenersWeldSize);
            WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
            DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);
            WebStiffenerWidth = Data.Read("WebStiffenerWidth", WebStiffenerWidth);
            WebStiffenerTp = Data.Read("WebStiffenerTp", WebStiffenerTp);
            WebStiffenerCcLength = Data.Read("WebStiffenerCcLength", WebStiffenerCcLength);
            WebStiffenerCcWidth = Data.Read("WebStiffenerCcWidth", WebStiffenerCcWidth);
            WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
            WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);
            WebStiffenerWeldSize = Data.Read("WebStiffenerWeldSize", WebStiffenerWeldSize);
        }
        /// <summary>
        /// Returns the value shown for a drawing variable. Only Location 0 is handled; any other
        /// location throws ArgumentException. VariableName here is a drawing code, not a variable
        /// ID: each case maps one code to one ID, for example code 15 to ID 8, BeamSection. An
        /// inactive ID breaks out of the switch and yields CreateAsInvalid, while a code without a
        /// case throws.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            if (Location == 0)
            {
                switch (VariableName)
                {
                    // Code 109 shows the tapered section, which is active only for a tapered beam.
                    case 109: //C4 Tapered Section
                        {
                            if (!IsActive(7))
                            {
                                break;
                            }
                            // Names are shown as stored; lengths go through
                            // ToUnitSystem().ToSmartString() and angles through
                            // ToSmartString(DataType.Angle).
                            return new EditionVariableData(7, this.BeamSectionTapered, null, null);
                        }
                    case 15: //B2 Section
                        {
                            if (!IsActive(8))
                            {
                                break;
                            }
                            return new EditionVariableData(8, this.BeamSection, null, null);
                        }
                    case 16: //B3 Material
                        {
                            if (!IsActive(9))
                            {
                                break;
                            }
                            return new EditionVariableData(9, this.BeamPlateMaterial, null, null);
                        }
                    case 12: //B7 Skew Angle
                        {
                            if (!IsActive(10))
                            {
                                break;
                            }
                            // The skew angle is formatted as an angle and shown only while ID 10
                            // is active.
                            return new EditionVariableData(10, this.SkewAngle.ToSmartString(DataType.Angle), null, null);
                        }
                    case 13: //B8 Slope Angle
                        {
                            if (!IsActive(11))
                            {
                                break;
                            }
                            return new EditionVariableData(11, this.SlopeAngle.ToSmartString(DataType.Angle), null, null);
                        }
                    case 63: //D2 Stiffener Thickness
                        {
                            if (!IsActive(13))
                            {
                                break;
                            }
                            return new EditionVariableData(13, this.StiffenerThickness.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 105: //D5 Section
                        {
                            if (!IsActive(14))
                            {
                                break;
                            }
                            return new EditionVariableData(14, this.HaunchSection, null, null);
                        }
                    case 101: //D6 Initial Depth
                        {
                            if (!IsActive(15))
                            {
                                break;
                            }
                            return new EditionVariableData(15, this.HaunchInitialDepth.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 104: //D8 Length
                        {
                            if (!IsActive(17))
                            {
                                break;
                            }
                            return new EditionVariableData(17, this.HaunchLength.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 35: //E2 Support Section
                        {
                            if (!IsActive(28))
                            {
                                break;
                            }
                            return new EditionVariableData(28, this.SupportSection, null, null);
                        }
                    case 36: //Support Material
                        {
                            if (!IsActive(29))
                            {
                                break;
                            }
                            return new EditionVariableData(29, this.SupportMaterial, null, null);
                        }
                    case 50: //E4 Thickness
                        {
                            if (!IsActive(32))
                            {
                                break;
                            }
                            return new EditionVariableData(32, this.Tp.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 54: //E5 Material
                        {
                            if (!IsActive(33))
                            {
                                break;
                            }
                            return new EditionVariableData(33, this.EndplateMaterial, null, null);
                        }
                    case 33: //E6 Bolt Type
                        {
                            if (!IsActive(34))
                            {
                                break;
                            }
                            // Hole types and slot directions are shown through
                            // LanguageReport.Description instead of the enum member name.
                            return new EditionVariableData(34, LanguageReport.Description(this.EndPlateBoltsBoltHT), null, null);
                        }
                    case 34: //E7 Bolt Direction
                        {
                            if (!IsActive(35))
                            {
                                break;
                            }
                            return new EditionVariableData(35, LanguageReport.Description(this.EndPlateBoltsBoltVertSlot), null, null);
                        }
                    case 95: //E10 Beam Flange Extension
                        {
                            if (!IsActive(36))
                            {
                                break;
                            }
                            return new EditionVariableData(36, this.FlushExtensionDistance.ToUnitSystem().ToSmartString(), null, null);
                        }
                    // The weld codes return only sizes; among weld names, only ColumnWeld (code
                    // 37) is returned by this method.
                    case 41: //E16 Weld Size
                        {
                            if (!IsActive(39))
                            {
                                break;
                            }
                            return new EditionVariableData(39, this.BeamTopFlangeWeldSize.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 42: //Beam Bottom Flange Weld
                        {
                            if (!IsActive(42))
                            {
                                break;
                            }
                            return new EditionVariableData(42, this.BeamBottomFlangeWeldSize.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 43: //E20 Web Weld
                        {
                            if (!IsActive(44))
                            {
                                break;
                            }
                            return new EditionVariableData(44, this.WebShearWeldSize.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 102: //E24 Weld Size
                        {
                            if (!IsActive(47))
                            {
                                break;
                            }
                            return new EditionVariableData(47, this.HaunchFlangeWeldSize.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 103: //E25 Weld Size
                        {
                            if (!IsActive(49))
                            {
                                break;
                            }
                            return new EditionVariableData(49, this.HaunchToBeamWeldSize.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 30: //E27 Bolt Strength Level
                        {
                            if (!IsActive(50))
                            {
                                break;
                            }
                            return new EditionVariableData(50, this.Bolt, null, null);
                        }
                    case 31: //E28 Plate Bolt Type
                        {
                            if (!IsActive(51))
                            {
                                break;
                            }
                            return new EditionVariableData(51, LanguageReport.Description(this.ColumnPlateBoltsBoltHT), null, null);
                        }
                    case 32: //E29 Plate Bolt Dir
                        {
                            if (!IsActive(52))
                            {
                                break;
                            }
                            return new EditionVariableData(52, LanguageReport.Description(this.ColumnPlateBoltsBoltVertSlot), null, null);
                        }
                    case 26: //E30 Support Bolt Spacing (H)
                        {
                            if (!IsActive(53))
                            {
                                break;
                            }
                            return new EditionVariableData(53, this.SpaH.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 92: //E39 Support Bolt Spacing (V)
                        {
                            // Code 92 serves two IDs: SpaV when ID 54 is active, otherwise
                            // InnerTopBoltSpaV when ID 63 is. Example: with
                            // ExtendedUnstiffenedConfiguration and InnerTopBoltRow 2, ID 63 is
                            // active, so the inner spacing is shown whenever ID 54 is not. If
                            // neither is active the break gives an invalid result.
                            if (IsActive(54)) { return new EditionVariableData(54, this.SpaV.ToUnitSystem().ToSmartString(), null, null); }
                            if (!IsActive(63)) { break; }
                            return new EditionVariableData(63, this.InnerTopBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 28: //E31 Vertical edge distance
                        {
                            if (!IsActive(55))
                            {
                                break;
                            }
                            return new EditionVariableData(55, this.Lev.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 29: //E32 Horizontal edge distance
                        {
                            if (!IsActive(56))
                            {
                                break;
                            }
                            return new EditionVariableData(56, this.Leh.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 56: //E33 Connection Clip Size
                        {
                            if (!IsActive(57))
                            {
                                break;
                            }
                            return new EditionVariableData(57, this.ColEndPlateTp.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 37: //E34 Weld Size
                        {
                            if (!IsActive(58))
                            {
                                break;
                            }
                            // Code 37 returns the ColumnWeld name for ID 58, not a size.
                            return new EditionVariableData(58, this.ColumnWeld, null, null);
                        }
                    case 87: //E49 Outer Bolt Flange Distance
                        {
                            if (!IsActive(59))
                            {
                                break;
                            }
                            return new EditionVariableData(59, this.OuterTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 88: //E51 Lin
                        {
                            if (!IsActive(62))
                            {
                                break;
                            }
                            return new EditionVariableData(62, this.InnerTopBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                        }
                    // Codes 88 and 89 map to the top (62) and the bottom (66) inner bolt
                    // distances.
                    case 89: //E51 Lin
                        {
                            if (!IsActive(66))
                            {
                                break;
                            }
                            return new EditionVariableData(66, this.InnerBottomBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 93: //V39 Support Bolt Spacing (V)
                        {
                            if (!IsActive(67))
                            {
                                break;
                            }
                            return new EditionVariableData(67, this.InnerBottomBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 90: //E51 L
                        {
                            if (!IsActive(68))
                            {
                                break;
                            }
                            return new EditionVariableData(68, this.OuterBottomBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 97: //E51 Lin H
                        {
                            if (!IsActive(70))
                            {
                                break;
                            }
                            return new EditionVariableData(70, this.InnerHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 99: //E57 Bolt Spacing (V)
                        {
                            if (!IsActive(71))
                            {
                                break;
                            }
                            return new EditionVariableData(71, this.InnerHaunchBoltSpaV.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 98: //E58 Hauncg Outer Bolt Flange Distance
                        {
                            if (!IsActive(72))
                            {
                                break;
                            }
                            return new EditionVariableData(72, this.OuterHaunchBoltBeamFlangeDistance.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 67: //E65 Outer Bolt Flange Distance
                        {
                            if (!IsActive(76))
                            {
                                break;
                            }
                            return new EditionVariableData(76, this.Ls.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 68: //E66 Lin
                        {
                            if (!IsActive(77))
                            {
                                break;
                            }
                            return new EditionVariableData(77, this.Bs.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 69: //E67 Lout
                        {
                            if (!IsActive(78))
                            {
                                break;
                            }
                            return new EditionVariableData(78, this.CcLength.ToUnitSystem().ToSmartString(), null, null);
                        }
                    // Code 66 returns Ts, the stiffener thickness of ID 80.
                    case 66: //E68 Lout
                        {
                            if (!IsActive(80))
                            {
                                break;
                            }
                            return new EditionVariableData(80, this.Ts.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 70: //E75 Weld Size
                        {
                            if (!IsActive(84))
                            {
                                break;
                            }
                            return new EditionVariableData(84, this.StiffenersWeldSize.ToUnitSystem().ToSmartString(), null, null);
                        }
                    // Code 71 returns WebStiffenerTp for ID 89.
                    case 71: //E89 Weld Size
                        {
                            if (!IsActive(89))
                            {
                                break;
                            }
                            return new EditionVariableData(89, this.WebStiffenerTp.ToUnitSystem().ToSmartString(), null, null);
                        }
                    case 73: //E97 Weld Size
                        {
                            if (!IsActive(95))
                            {
                                break;
                            }
                            return new EditionVariableData(95, this.WebStiffenerWeldSize.ToUnitSystem().ToSmartString(), null, null);
                        }
                    default:
                        // A code with no case is treated as a caller error and throws, unlike an
                        // inactive ID, which returns invalid.
                        throw new ArgumentException();
                }
                // Reached only through the break of an inactive case.
                return EditionVariableData.CreateAsInvalid();
            }
            throw new ArgumentException();
        }
        /// <summary>
        /// Fills the member-derived variables from a model joint: beam, opposite beam and column
        /// data, plus the seismic flag from the design parameters. Both casts are used without null
        /// checks, so the arguments must be the interface types named in the Model attribute. Each
        /// member block runs only when that member, or its tapered or haunch parameters, exists;
        /// otherwise the current value stays. Bolts, plates, welds and stiffeners are not touched.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange Model = ModelJoint as IModelJointBeamColumnFlange;
            IModelJointDesignSupportBeamMomentGB DesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentGB;
            SeismicProvisions = DesignParameters.ConsiderSeismicProvisions;
            // HasOppositeConnection is set from HasOppositeBeam even when OppositeBeam is null, so
            // the flag and the left beam values come from separate model properties.
            HasOppositeConnection = Model.HasOppositeBeam;
            if (Model.Beam != null) { BeamType = Model.Beam.MemberType; };
            // The tapered section is copied only when the beam carries tapered parameters; a
            // uniform model beam leaves BeamSectionTapered unchanged.
            if ((Model.Beam != null) && (Model.Beam.TaperedMemberParameters != null)) { BeamSectionTapered = Model.Beam.TaperedMemberParameters.SectionTapered; };
            if (Model.Beam != null) { BeamSection = Model.Beam.Section; };
            if (Model.Beam != null) { BeamPlateMaterial = Model.Beam.Material; };
            if (Model.Beam != null) { SkewAngle = Model.Beam.SkewAngle; };
            if (Model.Beam != null) { SlopeAngle = Model.Beam.SlopeAngle; };
            if ((Model.Beam != null) && (Model.Beam.HaunchMemberParameters != null)) { HaunchSection = Model.Beam.HaunchMemberParameters.HaunchSection; };
            // Haunch lengths become Quantity values through FromSample with the current value as
            // the sample, as in AcquireData.
            if ((Model.Beam != null) && (Model.Beam.HaunchMemberParameters != null)) { HaunchInitialDepth = Quantity.FromSample(Model.Beam.HaunchMemberParameters.InitialDepth, HaunchInitialDepth); };
            if ((Model.Beam != null) && (Model.Beam.HaunchMemberParameters != null)) { HaunchFinalDepth = Quantity.FromSample(Model.Beam.HaunchMemberParameters.FinalDepth, HaunchFinalDepth); };
            if ((Model.Beam != null) && (Model.Beam.HaunchMemberParameters != null)) { HaunchLength = Quantity.FromSample(Model.Beam.HaunchMemberParameters.Length, HaunchLength); };
            if (Model.OppositeBeam != null) { LeftBeamType = Model.OppositeBeam.MemberType; };
            if (Model.OppositeBeam != null) { LeftBeamSection = Model.OppositeBeam.Section; };
            // The left beam follows the same pattern as the beam: type, section, material and
            // angles whenever the opposite beam exists, tapered and haunch data only when those
            // parameters exist.
            if ((Model.OppositeBeam != null) && (Model.OppositeBeam.TaperedMemberParameters != null)) { LeftBeamSectionTapered = Model.OppositeBeam.TaperedMemberParameters.SectionTapered; };
            if (Model.OppositeBeam != null) { LeftBeamMaterial = Model.OppositeBeam.Material; };
            if (Model.OppositeBeam != null) { LeftBeamSkewAngle = Model.OppositeBeam.SkewAngle; };
            if (Model.OppositeBeam != null) { LeftBeamSlopeAngle = Model.OppositeBeam.SlopeAngle; };
            if ((Model.OppositeBeam != null) && (Model.OppositeBeam.HaunchMemberParameters != null)) { LeftHaunchSection = Model.OppositeBeam.HaunchMemberParameters.HaunchSection; };
            if ((Model.OppositeBeam != null) && (Model.OppositeBeam.HaunchMemberParameters != null)) { LeftHaunchInitialDepth = Quantity.FromSample(Model.OppositeBeam.HaunchMemberParameters.InitialDepth, LeftHaunchInitialDepth); };
            if ((Model.OppositeBeam != null) && (Model.OppositeBeam.HaunchMemberParameters != null)) { LeftHaunchFinalDepth = Quantity.FromSample(Model.OppositeBeam.HaunchMemberParameters.FinalDepth, LeftHaunchFinalDepth); };
            if ((Model.OppositeBeam != null) && (Model.OppositeBeam.HaunchMemberParameters != null)) { LeftHaunchLength = Quantity.FromSample(Model.OppositeBeam.HaunchMemberParameters.Length, LeftHaunchLength); };
            if (Model.Column != null) { SupportSection = Model.Column.Section; };
            if (Model.Column != null) { SupportMaterial = Model.Column.Material; };
            // ColumnEnd is taken from the model column's IsTop.
            if (Model.Column != null) { ColumnEnd = Model.Column.IsTop; };
        }

        /// <summary>
        /// Each of the next four returns true for one plate type on a uniform beam, so for a
        /// uniform beam with one of these four plate types exactly one of them is true.
        /// </summary>
        public bool cnxExtEPlateAISCFlush_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.FlushedSingleCurvature && BeamType == MemberSectionType.UniformSection;
        }
        public bool cnxExtEPlateAISCOneWayTop_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.ExtendedOneWayConfiguration && BeamType == MemberSectionType.UniformSection;
        }
        /// <summary>
        /// UnextendedStiffenedConfiguration drives the OneWayBottom predicate, as in the tapered
        /// and haunched sets below.
        /// </summary>
        public bool cnxExtEPlateAISCOneWayBottom_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.UnextendedStiffenedConfiguration && BeamType == MemberSectionType.UniformSection;
        }
        public bool cnxExtEPlateAISCBothWay_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.ExtendedUnstiffenedConfiguration && BeamType == MemberSectionType.UniformSection;
        }
        /// <summary>
        /// True for a uniform beam on an I-shaped support, whatever the plate type.
        /// </summary>
        public bool cnxExtEPlateHSSDP_Visible()
        {
            return BeamType == MemberSectionType.UniformSection && MatchesShape(SupportSection, SectionShapes.IBeam);
        }
        /// <summary>
        /// The same four plate types, for tapered beams.
        /// </summary>
        public bool cnxMEPTaperedAISCFlush_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.FlushedSingleCurvature && BeamType == MemberSectionType.TaperedSection;
        }
        public bool cnxMEPTaperedAISCOneWayTop_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.ExtendedOneWayConfiguration && BeamType == MemberSectionType.TaperedSection;
        }
        public bool cnxMEPTaperedAISCOneWayBottom_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.UnextendedStiffenedConfiguration && BeamType == MemberSectionType.TaperedSection;
        }
        public bool cnxMEPTaperedAISCBothWay_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.ExtendedUnstiffenedConfiguration && BeamType == MemberSectionType.TaperedSection;
        }
        /// <summary>
        /// The same four plate types, for haunched beams.
        /// </summary>
        public bool cnxMEPHaunchedAISCFlush_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.FlushedSingleCurvature && BeamType == MemberSectionType.HaunchedSection;
        }
        public bool cnxMEPHaunchedAISCOneWayTop_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.ExtendedOneWayConfiguration && BeamType == MemberSectionType.HaunchedSection;
        }
        public bool cnxMEPHaunchedAISCOneWayBottom_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.UnextendedStiffenedConfiguration && BeamType == MemberSectionType.HaunchedSection;
        }
        public bool cnxMEPHaunchedAISCBothWay_Visible()
        {
            return BEPlateType == ExtendedPlateConfiguration.ExtendedUnstiffenedConfiguration && BeamType == MemberSectionType.HaunchedSection;
        }
        /// <summary>
        /// Follows IncludeStiffener alone, like IsActive(13).
        /// </summary>
        public bool cnxEEPlateStiffener_Visible()
        {
            return IncludeStiffener;
        }
        /// <summary>
        /// True for any weld type except fillet, the opposite of the fillet test that activates IDs
        /// 38 and 39.
        /// </summary>
        public bool BeamTopFlangeWeldD_Visible()
        {
            return BeamTopFlangeWeldType != WeldTypeDraw.Fillet;
        }
        public bool BeamBottomFlangeWeldD_Visible()
        {
            return BeamBottomFlangeWeldType != WeldTypeDraw.Fillet;
        }
        /// <summary>
        /// True when the beam is not haunched and the haunch flange weld type is not fillet.
        /// </summary>
        public bool HaunchFlangeWeldD_Visible()
        {
            return BeamType != MemberSectionType.HaunchedSection && HaunchFlangeWeldType != WeldTypeDraw.Fillet;
        }
        /// <summary>
        /// True for any location other than None, without the support shape test used by
        /// TransStiffenerDescription_Visible.
        /// </summary>
        public bool cnxTransverseStiffeners_Visible()
        {
            return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }
        public bool TransStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None;
        }
        /// <summary>
        /// Like TransStiffenerDescription_Visible, but also false when the panel zone uses
        /// doublers.
        /// </summary>
        public bool TransStiffenerLength_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.IBeam) && TransverseStiffenersLocation != TransverseStiffenerLocation.None && WebPanelZoneStiffenersType != WebStiffenerType.Doubler;
        }
        /// <summary>
        /// The diagonal and doubler predicates follow the panel zone type alone, without the
        /// support shape test.
        /// </summary>
        public bool cnxDiagonalStiffener_Visible()
        {
            return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        }
        public bool cnxDoubler_Visible()
        {
            return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }
        /// <summary>
        /// Adds the I-shaped support test to the doubler choice; the diagonal version below does
        /// the same for diagonal stiffeners.
        /// </summary>
        public bool PanelZoneStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }
        public bool PanelZoneDiagonalStiffenerDescription_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.IBeam) && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
        }
        /// <summary>
        /// Width and length both follow the doubler choice alone, without the support shape test
        /// used by PanelZoneStiffenerDescription_Visible.
        /// </summary>
        public bool PanelZoneStiffenerWidth_Visible()
        {
            return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }
        public bool PanelZoneStiffenerLength_Visible()
        {
            return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
        }
        /// <summary>
        /// Checks whether a model joint can be used: code 11 is added when members are not
        /// prismatic and 13 when flanges are not symmetric. Errors is always set, empty when both
        /// hold, and the result is true only then. Example: a non-prismatic joint with symmetric
        /// flanges gives Errors {11} and false. The argument must be an
        /// IModelJointBeamColumnFlange, since the cast result is used directly.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnFlange Model = ModelJoint as IModelJointBeamColumnFlange;
            List<int> errorList = new List<int>();
            if (!Model.AreMembersPrismatic)
            {
                errorList.Add(11);
            }
            if (!Model.AreSymmetricFlangesMembers)
            {
                errorList.Add(13);
            }
            // Errors is filled before returning, so callers get an array even on success.
            Errors = errorList.ToArray();
            return errorList.Count == 0;
        }
        #endregion

        #region IMEPlateBCF Members

        #region Loads
        /// <summary>
        /// Columns of the loads suffix that shall be determined in each case, in order to save locations, number of bolts and assign the ID to the columns
        /// </summary>
        [Descriptor]
        public LoadsStiffenerE Loads { get; private set; }
        #endregion

        /// <summary>
        /// Determines if the seismic provisions must be satisfied. 
        /// </summary>
        [Descriptor]
        public bool SeismicProvisions { get; set; }
        /// <summary>
        /// Determines the sheered or gas cut edges.
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }
        /// <summary>
        /// Determines if there is a opposite connection.
        /// </summary>
        [Descriptor]
        public bool HasOppositeConnection { get; set; }
        /// <summary>
        /// Determines if the beam centre line distance is not different from centre of gravity.
        /// </summary>
        [Descriptor]
        public bool CenteredBeamMembers { get; set; }
        /// <summary>
        /// Determines the the type of the beam section.
        /// </summary>
        [Descriptor]
        public MemberSectionType BeamType { get; set; }
        /// <summary>
        /// Determines the section of the beam in the tapered region.
        /// </summary>
        [Descriptor]
        public string BeamSectionTapered { get; set; }
        /// <summary>
        /// Determines the section of the beam.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }
        /// <summary>
        /// Determines the material used for all the beam plates.
        /// </summary>
        [Descriptor]
        public string BeamPlateMaterial { get; set; }
        /// <summary>
        /// Determines the skew angle of the beam.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }
        /// <summary>
        /// Determines the slope angle of the beam.
        /// </summary>
        [Descriptor]
        public double SlopeAngle { get; set; }
        /// <summary>
        /// Determines if the stiffner shall be included.
        /// </summary>
        [Descriptor]
        public bool IncludeStiffener { get; set; }
        /// <summary>
        /// Determines the stiffener thickness.
        /// </summary>
        [Descriptor]
        public Quantity StiffenerThickness { get; set; }
        /// <summary>
        /// Determines the section of the haunch of the beam.
        /// </summary>
        [Descriptor]
        public string HaunchSection { get; set; }
        /// <summary>
        /// Determines the initial depth of the haunch of the beam.
        /// </summary>
        [Descriptor]
        public Quantity HaunchInitialDepth { get; set; }
        /// <summary>
        /// Determines the final depth of the haunch of the beam.
        /// </summary>
        [Descriptor]
        public Quantity HaunchFinalDepth { get; set; }
        /// <summary>
        /// Determines the length of the haunch depth of the beam.
        /// </summary>
        [Descriptor]
        public Quantity HaunchLength { get; set; }
        /// <summary>
        /// Determines the the type of the left beam section.
        /// </summary>
        [Descriptor]
        public MemberSectionType LeftBeamType { get; set; }
        /// <summary>
        /// Determines the section of the left beam.
        /// </summary>
        [Descriptor]
        public string LeftBeamSection { get; set; }
        /// <summary>
        /// Determines the section of the left beam in the tapered region.
        /// </summary>
        [Descriptor]
        public string LeftBeamSectionTapered { get; set; }
        /// <summary>
        /// Determines the material used for all the left beam plates.
        /// </summary>
        [Descriptor]
        public string LeftBeamMaterial { get; set; }
        /// <summary>
        /// Determines the skew angle of the left beam.
        /// </summary>
        [Descriptor]
        public double LeftBeamSkewAngle { get; set; }
        /// <summary>
        /// Determines the slope angle of the left beam.
        /// </summary>
        [Descriptor]
        public double LeftBeamSlopeAngle { get; set; }
        /// <summary>
        /// Determines the section of the haunch of the left beam.
        /// </summary>
        [Descriptor]
        public string LeftHaunchSection { get; set; }
        /// <summary>
        /// Determines the initial depth of the haunch of the left beam.
        /// </summary>
        [Descriptor]
        public Quantity LeftHaunchInitialDepth { get; set; }
        /// <summary>
        /// Determines the final depth of the haunch of the left beam.
        /// </summary>
        [Descriptor]
        public Quantity LeftHaunchFinalDepth { get; set; }
        /// <summary>
        /// Determines the length of the haunch depth of the left beam.
        /// </summary>
        [Descriptor]
        public Quantity LeftHaunchLength { get; set; }
        /// <summary>
        /// Determines the section of the support (column or strong beam).
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }
        /// <summary>
        /// Determines the material of the support.
        /// </summary>
        [Descriptor]
        public string SupportMaterial { get; set; }
        /// <summary>
        /// Determines if the support is at the top on the whole connection. If false, the support is on the bottom of the connection.
        /// </summary>
        [Descriptor]
        public bool ColumnEnd { get; set; }
        /// <summary>
        /// Determines the type of the end plate configuration for the beam.
        /// </summary>
        [Descriptor]
        public ExtendedPlateConfiguration BEPlateType { get; set; }
        /// <summary>
        /// Determines the thickness of the beam plates.
        /// </summary>
        [Descriptor]
        public Quantity Tp { get; set; }
        /// <summary>
        /// Determines the material used for all the beam plates.
        /// </summary>
        [Descriptor]
        public string EndplateMaterial { get; set; }
        /// <summary>
        /// Determines bolt hole type of the beam plate.
        /// </summary>
        [Descriptor]
        public HoleTypes EndPlateBoltsBoltHT { get; set; }
        /// <summary>
        /// Determines bolt slot direction of the end plate.
        /// </summary>
        [Descriptor]
        public SlotDirection EndPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Determines the extension distance for the flush plate
        /// </summary>
        [Descriptor]
        public Quantity FlushExtensionDistance { get; set; }
        /// <summary>
        /// Determines the beam top flange weld type.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamTopFlangeWeldType { get; set; }
        /// <summary>
        /// Determines the beam top flange weld.
        /// </summary>
        [Descriptor]
        public string BeamTopFlangeWeld { get; set; }
        /// <summary>
        /// Determines the beam top flange weld size.
        /// </summary>
        [Descriptor]
        public Quantity BeamTopFlangeWeldSize { get; set; }
        /// <summary>
        /// Determines the beam bottom flange weld type.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw BeamBottomFlangeWeldType { get; set; }
        /// <summary>
        /// Determines the beam bottom flange weld.
        /// </summary>
        [Descriptor]
        public string BeamBottomFlangeWeld { get; set; }
        /// <summary>
        /// Determines the beam bottom flange weld size.
        /// </summary>
        [Descriptor]
        public Quantity BeamBottomFlangeWeldSize { get; set; }
        /// <summary>
        /// Determines the beam web weld.
        /// </summary>
        [Descriptor]
        public string WebShearWeld { get; set; }
        /// <summary>
        /// Determines the beam web weld size.
        /// </summary>
        [Descriptor]
        public Quantity WebShearWeldSize { get; set; }
        /// <summary>
        /// Determines the haunch flange weld type.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw HaunchFlangeWeldType { get; set; }
        /// <summary>
        /// Determines the haunch flange weld.
        /// </summary>
        [Descriptor]
        public string HaunchFlangeWeld { get; set; }
        /// <summary>
        /// Determines the haunch flange weld size.
        /// </summary>
        [Descriptor]
        public Quantity HaunchFlangeWeldSize { get; set; }
        /// <summary>
        /// Determines the haunch beam weld.
        /// </summary>
        [Descriptor]
        public string HaunchToBeamWeld { get; set; }
        /// <summary>
        /// Determines the haunch beam weld size.
        /// </summary>
        [Descriptor]
        public Quantity HaunchToBeamWeldSize { get; set; }
        /// <summary>
        /// Determines the group of bolts used to connect the end plate to the column.
        /// </summary>
        [Descriptor]
        public string Bolt { get; set; }
        /// <summary>
        /// Determines bolt hole type of the column plate.
        /// </summary>
        [Descriptor]
        public HoleTypes ColumnPlateBoltsBoltHT { get; set; }
        /// <summary>
        /// Determines bolt slot direction of the column plate.
        /// </summary>
        [Descriptor]
        public SlotDirection ColumnPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Determines the horizontal distance between bolts.
        /// </summary>
        [Descriptor]
        public Quantity SpaH { get; set; }
        /// <summary>
        /// Determines the vertical distance between bolts.
        /// </summary>
        [Descriptor]
        public Quantity SpaV { get; set; }
        /// <summary>
        /// Determines the edge distance of bolts
        /// </summary>
        [Descriptor]
        public Quantity Lev { get; set; }
        /// <summary>
        /// determines the distance from the column end of the connection beam and the bolts located near
        /// </summary>
        [Descriptor]
        public Quantity Leh { get; set; }
        /// <summary>
        /// determines the thickness of the column connection plate (if any)
        /// </summary>
        [Descriptor]
        public Quantity ColEndPlateTp { get; set; }
        /// <summary>
        /// Determines the column weld type.
        /// </summary>
        [Descriptor]
        public string ColumnWeld { get; set; }
        /// <summary>
        /// top outer bolt beam flange distance
        /// </summary>
        [Descriptor]
        public Quantity OuterTopBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// top inner bolt row
        /// </summary>
        [Descriptor]
        public int InnerTopBoltRow { get; set; }
        /// <summary>
        /// determines if that row is flush to beam flange
        /// </summary>
        [Descriptor]
        public int InnerTopBoltRowFlushed { get; set; }
        /// <summary>
        /// top inner bolt flange distance
        /// </summary>
        [Descriptor]
        public Quantity InnerTopBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// top inner bolt vertical spacing
        /// </summary>
        [Descriptor]
        public Quantity InnerTopBoltSpaV { get; set; }
        /// <summary>
        /// bottom inner bolt row
        /// </summary>
        [Descriptor]
        public int InnerBottomBoltRow { get; set; }
        /// <summary>
        /// Determines if the last bottom inner bolts are flush to beam flange
        /// </summary>
        [Descriptor]
        public int InnerBottomBoltRowFlushed { get; set; }
        /// <summary>
        /// bottom inner bolt flange distance
        /// </summary>
        [Descriptor]
        public Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// bottom inner bolt vertical spacing
        /// </summary>
        [Descriptor]
        public Quantity InnerBottomBoltSpaV { get; set; }
        /// <summary>
        /// bottom outer bolt beam flange distance (of beam flange)
        /// </summary>
        [Descriptor]
        public Quantity OuterBottomBeamFlangeDistance { get; set; }
        /// <summary>
        /// haunch inner bolt row
        /// </summary>
        [Descriptor]
        public int InnerHaunchBoltRow { get; set; }
        /// <summary>
        /// haunch inner bolt flange distance
        /// </summary>
        [Descriptor]
        public Quantity InnerHaunchBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// haunch inner vertical spacing
        /// </summary>
        [Descriptor]
        public Quantity InnerHaunchBoltSpaV { get; set; }
        /// <summary>
        /// haunch outer bolt beam flange distance
        /// </summary>
        [Descriptor]
        public Quantity OuterHaunchBoltBeamFlangeDistance { get; set; }
        /// <summary>
        /// Determines the location of the stiffener.
        /// </summary>
        [Descriptor]
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }
        /// <summary>
        /// Determines if the stiffener or cross plate are full depth.
        /// </summary>
        [Descriptor]
        public bool IsFullDepth { get; set; }
        /// <summary>
        /// Determines if the stiffener or cross plate are sloped or in parallel with the column.
        /// </summary>
        [Descriptor]
        public bool IsSloped { get; set; }
        /// <summary>
        /// Determines the stiffener or cross plate length.
        /// </summary>
        [Descriptor]
        public Quantity Ls { get; set; }
        /// <summary>
        /// Determines the stiffener or cross plate width.
        /// </summary>
        [Descriptor]
        public Quantity Bs { get; set; }
        /// <summary>
        /// Determines the length of the stiffener corner clip length.
        /// </summary>
        [Descriptor]
        public Quantity CcLength { get; set; }
        /// <summary>
        /// Determines the length of the stiffener corner clip width.
        /// </summary>
        [Descriptor]
        public Quantity CcWidth { get; set; }
        /// <summary>
        /// Determines the stiffener or cross plate thickness.
        /// </summary>
        [Descriptor]
        public Quantity Ts { get; set; }
        /// <summary>
        /// Determines the stiffener or cross plate material.
        /// </summary>
        [Descriptor]
        public string StiffenersMaterial { get; set; }
        /// <summary>
        /// Determines the Stiffener weld type.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw StiffenerWeldType { get; set; }
        /// <summary>
        /// Determines the Stiffener weld.
        /// </summary>
        [Descriptor]
        public string StiffenersWeld { get; set; }
        /// <summary>
        /// Determines the stiffener or cross plate weld size.
        /// </summary>
        [Descriptor]
        public Quantity StiffenersWeldSize { get; set; }
        /// <summary>
        /// Determines the type of panel zone stiffeners.
        /// </summary>
        [Descriptor]
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }
        /// <summary>
        /// Determines the type of doubler location.
        /// </summary>
        [Descriptor]
        public WebDoublerLocation DoublerLocation { get; set; }
        /// <summary>
        /// Determines if the doublers are full depth.
        /// </summary>
        [Descriptor]
        public bool DoublersFlush { get; set; }
        /// <summary>
        /// Determines the width of the web stiffeners.
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerWidth { get; set; }
        /// <summary>
        /// Determines the thickness of the web stiffeners.
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerTp { get; set; }
        /// <summary>
        /// Determines the length of the stiffener corner clip length.
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerCcLength { get; set; }
        /// <summary>
        /// Determines the length of the stiffener corner clip width.
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerCcWidth { get; set; }
        /// <summary>
        /// Determines the material of the web stiffeners.
        /// </summary>
        [Descriptor]
        public string WebStiffenerMaterial { get; set; }
        /// <summary>
        /// Determines the Web raffener weld type.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw WebStiffenerWeldType { get; set; }
        /// <summary>
        /// Determines the web stiffener weld.
        /// </summary>
        [Descriptor]
        public string WebStiffenerWeld { get; set; }
        /// <summary>
        /// Determines the size of the web stiffeners' welds.
        /// </summary>
        [Descriptor]
        public Quantity WebStiffenerWeldSize { get; set; }



        #endregion
    }
}
