/*
 * Holds and checks the inputs of a moment connection whose beam flanges are welded directly to a
 * column, with an optional opposite (left) beam, transverse stiffeners and web panel-zone
 * stiffeners. Each input has an integer ID from 1 to 54, and that ID is shared by VariableName,
 * HasError, IsActive, EqualData, AcquireData and ObtainEditionVariableData. IsActive uses the
 * current seismic, opposite-beam and support-shape choices to decide which IDs count. Values
 * arrive from a model joint through AssignModelData, go to a DWJoint and DesignParametersGB
 * through AssingData, and come back through AcquireData, while Save and Load persist them under
 * their property names.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;
using System;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Connection of welded beam to column flange for moment
    /// </summary>
    [Connection("Bentley.GB.DWeldedBCF", "DW", "DWeldedBCF.html", "{3C8DCCAF-B1E2-4953-B837-F42EDC30D04B}")]
    [GBConnection("Moment", "BeamToColumnFlange", "Directly welded flanges")]
    [Model(typeof(IModelJointBeamColumnFlange), typeof(IModelJointDesignSupportBeamMomentGB))]
    [Design(typeof(ConnectionDesignFramework.Joint.DWJoint), typeof(ConnectionDesignFramework.Joint.DesignParametersGB))]
    public class DWeldedBCF : SteelConnectionElements.SteelConnection, IDWeldedBCF
    {
        /// <summary>
        /// Source of the default section, material and weld names, and the lookup that turns stored
        /// names into section, material and weld objects in HasError and AssingData. It is set once
        /// in the constructor and must be set before any default is assigned.
        /// </summary>
        IConnectionDatabase mDatabase = null;

        /// <summary>
        /// Load spreadsheet of the connection, created in the constructor after the defaults.
        /// ResetToDefaults does not touch it and EqualData does not compare it; it moves only
        /// through CopySpreadsheetsTo, Save and Load under the key "Loads".
        /// </summary>
        [Descriptor]
        public LoadsStiffenerM Loads { get; private set; }

        /// <summary>
        /// ID 2. Turning this on activates IDs 9, 14 and 15 and the seismic-only left-beam inputs,
        /// and deactivates SlopeAngle (ID 8). It also makes a rectangular support fail HasError
        /// case 29 with code 15.
        /// </summary>
        [Descriptor]
        public bool SeismicProvisions { get; set; }

        /// <summary>
        /// ID 3. The left-beam inputs (IDs 16 to 28) and IsSloped (ID 34) are active only while
        /// this is set, and CenteredBeamMembers (ID 4) matters only with it.
        /// </summary>
        [Descriptor]
        public bool HasOppositeConnection { get; set; }

        /// <summary>
        /// ID 4, active only while HasOppositeConnection is set. AssignModelData never fills it, so
        /// it keeps its default or acquired value.
        /// </summary>
        [Descriptor]
        public bool CenteredBeamMembers { get; set; }

        /// <summary>
        /// ID 5. This is a name looked up in the database, and HasError requires it to name an
        /// existing I-shaped section.
        /// </summary>
        [Descriptor]
        public string BeamSection { get; set; }

        [Descriptor]
        public string BeamPlateMaterial { get; set; }

        /// <summary>
        /// ID 7, a plain double copied unchanged to and from the joint and the model. HasError
        /// limits it through IsAngleLessThan with 60.0.
        /// </summary>
        [Descriptor]
        public double SkewAngle { get; set; }

        /// <summary>
        /// ID 8, active only when SeismicProvisions is off. With seismic on it is neither compared
        /// in EqualData nor read back in AcquireData, although AssingData always sends it.
        /// </summary>
        [Descriptor]
        public double SlopeAngle { get; set; }

        /// <summary>
        /// ID 9. On the right beam it is active only with seismic provisions. When true it selects
        /// the cut sizes RBSa to RBSc, and when false it selects HingeLocationDistance.
        /// </summary>
        [Descriptor]
        public bool IsRBS { get; set; }

        /// <summary>
        /// ID 10, with RBSb and RBSc as IDs 11 and 12. AssignModelData fills them from the beam's
        /// ReducedSectionParameters DistanceToTheStart, Length and Depth, and HasError only
        /// requires each to be zero or more.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity RBSa { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity RBSb { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity RBSc { get; set; }

        /// <summary>
        /// ID 13, active under seismic provisions when IsRBS is false. Its value reaches only the
        /// design parameters, never the joint.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity HingeLocationDistance { get; set; }

        /// <summary>
        /// ID 14, taken from the model beam's Length. HasError requires it to be above zero only
        /// when seismic provisions are on.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity LengthBetweenSupports { get; set; }

        /// <summary>
        /// ID 15. It is filled from the design parameters' ShearBetweenPlasticHingesAtBeam rather
        /// than from the beam, and is passed back only to the design parameters.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity GravityPlasticHingeShear { get; set; }

        /// <summary>
        /// ID 16. The Left properties describe the opposite beam: AssignModelData fills them from
        /// the model's OppositeBeam, and AssingData sends the left hinge, length and shear as the
        /// Opposite values of the design parameters.
        /// </summary>
        [Descriptor]
        public string LeftBeamSection { get; set; }

        [Descriptor]
        public string LeftBeamMaterial { get; set; }

        [Descriptor]
        public double LeftBeamSkewAngle { get; set; }

        [Descriptor]
        public double LeftBeamSlopeAngle { get; set; }

        /// <summary>
        /// ID 20. Unstiffened opens the left RBS inputs (IDs 22 to 25) under seismic provisions,
        /// and any other type opens LeftConnectorThickness (ID 21) instead.
        /// </summary>
        [Descriptor]
        public MomentConnectorTypes LeftBeamConnectorType { get; set; }

        /// <summary>
        /// ID 21. It must be above zero and is never filled by AssignModelData.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftConnectorThickness { get; set; }

        /// <summary>
        /// ID 22. It defaults to true while the right-side IsRBS defaults to false. A fresh seismic
        /// connection with an unstiffened opposite beam on an I-shaped support therefore shows the
        /// left RBS sizes but not the left hinge distance.
        /// </summary>
        [Descriptor]
        public bool LeftIsRBS { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftRBSa { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftRBSb { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftRBSc { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftHingeLocationDistance { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftLengthBetweenSupports { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity LeftGravityPlasticHingeShear { get; set; }

        /// <summary>
        /// ID 29. Only I-shaped and rectangular sections pass HasError, and the I-shape test gates
        /// nearly every stiffener and left-beam ID in IsActive.
        /// </summary>
        [Descriptor]
        public string SupportSection { get; set; }

        [Descriptor]
        public string SupportPlateMaterial { get; set; }

        /// <summary>
        /// ID 31, active only on an I-shaped support. AssignModelData takes it from the column's
        /// IsTop flag, and AcquireData never reads it back.
        /// </summary>
        [Descriptor]
        public bool IsColumnEnd { get; set; }

        /// <summary>
        /// ID 32. None switches off every transverse stiffener input, IDs 33 to 43.
        /// </summary>
        [Descriptor]
        public TransverseStiffenerLocation TransverseStiffenersLocation { get; set; }

        /// <summary>
        /// ID 33. When true, Ls (ID 35) becomes inactive and, with an opposite connection, IsSloped
        /// (ID 34) becomes active.
        /// </summary>
        [Descriptor]
        public bool IsFullDepth { get; set; }

        [Descriptor]
        public bool IsSloped { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity Ls { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity Bs { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity CcLength { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity CcWidth { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity Ts { get; set; }

        [Descriptor]
        public string StiffenersMaterial { get; set; }

        /// <summary>
        /// ID 41. Only Fillet keeps the stiffener weld and weld size (IDs 42 and 43) active.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw StiffenerWeldType { get; set; }

        [Descriptor]
        public string StiffenersWeld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity StiffenersWeldSize { get; set; }

        /// <summary>
        /// ID 44, active on any I-shaped support. Doubler opens IDs 45 to 47 and Diagonal opens the
        /// corner clips (IDs 49 and 50). Any value other than None opens thickness, material, weld
        /// type, weld and weld size (IDs 48 and 51 to 54).
        /// </summary>
        [Descriptor]
        public WebStiffenerType WebPanelZoneStiffenersType { get; set; }

        [Descriptor]
        public WebDoublerLocation DoublerLocation { get; set; }

        [Descriptor]
        public bool DoublersFlush { get; set; }

        /// <summary>
        /// ID 47, active only for doublers. HasError reports a width that is not above zero with
        /// code 16, where the other size checks use 27.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity WebStiffenerWidth { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity WebStiffenerTp { get; set; }

        /// <summary>
        /// ID 49, with WebStiffenerCcWidth as ID 50. Both are active only for diagonal web
        /// stiffeners.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity WebStiffenerCcLength { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity WebStiffenerCcWidth { get; set; }

        [Descriptor]
        public string WebStiffenerMaterial { get; set; }

        [Descriptor]
        public WeldTypeDraw WebStiffenerWeldType { get; set; }

        [Descriptor]
        public string WebStiffenerWeld { get; set; }

        [Descriptor]
        public Bentley.Structural.Units.Quantity WebStiffenerWeldSize { get; set; }

        /// <summary>
        /// Copies only the Loads spreadsheet. CopyDataTo calls it after all descriptor fields,
        /// passing a target already cast to IDWeldedBCF.
        /// </summary>
        private void CopySpreadsheetsTo(IDWeldedBCF Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        /// <summary>
        /// Sets every descriptor to its starting value. It first runs the base class's
        /// ResetToDefaults directly rather than this class's override, because the override calls
        /// back into this method and would recurse. Name defaults are read from mDatabase, so this
        /// cannot run before the constructor stores the database.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            base.ResetToDefaults();

            SeismicProvisions = false;
            HasOppositeConnection = false;
            CenteredBeamMembers = false;
            // Section, material and weld defaults are the database's own defaults stored by name,
            // so they pass the 41 lookup check while the database holds them.
            BeamSection = mDatabase.Sections.DefaultI.Name;
            BeamPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            SkewAngle = 0.0;
            SlopeAngle = 0.0;
            IsRBS = false;
            // Reduced-section and hinge sizes start at zero, which HasError accepts because those
            // checks only require zero or more.
            RBSa = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            RBSb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            RBSc = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            HingeLocationDistance = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            // 3000 mm is above zero, so the seismic-only length check in HasError case 14 passes
            // on defaults.
            LengthBetweenSupports = Bentley.Structural.Units.Quantity.ParsePersistenceString("3000 mm");
            GravityPlasticHingeShear = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 kn");
            LeftBeamSection = mDatabase.Sections.DefaultI.Name;
            LeftBeamMaterial = mDatabase.Materials.DefaultSteel.Name;
            LeftBeamSkewAngle = 0.0;
            LeftBeamSlopeAngle = 0.0;
            // The opposite beam starts Unstiffened, so LeftConnectorThickness (6 mm) stays
            // inactive until another connector type is chosen.
            LeftBeamConnectorType = MomentConnectorTypes.Unstiffened;
            LeftConnectorThickness = Bentley.Structural.Units.Quantity.ParsePersistenceString("6.0 mm");
            // Opposite to IsRBS above, which starts false.
            LeftIsRBS = true;
            LeftRBSa = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            LeftRBSb = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            LeftRBSc = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            LeftHingeLocationDistance = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 mm");
            LeftLengthBetweenSupports = Bentley.Structural.Units.Quantity.ParsePersistenceString("3000 mm");
            LeftGravityPlasticHingeShear = Bentley.Structural.Units.Quantity.ParsePersistenceString("0 kn");
            // The support starts as DefaultHssRect, while IsActive requires an I-shaped support
            // for IDs 16 to 28 and 31 to 54. Those IDs therefore stay inactive until an I-shaped
            // section is chosen here.
            SupportSection = mDatabase.Sections.DefaultHssRect.Name;
            SupportPlateMaterial = mDatabase.Materials.DefaultSteel.Name;
            IsColumnEnd = false;
            // Transverse and web stiffeners both start at None, which keeps the stiffener inputs
            // inactive even after an I-shaped support is chosen, apart from the type selectors
            // themselves.
            TransverseStiffenersLocation = TransverseStiffenerLocation.None;
            IsFullDepth = false;
            IsSloped = false;
            // Transverse stiffener plate defaults are 150 mm long, 120 mm wide, 25 mm corner clips
            // and 12 mm thick. All are above zero, as HasError requires.
            Ls = Bentley.Structural.Units.Quantity.ParsePersistenceString("150 mm");
            Bs = Bentley.Structural.Units.Quantity.ParsePersistenceString("120 mm");
            CcLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
            CcWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
            Ts = Bentley.Structural.Units.Quantity.ParsePersistenceString("12 mm");
            StiffenersMaterial = mDatabase.Materials.DefaultSteel.Name;
            StiffenerWeldType = WeldTypeDraw.Fillet;
            StiffenersWeld = mDatabase.Welds.Default.Name;
            // A 3 mm fillet weld size, above zero for the size check.
            StiffenersWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 mm");
            WebPanelZoneStiffenersType = WebStiffenerType.None;
            // Doubler placement and the flush flag only become active once
            // WebPanelZoneStiffenersType is Doubler.
            DoublerLocation = WebDoublerLocation.BothSides;
            DoublersFlush = false;
            WebStiffenerWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("120 mm");
            WebStiffenerTp = Bentley.Structural.Units.Quantity.ParsePersistenceString("12 mm");
            WebStiffenerCcLength = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
            WebStiffenerCcWidth = Bentley.Structural.Units.Quantity.ParsePersistenceString("25 mm");
            WebStiffenerMaterial = mDatabase.Materials.DefaultSteel.Name;
            WebStiffenerWeldType = WeldTypeDraw.Fillet;
            WebStiffenerWeld = mDatabase.Welds.Default.Name;
            WebStiffenerWeldSize = Bentley.Structural.Units.Quantity.ParsePersistenceString("3 mm");
        }

        /// <summary>
        /// Number of descriptor IDs reported to the base class. The switches in this class name IDs
        /// 1 to 54.
        /// </summary>
        protected override int GetDataCount()
        {
            return 55;
        }

        /// <summary>
        /// Returns the localized label for an ID, or an empty string for any ID not listed. Right-
        /// and left-beam counterparts share labels: IDs 7 and 18, 8 and 19, and 9 to 15 with 22 to
        /// 28. Several stiffener inputs likewise share labels with their web-stiffener
        /// counterparts, so a label alone does not identify the input.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1:
                    return GBStrings.LABEL_RCL_0000000B;
                case 2:
                    return GBStrings.LABEL_RCL_0000000C;
                case 3:
                    return GBStrings.LABEL_RCL_00000072;
                case 4:
                    return GBStrings.LABEL_RCL_00000073;
                case 5:
                    return GBStrings.LABEL_RCL_0000004E;
                case 6:
                    return GBStrings.LABEL_RCL_0000004F;
                case 7:
                    return GBStrings.LABEL_RCL_00000050;
                case 8:
                    return GBStrings.LABEL_RCL_00000051;
                case 9:
                    return GBStrings.LABEL_RCL_00000074;
                case 10:
                    return GBStrings.LABEL_RCL_00000075;
                case 11:
                    return GBStrings.LABEL_RCL_00000076;
                case 12:
                    return GBStrings.LABEL_RCL_00000077;
                case 13:
                    return GBStrings.LABEL_RCL_00000078;
                case 14:
                    return GBStrings.LABEL_RCL_00000079;
                case 15:
                    return GBStrings.LABEL_RCL_0000007A;
                case 16:
                    return GBStrings.LABEL_RCL_0000001A;
                case 17:
                    return GBStrings.LABEL_RCL_0000001F;
                case 18:
                    return GBStrings.LABEL_RCL_00000050;
                case 19:
                    return GBStrings.LABEL_RCL_00000051;
                case 20:
                    return GBStrings.LABEL_RCL_0000007B;
                case 21:
                    return GBStrings.LABEL_RCL_0000007C;
                case 22:
                    return GBStrings.LABEL_RCL_00000074;
                case 23:
                    return GBStrings.LABEL_RCL_00000075;
                case 24:
                    return GBStrings.LABEL_RCL_00000076;
                case 25:
                    return GBStrings.LABEL_RCL_00000077;
                case 26:
                    return GBStrings.LABEL_RCL_00000078;
                case 27:
                    return GBStrings.LABEL_RCL_00000079;
                case 28:
                    return GBStrings.LABEL_RCL_0000007A;
                case 29:
                    return GBStrings.LABEL_RCL_00000054;
                case 30:
                    return GBStrings.LABEL_RCL_00000055;
                case 31:
                    return GBStrings.LABEL_RCL_00000056;
                case 32:
                    return GBStrings.LABEL_RCL_0000007D;
                case 33:
                    return GBStrings.LABEL_RCL_0000007E;
                case 34:
                    return GBStrings.LABEL_RCL_0000007F;
                case 35:
                    return GBStrings.LABEL_RCL_00000080;
                case 36:
                    return GBStrings.LABEL_RCL_00000081;
                case 37:
                    return GBStrings.LABEL_RCL_00000082;
                case 38:
                    return GBStrings.LABEL_RCL_00000083;
                case 39:
                    return GBStrings.LABEL_RCL_00000084;
                case 40:
                    return GBStrings.LABEL_RCL_0000001F;
                case 41:
                    return GBStrings.LABEL_RCL_00000085;
                case 42:
                    return GBStrings.LABEL_RCL_00000086;
                case 43:
                    return GBStrings.LABEL_RCL_00000087;
                case 44:
                    return GBStrings.LABEL_RCL_00000088;
                case 45:
                    return GBStrings.LABEL_RCL_0000007D;
                case 46:
                    return GBStrings.LABEL_RCL_00000089;
                case 47:
                    return GBStrings.LABEL_RCL_0000008A;
                case 48:
                    return GBStrings.LABEL_RCL_0000008B;
                case 49:
                    return GBStrings.LABEL_RCL_00000082;
                case 50:
                    return GBStrings.LABEL_RCL_00000083;
                case 51:
                    return GBStrings.LABEL_RCL_0000001F;
                case 52:
                    return GBStrings.LABEL_RCL_0000008C;
                case 53:
                    return GBStrings.LABEL_RCL_00000086;
                case 54:
                    return GBStrings.LABEL_RCL_00000087;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for one ID, or null when it passes or has no check. Checks run in
        /// order and the first failure wins, and HasError itself does not consult IsActive, so
        /// inactive inputs are checked too. Name inputs share one pattern: 40 for a blank name, 41
        /// when the database has no entry, then a shape, material or weld test.
        /// </summary>
        protected override int? HasError(int ID)
        {
            switch (ID)
            {
                case (1):
                    break;
                case (2):
                    break;
                case (3):
                    break;
                case (4):
                    break;
                case (5):
                    // Blank is tested before the lookup so the indexer never receives an empty or
                    // whitespace name.
                    if (string.IsNullOrWhiteSpace(BeamSection))
                        return 40;
                    if (mDatabase.Sections[BeamSection] == null)
                        return 41;
                    // Code 22 when the beam exists but is not an I-shape.
                    if (!MatchesShape(BeamSection, SectionShapes.IBeam))
                        return 22;
                    break;
                case (6):
                    // Material names follow the same 40-then-41 order, and ValidMaterial then
                    // gives 32.
                    if (string.IsNullOrWhiteSpace(BeamPlateMaterial))
                        return 40;
                    if (mDatabase.Materials[BeamPlateMaterial] == null)
                        return 41;
                    if (!ValidMaterial(BeamPlateMaterial))
                        return 32;
                    break;
                case (7):
                    // Code 2 depends on the support. An I-shaped support never yields it; a
                    // rectangular one yields it only when HasOnlyOneOrNoneAngle rejects the skew
                    // and slope pair; any other shape always yields it.
                    if (!MatchesShape(SupportSection, SectionShapes.Rectangular)
                        || !HasOnlyOneOrNoneAngle(SkewAngle, SlopeAngle))
                        if (!MatchesShape(SupportSection, SectionShapes.IBeam))
                            return 2;
                    // After the shape test, the skew itself must pass IsAngleLessThan against
                    // 60.0, otherwise code 19.
                    if (!IsAngleLessThan(SkewAngle, 60.0))
                        return 19;
                    break;
                case (8):
                    // Same shape rule as case 7 with the two angles passed in the other order. The
                    // slope limit here is 45.0 instead of 60.0.
                    if (!MatchesShape(SupportSection, SectionShapes.Rectangular)
                        || !HasOnlyOneOrNoneAngle(SlopeAngle, SkewAngle))
                        if (!MatchesShape(SupportSection, SectionShapes.IBeam))
                            return 2;
                    if (!IsAngleLessThan(SlopeAngle, 45.0))
                        return 19;
                    break;
                case (9):
                    break;
                case (10):
                    if (!(RBSa.ToDouble() >= 0))
                        return 26;
                    break;
                case (11):
                    if (!(RBSb.ToDouble() >= 0))
                        return 26;
                    break;
                case (12):
                    if (!(RBSc.ToDouble() >= 0))
                        return 26;
                    break;
                case (13):
                    if (!(HingeLocationDistance.ToDouble() >= 0))
                        return 26;
                    break;
                case (14):
                    // Checked only under seismic provisions, where a zero or negative length gives
                    // code 27. Without seismic provisions any value passes.
                    if (SeismicProvisions)
                        if (SeismicProvisions)
                            if (!(LengthBetweenSupports.ToDouble() > 0))
                                return 27;
                    break;
                case (15):
                    if (!(GravityPlasticHingeShear.ToDouble() >= 0))
                        return 26;
                    break;
                case (16):
                    // Left-beam section and material checks mirror cases 5 and 6.
                    if (string.IsNullOrWhiteSpace(LeftBeamSection))
                        return 40;
                    if (mDatabase.Sections[LeftBeamSection] == null)
                        return 41;
                    if (!MatchesShape(LeftBeamSection, SectionShapes.IBeam))
                        return 22;
                    break;
                case (17):
                    if (string.IsNullOrWhiteSpace(LeftBeamMaterial))
                        return 40;
                    if (mDatabase.Materials[LeftBeamMaterial] == null)
                        return 41;
                    if (!ValidMaterial(LeftBeamMaterial))
                        return 32;
                    break;
                case (18):
                    // Left angles use the absolute value, so a skew of −59 is tested as 59. The
                    // limit is widened by MathEx.ZERO, the tolerance EqualData uses for angles,
                    // and the left slope shares this 60 limit rather than the 45 used in case 8.
                    if (!(Math.Abs(LeftBeamSkewAngle) < 60.0 + MathEx.ZERO))
                        return 19;
                    break;
                case (19):
                    if (!(Math.Abs(LeftBeamSlopeAngle) < 60.0 + MathEx.ZERO))
                        return 19;
                    break;
                case (20):
                    break;
                case (21):
                    // The connector thickness must be strictly above zero, unlike the RBS sizes,
                    // which allow zero.
                    if (!(LeftConnectorThickness.ToDouble() > 0))
                        return 27;
                    break;
                case (22):
                    break;
                case (23):
                    if (!(LeftRBSa.ToDouble() >= 0))
                        return 26;
                    break;
                case (24):
                    if (!(LeftRBSb.ToDouble() >= 0))
                        return 26;
                    break;
                case (25):
                    if (!(LeftRBSc.ToDouble() >= 0))
                        return 26;
                    break;
                case (26):
                    if (!(LeftHingeLocationDistance.ToDouble() >= 0))
                        return 26;
                    break;
                case (27):
                    // Same seismic-only rule as case 14, applied to the opposite beam's length.
                    if (SeismicProvisions)
                        if (SeismicProvisions)
                            if (!(LeftLengthBetweenSupports.ToDouble() > 0))
                                return 27;
                    break;
                case (28):
                    break;
                case (29):
                    // For the support, a blank name gives 40, an unknown name 41, and a section
                    // that is neither I-shaped nor rectangular 21.
                    if (string.IsNullOrWhiteSpace(SupportSection))
                        return 40;
                    if (mDatabase.Sections[SupportSection] == null)
                        return 41;
                    if (!MatchesShape(SupportSection, SectionShapes.IBeam, SectionShapes.Rectangular))
                        return 21;
                    // Any section reaching this point is I-shaped or rectangular. So this only
                    // rejects a rectangular support while SeismicProvisions is on, with code 15;
                    // an I-shaped support never fails here.
                    if (!MatchesShape(SupportSection, SectionShapes.IBeam))
                        if 
                            (!MatchesShape(SupportSection, SectionShapes.Rectangular) 
                            || SeismicProvisions)
                                return 15;
                    break;
                case (30):
                    if (string.IsNullOrWhiteSpace(SupportPlateMaterial))
                        return 40;
                    if (mDatabase.Materials[SupportPlateMaterial] == null)
                        return 41;
                    if (!ValidMaterial(SupportPlateMaterial))
                        return 32;
                    break;
                case (31):
                    break;
                case (32):
                    break;
                case (33):
                    break;
                case (34):
                    break;
                case (35):
                    // Stiffener sizes must be strictly above zero, code 27, and NaN fails as well.
                    if (!(Ls.ToDouble() > 0))
                        return 27;
                    break;
                case (36):
                    if (!(Bs.ToDouble() > 0))
                        return 27;
                    break;
                case (37):
                    if (!(CcLength.ToDouble() > 0))
                        return 27;
                    break;
                case (38):
                    if (!(CcWidth.ToDouble() > 0))
                        return 27;
                    break;
                case (39):
                    if (!(Ts.ToDouble() > 0))
                        return 27;
                    break;
                case (40):
                    if (string.IsNullOrWhiteSpace(StiffenersMaterial))
                        return 40;
                    if (mDatabase.Materials[StiffenersMaterial] == null)
                        return 41;
                    if (!ValidMaterial(StiffenersMaterial))
                        return 32;
                    break;
                case (41):
                    break;
                case (42):
                    // Weld names follow the same 40 and 41 pattern against mDatabase.Welds, and
                    // ValidWelds then gives 33.
                    if (string.IsNullOrWhiteSpace(StiffenersWeld))
                        return 40;
                    if (mDatabase.Welds[StiffenersWeld] == null)
                        return 41;
                    if (!ValidWelds(StiffenersWeld))
                        return 33;
                    break;
                case (43):
                    if (!(StiffenersWeldSize.ToDouble() > 0))
                        return 27;
                    break;
                case (44):
                    break;
                case (45):
                    break;
                case (46):
                    break;
                case (47):
                    if (!(WebStiffenerWidth.ToDouble() > 0))
                        return 16;
                    break;
                case (48):
                    if (!(WebStiffenerTp.ToDouble() > 0))
                        return 27;
                    break;
                case (49):
                    if (!(WebStiffenerCcLength.ToDouble() > 0))
                        return 27;
                    break;
                case (50):
                    if (!(WebStiffenerCcWidth.ToDouble() > 0))
                        return 27;
                    break;
                case (51):
                    if (string.IsNullOrWhiteSpace(WebStiffenerMaterial))
                        return 40;
                    if (mDatabase.Materials[WebStiffenerMaterial] == null)
                        return 41;
                    if (!ValidMaterial(WebStiffenerMaterial))
                        return 32;
                    break;
                case (52):
                    break;
                case (53):
                    if (string.IsNullOrWhiteSpace(WebStiffenerWeld))
                        return 40;
                    if (mDatabase.Welds[WebStiffenerWeld] == null)
                        return 41;
                    if (!ValidWelds(WebStiffenerWeld))
                        return 33;
                    break;
                case (54):
                    if (!(WebStiffenerWeldSize.ToDouble() > 0))
                        return 27;
                    break;
            }
            // IDs with an empty case or no case, and every check that passes, end here with null.
            return null;
        } //HasError
        /// <summary>
        /// Stores the database before AssignDefaultVariablesValue reads default names from it, so a
        /// null Database throws at that call. Loads is created afterwards, and
        /// AssignDefaultVariablesValue does not touch it.
        /// </summary>
        public DWeldedBCF(Guid ID, IConnectionDatabase Database): base(ID, Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();
            Loads = new LoadsStiffenerM("Loads");
        } //DWeldedBCF

        /// <summary>
        /// Copies the data received from this connection to the received connection
        /// </summary>
        /// <param name="Target"></param>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data goes first, then this class's fields.
            base.CopyDataTo(Target);

            // Target must implement IDWeldedBCF. Otherwise the cast yields null and the first
            // assignment below throws NullReferenceException.
            IDWeldedBCF _Target = Target as IDWeldedBCF;

            _Target.SeismicProvisions = SeismicProvisions;
            _Target.HasOppositeConnection = HasOppositeConnection;
            _Target.CenteredBeamMembers = CenteredBeamMembers;
            _Target.BeamSection = BeamSection;
            _Target.BeamPlateMaterial = BeamPlateMaterial;
            _Target.SkewAngle = SkewAngle;
            _Target.SlopeAngle = SlopeAngle;
            _Target.IsRBS = IsRBS;
            _Target.RBSa = RBSa;
            _Target.RBSb = RBSb;
            _Target.RBSc = RBSc;
            _Target.HingeLocationDistance = HingeLocationDistance;
            _Target.LengthBetweenSupports = LengthBetweenSupports;
            _Target.GravityPlasticHingeShear = GravityPlasticHingeShear;
            _Target.LeftBeamSection = LeftBeamSection;
            _Target.LeftBeamMaterial = LeftBeamMaterial;
            _Target.LeftBeamSkewAngle = LeftBeamSkewAngle;
            _Target.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            _Target.LeftBeamConnectorType = LeftBeamConnectorType;
            _Target.LeftConnectorThickness = LeftConnectorThickness;
            _Target.LeftIsRBS = LeftIsRBS;
            _Target.LeftRBSa = LeftRBSa;
            _Target.LeftRBSb = LeftRBSb;
            _Target.LeftRBSc = LeftRBSc;
            _Target.LeftHingeLocationDistance = LeftHingeLocationDistance;
            _Target.LeftLengthBetweenSupports = LeftLengthBetweenSupports;
            _Target.LeftGravityPlasticHingeShear = LeftGravityPlasticHingeShear;
            _Target.SupportSection = SupportSection;
            _Target.SupportPlateMaterial = SupportPlateMaterial;
            _Target.IsColumnEnd = IsColumnEnd;
            _Target.TransverseStiffenersLocation = TransverseStiffenersLocation;
            _Target.IsFullDepth = IsFullDepth;
            _Target.IsSloped = IsSloped;
            _Target.Ls = Ls;
            _Target.Bs = Bs;
            _Target.CcLength = CcLength;
            _Target.CcWidth = CcWidth;
            _Target.Ts = Ts;
            _Target.StiffenersMaterial = StiffenersMaterial;
            _Target.StiffenerWeldType = StiffenerWeldType;
            _Target.StiffenersWeld = StiffenersWeld;
            _Target.StiffenersWeldSize = StiffenersWeldSize;
            _Target.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            _Target.DoublerLocation = DoublerLocation;
            _Target.DoublersFlush = DoublersFlush;
            _Target.WebStiffenerWidth = WebStiffenerWidth;
            _Target.WebStiffenerTp = WebStiffenerTp;
            _Target.WebStiffenerCcLength = WebStiffenerCcLength;
            _Target.WebStiffenerCcWidth = WebStiffenerCcWidth;
            _Target.WebStiffenerMaterial = WebStiffenerMaterial;
            _Target.WebStiffenerWeldType = WebStiffenerWeldType;
            _Target.WebStiffenerWeld = WebStiffenerWeld;
            _Target.WebStiffenerWeldSize = WebStiffenerWeldSize;

            // The Loads spreadsheet is copied last through CopySpreadsheetsTo.
            CopySpreadsheetsTo(_Target);
        }

        /// <summary>
        /// Decides whether an ID is relevant under the current choices; AcquireData, EqualData and
        /// ObtainEditionVariableData only touch active IDs. IDs with no case here (1 to 3, 5 to 7,
        /// 29 and 30) take the base class's answer.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                case (4):
                    return HasOppositeConnection;
                // SlopeAngle applies only without seismic provisions, and IsRBS only with them.
                case (8):
                    return !SeismicProvisions;
                case (9):
                    return SeismicProvisions;
                // RBS cut sizes and the hinge distance are alternatives. With seismic on, IsRBS
                // true activates IDs 10 to 12 and false activates 13; with seismic off all four
                // are inactive.
                case (10):
                    if (SeismicProvisions)
                        return IsRBS;
                    return false;
                case (11):
                    if (SeismicProvisions)
                        return IsRBS;
                    return false;
                case (12):
                    if (SeismicProvisions)
                        return IsRBS;
                    return false;
                case (13):
                    if (SeismicProvisions)
                        return !IsRBS;
                    return false;
                case (14):
                    return SeismicProvisions;
                case (15):
                    return SeismicProvisions;
                // Left-beam IDs need both an opposite connection and an I-shaped support, so a
                // rectangular support hides the opposite beam entirely.
                case (16):
                    if (HasOppositeConnection)
                        return MatchesShape(SupportSection, SectionShapes.IBeam);
                    return false;
                case (17):
                    if (HasOppositeConnection)
                        return MatchesShape(SupportSection, SectionShapes.IBeam);
                    return false;
                case (18):
                    if (HasOppositeConnection)
                        return MatchesShape(SupportSection, SectionShapes.IBeam);
                    return false;
                case (19):
                    if (HasOppositeConnection)
                        return MatchesShape(SupportSection, SectionShapes.IBeam);
                    return false;
                case (20):
                    if (HasOppositeConnection)
                        return MatchesShape(SupportSection, SectionShapes.IBeam);
                    return false;
                // The connector thickness is asked for only when the connector type is not
                // Unstiffened.
                case (21):
                    if (HasOppositeConnection)
                        return MatchesShape(SupportSection, SectionShapes.IBeam)
                            && !(LeftBeamConnectorType == MomentConnectorTypes.Unstiffened);
                    return false;
                // The left RBS choice and sizes apply only to an unstiffened opposite beam under
                // seismic provisions. IDs 23 to 25 also need LeftIsRBS.
                case (22):
                    if (HasOppositeConnection)
                        return MatchesShape(SupportSection, SectionShapes.IBeam)
                            && SeismicProvisions
                            && LeftBeamConnectorType == MomentConnectorTypes.Unstiffened;
                    return false;
                case (23):
                    if (HasOppositeConnection)
                        return MatchesShape(SupportSection, SectionShapes.IBeam)
                            && SeismicProvisions
                            && LeftBeamConnectorType == MomentConnectorTypes.Unstiffened
                            && LeftIsRBS;
                    return false;
                case (24):
                    if (HasOppositeConnection)
                        return MatchesShape(SupportSection, SectionShapes.IBeam)
                            && SeismicProvisions
                            && LeftBeamConnectorType == MomentConnectorTypes.Unstiffened
                            && LeftIsRBS;
                    return false;
                case (25):
                    if (HasOppositeConnection)
                        return MatchesShape(SupportSection, SectionShapes.IBeam)
                            && SeismicProvisions
                            && LeftBeamConnectorType == MomentConnectorTypes.Unstiffened
                            && LeftIsRBS;
                    return false;
                // Under seismic provisions the left hinge distance is active unless the connector
                // is Unstiffened and LeftIsRBS is true. For example, Unstiffened with LeftIsRBS
                // false activates 26 and turns off 23 to 25, while a stiffened type activates 26
                // and leaves 22 to 25 off.
                case (26):
                    if (HasOppositeConnection)
                        return MatchesShape(SupportSection, SectionShapes.IBeam)
                            && SeismicProvisions
                            && (
                                !(LeftBeamConnectorType == MomentConnectorTypes.Unstiffened)
                                || (
                                LeftBeamConnectorType == MomentConnectorTypes.Unstiffened
                                && !LeftIsRBS)
                                );
                    return false;
                // Left length and shear need only seismic provisions on top of the shared
                // opposite-beam conditions, whatever the connector type.
                case (27):
                    if (HasOppositeConnection)
                        return MatchesShape(SupportSection, SectionShapes.IBeam)
                            && SeismicProvisions;
                    return false;
                case (28):
                    if (HasOppositeConnection)
                        return MatchesShape(SupportSection, SectionShapes.IBeam)
                            && SeismicProvisions;
                    return false;

                // From here on every ID requires an I-shaped support.
                case (31):
                    return MatchesShape(SupportSection, SectionShapes.IBeam);
                case (32):
                    return MatchesShape(SupportSection, SectionShapes.IBeam);
                case (33):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                    else
                        return false;
                // IsSloped is offered only for full-depth transverse stiffeners with an opposite
                // connection.
                case (34):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                            if (HasOppositeConnection)
                                return IsFullDepth;
                            else
                                return false;
                        else
                            return false;
                    else
                        return false;
                // Ls applies only to transverse stiffeners that are not full depth.
                case (35):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                            return !IsFullDepth;
                        else
                            return false;
                    else
                        return false;
                case (36):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                    else
                        return false;
                case (37):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                    else
                        return false;
                case (38):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                    else
                        return false;
                case (39):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                    else
                        return false;
                case (40):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                    else
                        return false;
                case (41):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return TransverseStiffenersLocation != TransverseStiffenerLocation.None;
                    else
                        return false;
                // The stiffener weld and its size apply only when the stiffener weld type is
                // Fillet.
                case (42):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                            return StiffenerWeldType == WeldTypeDraw.Fillet;
                        else
                            return false;
                    else
                        return false;
                case (43):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                            return StiffenerWeldType == WeldTypeDraw.Fillet;
                        else
                            return false;
                    else
                        return false;
                // The web stiffener type selector is active on any I-shaped support, even while it
                // is None.
                case (44):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return true;
                    else
                        return false;
                // Doubler location, flush flag and width apply only to doublers.
                case (45):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                    else
                        return false;
                case (46):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                    else
                        return false;
                case (47):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return WebPanelZoneStiffenersType == WebStiffenerType.Doubler;
                    else
                        return false;
                // Thickness, material, weld type, weld and weld size apply to any web stiffener
                // type except None.
                case (48):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return WebPanelZoneStiffenersType != WebStiffenerType.None;
                    else
                        return false;
                // Corner clip sizes apply only to diagonal web stiffeners.
                case (49):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                    else
                        return false;
                case (50):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return WebPanelZoneStiffenersType == WebStiffenerType.Diagonal;
                    else
                        return false;
                case (51):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return WebPanelZoneStiffenersType != WebStiffenerType.None;
                    else
                        return false;
                case (52):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return WebPanelZoneStiffenersType != WebStiffenerType.None;
                    else
                        return false;
                case (53):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return WebPanelZoneStiffenersType != WebStiffenerType.None;
                    else
                        return false;
                case (54):
                    if (MatchesShape(SupportSection, SectionShapes.IBeam))
                        return WebPanelZoneStiffenersType != WebStiffenerType.None;
                    else
                        return false;
                default:
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Compares two connections input by input, but only over the IDs active under this
        /// instance's own state, so a difference in an inactive input does not count. For example,
        /// with SeismicProvisions off IsActive(10) is false, so two connections differing only in
        /// RBSa compare equal. Loads is not compared.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // Anything that is not a DWeldedBCF, including null, is unequal.
            if (!(Other is DWeldedBCF))
                return false;
            DWeldedBCF Connection = Other as DWeldedBCF;

            // IDs 2 and 3 have no case in IsActive, so whether the seismic and opposite flags are
            // compared depends on the base class.
            if (IsActive(2))
                if (Connection.SeismicProvisions != SeismicProvisions)
                    return false;

            if (IsActive(3))
                if (Connection.HasOppositeConnection != HasOppositeConnection)
                    return false;

            if (IsActive(4))
                if (Connection.CenteredBeamMembers != CenteredBeamMembers)
                    return false;

            // Names compare ordinally and ignore case. The other connection's name must be
            // non-null while the ID is active, because Equals is called on it.
            if (IsActive(5))
                if (!Connection.BeamSection.Equals(BeamSection, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (IsActive(6))
                if (!Connection.BeamPlateMaterial.Equals(BeamPlateMaterial, StringComparison.OrdinalIgnoreCase))
                    return false;

            // Angles compare within the MathEx.ZERO tolerance instead of exactly.
            if (IsActive(7))
                if (Math.Abs(Connection.SkewAngle - SkewAngle) > MathEx.ZERO)
                    return false;

            if (IsActive(8))
                if (Math.Abs(Connection.SlopeAngle - SlopeAngle) > MathEx.ZERO)
                    return false;

            if (IsActive(9))
                if (Connection.IsRBS != IsRBS)
                    return false;

            // Quantities compare with the Quantity type's != operator.
            if (IsActive(10))
                if (Connection.RBSa != RBSa)
                    return false;

            if (IsActive(11))
                if (Connection.RBSb != RBSb)
                    return false;

            if (IsActive(12))
                if (Connection.RBSc != RBSc)
                    return false;

            if (IsActive(13))
                if (Connection.HingeLocationDistance != HingeLocationDistance)
                    return false;

            if (IsActive(14))
                if (Connection.LengthBetweenSupports != LengthBetweenSupports)
                    return false;

            if (IsActive(15))
                if (Connection.GravityPlasticHingeShear != GravityPlasticHingeShear)
                    return false;

            if (IsActive(16))
                if (!Connection.LeftBeamSection.Equals(LeftBeamSection, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (IsActive(17))
                if (!Connection.LeftBeamMaterial.Equals(LeftBeamMaterial, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (IsActive(18))
                if (Math.Abs(Connection.LeftBeamSkewAngle - LeftBeamSkewAngle) > MathEx.ZERO)
                    return false;

            if (IsActive(19))
                if (Math.Abs(Connection.LeftBeamSlopeAngle - LeftBeamSlopeAngle) > MathEx.ZERO)
                    return false;

            if (IsActive(20))
                if (Connection.LeftBeamConnectorType != LeftBeamConnectorType)
                    return false;

            if (IsActive(21))
                if (Connection.LeftConnectorThickness != LeftConnectorThickness)
                    return false;
            if (IsActive(22))
                if (Connection.LeftIsRBS != LeftIsRBS)
                    return false;

            if (IsActive(23))
                if (Connection.LeftRBSa != LeftRBSa)
                    return false;

            if (IsActive(24))
                if (Connection.LeftRBSb != LeftRBSb)
                    return false;

            if (IsActive(25))
                if (Connection.LeftRBSc != LeftRBSc)
                    return false;

            if (IsActive(26))
                if (Connection.LeftHingeLocationDistance != LeftHingeLocationDistance)
                    return false;

            if (IsActive(27))
                if (Connection.LeftLengthBetweenSupports != LeftLengthBetweenSupports)
                    return false;

            if (IsActive(28))
                if (Connection.LeftGravityPlasticHingeShear != LeftGravityPlasticHingeShear)
                    return false;

            if (IsActive(29))
                if (!Connection.SupportSection.Equals(SupportSection, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (IsActive(30))
                if (!Connection.SupportPlateMaterial.Equals(SupportPlateMaterial, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (IsActive(31))
                if (Connection.IsColumnEnd != IsColumnEnd)
                    return false;

            if (IsActive(32))
                if (Connection.TransverseStiffenersLocation != TransverseStiffenersLocation)
                    return false;

            if (IsActive(33))
                if (Connection.IsFullDepth != IsFullDepth)
                    return false;

            if (IsActive(34))
                if (Connection.IsSloped != IsSloped)
                    return false;

            if (IsActive(35))
                if (Connection.Ls != Ls)
                    return false;

            if (IsActive(36))
                if (Connection.Bs != Bs)
                    return false;

            if (IsActive(37))
                if (Connection.CcLength != CcLength)
                    return false;

            if (IsActive(38))
                if (Connection.CcWidth != CcWidth)
                    return false;

            if (IsActive(39))
                if (Connection.Ts != Ts)
                    return false;

            if (IsActive(40))
                if (!Connection.StiffenersMaterial.Equals(StiffenersMaterial, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (IsActive(41))
                if (Connection.StiffenerWeldType != StiffenerWeldType)
                    return false;

            if (IsActive(42))
                if (!Connection.StiffenersWeld.Equals(StiffenersWeld, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (IsActive(43))
                if (Connection.StiffenersWeldSize != StiffenersWeldSize)
                    return false;

            // The web stiffener type is compared on any I-shaped support, even when both are None.
            if (IsActive(44))
                if (Connection.WebPanelZoneStiffenersType != WebPanelZoneStiffenersType)
                    return false;

            if (IsActive(45))
                if (Connection.DoublerLocation != DoublerLocation)
                    return false;

            if (IsActive(46))
                if (Connection.DoublersFlush != DoublersFlush)
                    return false;

            if (IsActive(47))
                if (Connection.WebStiffenerWidth != WebStiffenerWidth)
                    return false;

            if (IsActive(48))
                if (Connection.WebStiffenerTp != WebStiffenerTp)
                    return false;

            if (IsActive(49))
                if (Connection.WebStiffenerCcLength != WebStiffenerCcLength)
                    return false;

            if (IsActive(50))
                if (Connection.WebStiffenerCcWidth != WebStiffenerCcWidth)
                    return false;

            if (IsActive(51))
                if (!Connection.WebStiffenerMaterial.Equals(WebStiffenerMaterial, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (IsActive(52))
                if (Connection.WebStiffenerWeldType != WebStiffenerWeldType)
                    return false;

            if (IsActive(53))
                if (!Connection.WebStiffenerWeld.Equals(WebStiffenerWeld, StringComparison.OrdinalIgnoreCase))
                    return false;

            if (IsActive(54))
                if (Connection.WebStiffenerWeldSize != WebStiffenerWeldSize)
                    return false;

            return true;
        } //EqualData

        /// <summary>
        /// Pushes the descriptors into a DWJoint and, when given, a DesignParametersGB, sending
        /// every value regardless of IsActive. Joint is cast without a check, so a Joint that is
        /// not a DWJoint makes the first assignment throw. DesignParameters may be null or of
        /// another type, and every write to it is guarded.
        /// </summary>
        public override void AssingData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            ConnectionDesignFramework.Joint.DWJoint _Joint = Joint as ConnectionDesignFramework.Joint.DWJoint;

            ConnectionDesignFramework.Joint.DesignParametersGB _DesignParameters = DesignParameters as ConnectionDesignFramework.Joint.DesignParametersGB;

            _Joint.SupportPositionType = JointType.BeamToColumnWeb;
            // Names are resolved through the database indexers, so a name that HasError reports as
            // 41 arrives here as null.
            _Joint.SupportSection = mDatabase.Sections[SupportSection];
            _Joint.SupportMaterial = mDatabase.Materials[SupportPlateMaterial];
            _Joint.BeamSection = mDatabase.Sections[BeamSection];
            _Joint.BeamMaterial = mDatabase.Materials[BeamPlateMaterial];
            // The beam's own weld types are fixed here and are not taken from any descriptor.
            _Joint.BeamFlangeWeldType = WeldTypeDraw.GroovedPartialPenetration;
            _Joint.BeamWebWeldType = WeldTypeDraw.None;

            // Seismic provisions, IsRBS and the hinge, length and shear values go only to the
            // design parameters. HasOppositeConnection and IsColumnEnd go to both the design
            // parameters and the joint.
            if (_DesignParameters != null)
                _DesignParameters.SeismicProvisions = SeismicProvisions;

            _Joint.SkewAngle = SkewAngle;
            _Joint.SlopeAngle = SlopeAngle;

            if (_DesignParameters != null)
                _DesignParameters.HasOppositeConnection = HasOppositeConnection;

            _Joint.HasOppositeBeam = HasOppositeConnection;
            _Joint.CenteredBeamMembers = CenteredBeamMembers;

            if (_DesignParameters != null)
                _DesignParameters.IsColumnEnd = IsColumnEnd;

            _Joint.IsColumnEnd = IsColumnEnd;

            if (_DesignParameters != null)
                _DesignParameters.IsRBS = IsRBS;

            if (_DesignParameters != null)
                _DesignParameters.HingeLocationDistance = HingeLocationDistance.ToDouble();

            _Joint.RBSa = RBSa.ToDouble();
            _Joint.RBSb = RBSb.ToDouble();
            _Joint.RBSc = RBSc.ToDouble();

            if (_DesignParameters != null)
                _DesignParameters.LengthBetweenSupports = LengthBetweenSupports.ToDouble();

            if (_DesignParameters != null)
                _DesignParameters.GravityPlasticHingeShear = GravityPlasticHingeShear.ToDouble();

            _Joint.LeftBeamSection = mDatabase.Sections[LeftBeamSection];
            _Joint.LeftBeamMaterial = mDatabase.Materials[LeftBeamMaterial];
            _Joint.LeftBeamSkewAngle = LeftBeamSkewAngle;
            _Joint.LeftBeamSlopeAngle = LeftBeamSlopeAngle;
            _Joint.LeftBeamConnectorType = LeftBeamConnectorType;
            _Joint.LeftConnectorThickness = LeftConnectorThickness.ToDouble();
            _Joint.LeftIsRBS = LeftIsRBS;
            _Joint.LeftRBSa = LeftRBSa.ToDouble();
            _Joint.LeftRBSb = LeftRBSb.ToDouble();
            _Joint.LeftRBSc = LeftRBSc.ToDouble();

            // The left hinge, length and shear become the Opposite values of the design
            // parameters.
            if (_DesignParameters != null)
                _DesignParameters.OppositeHingeLocationDistance = LeftHingeLocationDistance.ToDouble();

            if (_DesignParameters != null)
                _DesignParameters.OppositeLengthBetweenSupports = LeftLengthBetweenSupports.ToDouble();

            if (_DesignParameters != null)
                _DesignParameters.OppositeGravityPlasticHingeShear = LeftGravityPlasticHingeShear.ToDouble();

            _Joint.TransverseStiffenersLocation = TransverseStiffenersLocation;
            _Joint.IsStiffenersFullDepth = IsFullDepth;
            _Joint.IsStiffenersSloped = IsSloped;
            _Joint.StiffenersLength = Ls.ToDouble();
            _Joint.StiffenersWidth = Bs.ToDouble();
            _Joint.StiffenersCornerClipLength = CcLength.ToDouble();
            _Joint.StiffenersCornerClipWidth = CcWidth.ToDouble();
            _Joint.StiffenersTp = Ts.ToDouble();
            _Joint.StiffenersMaterial = mDatabase.Materials[StiffenersMaterial];
            _Joint.StiffenerWeldType = StiffenerWeldType;
            _Joint.StiffenersWeld = mDatabase.Welds[StiffenersWeld];
            _Joint.StiffenersWeldSize = StiffenersWeldSize.ToDouble();
            _Joint.WebPanelZoneStiffenersType = WebPanelZoneStiffenersType;
            _Joint.DoublerLocation = DoublerLocation;
            _Joint.DoublersFlush = DoublersFlush;
            _Joint.WebStiffenerWidth = WebStiffenerWidth.ToDouble();
            _Joint.WebStiffenerTp = WebStiffenerTp.ToDouble();
            _Joint.WebStiffenerCornerClipLength = WebStiffenerCcLength.ToDouble();
            _Joint.WebStiffenerCornerClipWidth = WebStiffenerCcWidth.ToDouble();
            _Joint.WebStiffenerMaterial = mDatabase.Materials[WebStiffenerMaterial];
            _Joint.WebStiffenerWeldType = WebStiffenerWeldType;
            _Joint.WebStiffenerWeld = mDatabase.Welds[WebStiffenerWeld];
            _Joint.WebStiffenerWeldSize = WebStiffenerWeldSize.ToDouble();

            // Called last so the joint sees the complete set of values.
            _Joint.UpdateData();
        } //AssingData

        /// <summary>
        /// Acquires the connection data from the received joint
        /// </summary>
        /// <param name="Joint">Joint from which the data will be acquired</param>
        /// <param name="DesignParameters">Design parameters from which the data will be acquired</param>
        public override void AcquireData(ConnectionDesignFramework.Framework.Joint Joint, object DesignParameters)
        {
            // Pulls values back from a DWJoint one active ID at a time, with IsActive re-evaluated
            // as inputs change, so earlier steps steer later ones. The seismic and
            // opposite-connection flags, IsRBS, IsColumnEnd and the hinge, length and shear values
            // are not read back.
            ConnectionDesignFramework.Joint.DWJoint _Joint = Joint as ConnectionDesignFramework.Joint.DWJoint;

            if (IsActive(4))
                CenteredBeamMembers = _Joint.CenteredBeamMembers;

            // A null section or material on the joint leaves the current name in place.
            if (IsActive(5))
                if (_Joint.BeamSection != null)
                    BeamSection = _Joint.BeamSection.Name;

            if (IsActive(6))
                if (_Joint.BeamMaterial != null)
                    BeamPlateMaterial = _Joint.BeamMaterial.Name;

            if (IsActive(7))
                SkewAngle = _Joint.SkewAngle;

            if (IsActive(8))
                SlopeAngle = _Joint.SlopeAngle;

            // FromSample receives the current quantity as its sample, the same way AssignModelData
            // builds quantities.
            if (IsActive(10))
                RBSa = Bentley.Structural.Units.Quantity.FromSample(_Joint.RBSa, RBSa);

            if (IsActive(11))
                RBSb = Bentley.Structural.Units.Quantity.FromSample(_Joint.RBSb, RBSb);

            if (IsActive(12))
                RBSc = Bentley.Structural.Units.Quantity.FromSample(_Joint.RBSc, RBSc);

            // Read before SupportSection (ID 29) is acquired, so IDs 16 to 25 follow the support
            // shape held before the call.
            if (IsActive(16))
                if (_Joint.LeftBeamSection != null)
                    LeftBeamSection = _Joint.LeftBeamSection.Name;

            if (IsActive(17))
                if (_Joint.LeftBeamMaterial != null)
                    LeftBeamMaterial = _Joint.LeftBeamMaterial.Name;

            if (IsActive(18))
                LeftBeamSkewAngle = _Joint.LeftBeamSkewAngle;

            if (IsActive(19))
                LeftBeamSlopeAngle = _Joint.LeftBeamSlopeAngle;

            if (IsActive(20))
                LeftBeamConnectorType = _Joint.LeftBeamConnectorType;

            if (IsActive(21))
                LeftConnectorThickness = Bentley.Structural.Units.Quantity.FromSample(_Joint.LeftConnectorThickness, LeftConnectorThickness);

            if (IsActive(22))
                LeftIsRBS = _Joint.LeftIsRBS;

            if (IsActive(23))
                LeftRBSa = Bentley.Structural.Units.Quantity.FromSample(_Joint.LeftRBSa, LeftRBSa);

            if (IsActive(24))
                LeftRBSb = Bentley.Structural.Units.Quantity.FromSample(_Joint.LeftRBSb, LeftRBSb);

            if (IsActive(25))
                LeftRBSc = Bentley.Structural.Units.Quantity.FromSample(_Joint.LeftRBSc, LeftRBSc);

            if (IsActive(29))
                if (_Joint.SupportSection != null)
                    SupportSection = _Joint.SupportSection.Name;

            if (IsActive(30))
                if (_Joint.SupportMaterial != null)
                    SupportPlateMaterial = _Joint.SupportMaterial.Name;

            // Acquired before IDs 33 to 43, so their activity follows the joint's location. For
            // example, None turns them all off before they are read.
            if (IsActive(32))
                TransverseStiffenersLocation = _Joint.TransverseStiffenersLocation;

            if (IsActive(33))
                IsFullDepth = _Joint.IsStiffenersFullDepth;

            if (IsActive(34))
                IsSloped = _Joint.IsStiffenersSloped;

            if (IsActive(35))
                Ls = Bentley.Structural.Units.Quantity.FromSample(_Joint.StiffenersLength, Ls);

            if (IsActive(36))
                Bs = Bentley.Structural.Units.Quantity.FromSample(_Joint.StiffenersWidth, Bs);

            if (IsActive(37))
                CcLength = Bentley.Structural.Units.Quantity.FromSample(_Joint.StiffenersCornerClipLength, CcLength);

            if (IsActive(38))
                CcWidth = Bentley.Structural.Units.Quantity.FromSample(_Joint.StiffenersCornerClipWidth, CcWidth);

            if (IsActive(39))
                Ts = Bentley.Structural.Units.Quantity.FromSample(_Joint.StiffenersTp, Ts);

            if (IsActive(40))
                if (_Joint.StiffenersMaterial != null)
                    StiffenersMaterial = _Joint.StiffenersMaterial.Name;

            if (IsActive(41))
                StiffenerWeldType = _Joint.StiffenerWeldType;

            if (IsActive(42))
                if (_Joint.StiffenersWeld != null)
                    StiffenersWeld = _Joint.StiffenersWeld.Name;

            if (IsActive(43))
                StiffenersWeldSize = Bentley.Structural.Units.Quantity.FromSample(_Joint.StiffenersWeldSize, StiffenersWeldSize);

            // Acquired before IDs 45 to 54, so the joint's web stiffener type decides which of
            // them are read.
            if (IsActive(44))
                WebPanelZoneStiffenersType = _Joint.WebPanelZoneStiffenersType;

            if (IsActive(45))
                DoublerLocation = _Joint.DoublerLocation;

            if (IsActive(46))
                DoublersFlush = _Joint.DoublersFlush;

            if (IsActive(47))
                WebStiffenerWidth = Bentley.Structural.Units.Quantity.FromSample(_Joint.WebStiffenerWidth, WebStiffenerWidth);

            if (IsActive(48))
                WebStiffenerTp = Bentley.Structural.Units.Quantity.FromSample(_Joint.WebStiffenerTp, WebStiffenerTp);

            if (IsActive(49))
                WebStiffenerCcLength = Bentley.Structural.Units.Quantity.FromSample(_Joint.WebStiffenerCornerClipLength, WebStiffenerCcLength);

            if (IsActive(50))
                WebStiffenerCcWidth = Bentley.Structural.Units.Quantity.FromSample(_Joint.WebStiffenerCornerClipWidth, WebStiffenerCcWidth);

            if (IsActive(51))
                if (_Joint.WebStiffenerMaterial != null)
                    WebStiffenerMaterial = _Joint.WebStiffenerMaterial.Name;

            if (IsActive(52))
                WebStiffenerWeldType = _Joint.WebStiffenerWeldType;

            if (IsActive(53))
                if (_Joint.WebStiffenerWeld != null)
                    WebStiffenerWeld = _Joint.WebStiffenerWeld.Name;

            if (IsActive(54))
                WebStiffenerWeldSize = Bentley.Structural.Units.Quantity.FromSample(_Joint.WebStiffenerWeldSize, WebStiffenerWeldSize);
        } //AcquireData

        /// <summary>
        /// Resets only the descriptors and leaves Loads as it is.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        } //ResetToDefaults

        /// <summary>
        /// Saves the connection data into the IData repository
        /// </summary>
        /// <param name="Data"></param>
        public override void Save(General.DataRepository.IData Data)
        {
            // Base data goes first. Each value is then written under its property name, with enums
            // as int and quantities through QuantityRepositoryTools, and Load reads the same keys,
            // so a key renamed here must change there too.
            base.Save(Data);

            // Loads is written first, under "Loads".
            Loads.SaveToRepository("Loads", Data);
            Data.Write("SeismicProvisions", SeismicProvisions);
            Data.Write("HasOppositeConnection", HasOppositeConnection);
            Data.Write("CenteredBeamMembers", CenteredBeamMembers);
            Data.Write("BeamSection", BeamSection);
            Data.Write("BeamPlateMaterial", BeamPlateMaterial);
            Data.Write("SkewAngle", SkewAngle);
            Data.Write("SlopeAngle", SlopeAngle);
            Data.Write("IsRBS", IsRBS);

            QuantityRepositoryTools.Write(Data, "RBSa", RBSa);
            QuantityRepositoryTools.Write(Data, "RBSb", RBSb);
            QuantityRepositoryTools.Write(Data, "RBSc", RBSc);
            QuantityRepositoryTools.Write(Data, "HingeLocationDistance", HingeLocationDistance);
            QuantityRepositoryTools.Write(Data, "LengthBetweenSupports", LengthBetweenSupports);
            QuantityRepositoryTools.Write(Data, "GravityPlasticHingeShear", GravityPlasticHingeShear);

            Data.Write("LeftBeamSection", LeftBeamSection);
            Data.Write("LeftBeamMaterial", LeftBeamMaterial);
            Data.Write("LeftBeamSkewAngle", LeftBeamSkewAngle);
            Data.Write("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            Data.Write("LeftBeamConnectorType", (int)LeftBeamConnectorType);

            QuantityRepositoryTools.Write(Data, "LeftConnectorThickness", LeftConnectorThickness);
            Data.Write("LeftIsRBS", LeftIsRBS);

            QuantityRepositoryTools.Write(Data, "LeftRBSa", LeftRBSa);
            QuantityRepositoryTools.Write(Data, "LeftRBSb", LeftRBSb);
            QuantityRepositoryTools.Write(Data, "LeftRBSc", LeftRBSc);
            QuantityRepositoryTools.Write(Data, "LeftHingeLocationDistance", LeftHingeLocationDistance);
            QuantityRepositoryTools.Write(Data, "LeftLengthBetweenSupports", LeftLengthBetweenSupports);
            QuantityRepositoryTools.Write(Data, "LeftGravityPlasticHingeShear", LeftGravityPlasticHingeShear);

            Data.Write("SupportSection", SupportSection);
            Data.Write("SupportPlateMaterial", SupportPlateMaterial);
            Data.Write("IsColumnEnd", IsColumnEnd);
            Data.Write("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
            Data.Write("IsFullDepth", IsFullDepth);
            Data.Write("IsSloped", IsSloped);

            QuantityRepositoryTools.Write(Data, "Ls", Ls);
            QuantityRepositoryTools.Write(Data, "Bs", Bs);
            QuantityRepositoryTools.Write(Data, "CcLength", CcLength);
            QuantityRepositoryTools.Write(Data, "CcWidth", CcWidth);
            QuantityRepositoryTools.Write(Data, "Ts", Ts);

            Data.Write("StiffenersMaterial", StiffenersMaterial);
            Data.Write("StiffenerWeldType", (int)StiffenerWeldType);
            Data.Write("StiffenersWeld", StiffenersWeld);

            QuantityRepositoryTools.Write(Data, "StiffenersWeldSize", StiffenersWeldSize);

            Data.Write("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            Data.Write("DoublerLocation", (int)DoublerLocation);
            Data.Write("DoublersFlush", DoublersFlush);

            QuantityRepositoryTools.Write(Data, "WebStiffenerWidth", WebStiffenerWidth);
            QuantityRepositoryTools.Write(Data, "WebStiffenerTp", WebStiffenerTp);
            QuantityRepositoryTools.Write(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
            QuantityRepositoryTools.Write(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);

            Data.Write("WebStiffenerMaterial", WebStiffenerMaterial);
            Data.Write("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            Data.Write("WebStiffenerWeld", WebStiffenerWeld);

            QuantityRepositoryTools.Write(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
        }

        public override void Load(General.DataRepository.IData Data)
        {
            // Mirrors Save key for key. Each read gets the key and the property's current value,
            // and enums are read as int and cast back. In C# a cast from an int that names no
            // member of the enum still succeeds.
            base.Load(Data);

            Loads.ReadFromRepository(Data, "Loads");
            SeismicProvisions = Data.Read("SeismicProvisions", SeismicProvisions);
            HasOppositeConnection = Data.Read("HasOppositeConnection", HasOppositeConnection);
            CenteredBeamMembers = Data.Read("CenteredBeamMembers", CenteredBeamMembers);
            BeamSection = Data.Read("BeamSection", BeamSection);
            BeamPlateMaterial = Data.Read("BeamPlateMaterial", BeamPlateMaterial);
            SkewAngle = Data.Read("SkewAngle", SkewAngle);
            SlopeAngle = Data.Read("SlopeAngle", SlopeAngle);
            IsRBS = Data.Read("IsRBS", IsRBS);

            RBSa = QuantityRepositoryTools.Read(Data, "RBSa", RBSa);
            RBSb = QuantityRepositoryTools.Read(Data, "RBSb", RBSb);
            RBSc = QuantityRepositoryTools.Read(Data, "RBSc", RBSc);
            HingeLocationDistance = QuantityRepositoryTools.Read(Data, "HingeLocationDistance", HingeLocationDistance);
            LengthBetweenSupports = QuantityRepositoryTools.Read(Data, "LengthBetweenSupports", LengthBetweenSupports);
            GravityPlasticHingeShear = QuantityRepositoryTools.Read(Data, "GravityPlasticHingeShear", GravityPlasticHingeShear);

            LeftBeamSection = Data.Read("LeftBeamSection", LeftBeamSection);
            LeftBeamMaterial = Data.Read("LeftBeamMaterial", LeftBeamMaterial);
            LeftBeamSkewAngle = Data.Read("LeftBeamSkewAngle", LeftBeamSkewAngle);
            LeftBeamSlopeAngle = Data.Read("LeftBeamSlopeAngle", LeftBeamSlopeAngle);
            LeftBeamConnectorType = (MomentConnectorTypes)Data.Read("LeftBeamConnectorType", (int)LeftBeamConnectorType);

            LeftConnectorThickness = QuantityRepositoryTools.Read(Data, "LeftConnectorThickness", LeftConnectorThickness);

            LeftIsRBS = Data.Read("LeftIsRBS", LeftIsRBS);

            LeftRBSa = QuantityRepositoryTools.Read(Data, "LeftRBSa", LeftRBSa);
            LeftRBSb = QuantityRepositoryTools.Read(Data, "LeftRBSb", LeftRBSb);
            LeftRBSc = QuantityRepositoryTools.Read(Data, "LeftRBSc", LeftRBSc);
            LeftHingeLocationDistance = QuantityRepositoryTools.Read(Data, "LeftHingeLocationDistance", LeftHingeLocationDistance);
            LeftLengthBetweenSupports = QuantityRepositoryTools.Read(Data, "LeftLengthBetweenSupports", LeftLengthBetweenSupports);
            LeftGravityPlasticHingeShear = QuantityRepositoryTools.Read(Data, "LeftGravityPlasticHingeShear", LeftGravityPlasticHingeShear);

            SupportSection = Data.Read("SupportSection", SupportSection);
            SupportPlateMaterial = Data.Read("SupportPlateMaterial", SupportPlateMaterial);
            IsColumnEnd = Data.Read("IsColumnEnd", IsColumnEnd);
            TransverseStiffenersLocation = (TransverseStiffenerLocation)Data.Read("TransverseStiffenersLocation", (int)TransverseStiffenersLocation);
            IsFullDepth = Data.Read("IsFullDepth", IsFullDepth);
            IsSloped = Data.Read("IsSloped", IsSloped);

            Ls = QuantityRepositoryTools.Read(Data, "Ls", Ls);
            Bs = QuantityRepositoryTools.Read(Data, "Bs", Bs);
            CcLength = QuantityRepositoryTools.Read(Data, "CcLength", CcLength);
            CcWidth = QuantityRepositoryTools.Read(Data, "CcWidth", CcWidth);
            Ts = QuantityRepositoryTools.Read(Data, "Ts", Ts);

            StiffenersMaterial = Data.Read("StiffenersMaterial", StiffenersMaterial);
            StiffenerWeldType = (WeldTypeDraw)Data.Read("StiffenerWeldType", (int)StiffenerWeldType);
            StiffenersWeld = Data.Read("StiffenersWeld", StiffenersWeld);
            StiffenersWeldSize = QuantityRepositoryTools.Read(Data, "StiffenersWeldSize", StiffenersWeldSize);

            WebPanelZoneStiffenersType = (WebStiffenerType)Data.Read("WebPanelZoneStiffenersType", (int)WebPanelZoneStiffenersType);
            DoublerLocation = (WebDoublerLocation)Data.Read("DoublerLocation", (int)DoublerLocation);
            DoublersFlush = Data.Read("DoublersFlush", DoublersFlush);

            WebStiffenerWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerWidth", WebStiffenerWidth);
            WebStiffenerTp = QuantityRepositoryTools.Read(Data, "WebStiffenerTp", WebStiffenerTp);
            WebStiffenerCcLength = QuantityRepositoryTools.Read(Data, "WebStiffenerCcLength", WebStiffenerCcLength);
            WebStiffenerCcWidth = QuantityRepositoryTools.Read(Data, "WebStiffenerCcWidth", WebStiffenerCcWidth);

            WebStiffenerMaterial = Data.Read("WebStiffenerMaterial", WebStiffenerMaterial);
            WebStiffenerWeldType = (WeldTypeDraw)Data.Read("WebStiffenerWeldType", (int)WebStiffenerWeldType);
            WebStiffenerWeld = Data.Read("WebStiffenerWeld", WebStiffenerWeld);

            WebStiffenerWeldSize = QuantityRepositoryTools.Read(Data, "WebStiffenerWeldSize", WebStiffenerWeldSize);
        } //Load

        /// <summary>
        /// Returns the edition variable information for the editors side
        /// </summary>
        /// <param name="Location">Side where the variable will be edited</param>
        /// <param name="VariableName">Name of the connection variable</param>
        /// <returns>Edition variable information</returns>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Maps an editor-side variable number to a connection ID and returns that input's
            // current value as text, for Location 0 only. Any other Location, or an unlisted
            // editor number, throws ArgumentException, and a listed number whose ID is inactive
            // yields an invalid result. For example, editor number 21 maps to ID 10 (RBSa); with
            // SeismicProvisions off IsActive(10) is false, so CreateAsInvalid is returned.
            if (Location == 0)
                switch (VariableName)
                {
                    case (15):
                        if (IsActive(5))
                            return new EditionVariableData(5, BeamSection);
                        break;
                    case (16):
                        if (IsActive(6))
                            return new EditionVariableData(6, BeamPlateMaterial);
                        break;
                    case (12):
                        if (IsActive(7))
                            return new EditionVariableData(7, SkewAngle.ToSmartString(General.Core.DataType.Angle));
                        break;
                    case (13):
                        if (IsActive(8))
                            return new EditionVariableData(8, SlopeAngle.ToSmartString(General.Core.DataType.Angle));
                        break;
                    case (21):
                        if (IsActive(10))
                            return new EditionVariableData(10, RBSa.ToUnitSystem().ToSmartString());
                        break;
                    case (22):
                        if (IsActive(11))
                            return new EditionVariableData(11, RBSb.ToUnitSystem().ToSmartString());
                        break;
                    case (23):
                        if (IsActive(12))
                            return new EditionVariableData(12, RBSc.ToUnitSystem().ToSmartString());
                        break;
                    case (35):
                        if (IsActive(29))
                            return new EditionVariableData(29, SupportSection);
                        break;
                    case (36):
                        if (IsActive(30))
                            return new EditionVariableData(30, SupportPlateMaterial);
                        break;
                    case (67):
                        if (IsActive(35))
                            return new EditionVariableData(35, Ls.ToUnitSystem().ToSmartString());
                        break;
                    case (68):
                        if (IsActive(36))
                            return new EditionVariableData(36, Bs.ToUnitSystem().ToSmartString());
                        break;
                    case (69):
                        if (IsActive(37))
                            return new EditionVariableData(37, CcLength.ToUnitSystem().ToSmartString());
                        break;
                    // Editor number 66 maps to Ts (ID 39). CcWidth (ID 38) has no editor number in
                    // this switch.
                    case (66):
                        if (IsActive(39))
                            return new EditionVariableData(39, Ts.ToUnitSystem().ToSmartString());
                        break;
                    case (70):
                        if (IsActive(43))
                            return new EditionVariableData(43, StiffenersWeldSize.ToUnitSystem().ToSmartString());
                        break;
                    case (71):
                        if (IsActive(48))
                            return new EditionVariableData(48, WebStiffenerTp.ToUnitSystem().ToSmartString());
                        break;
                    case (73):
                        if (IsActive(54))
                            return new EditionVariableData(54, WebStiffenerWeldSize.ToUnitSystem().ToSmartString());
                        break;

                    default:
                        throw new ArgumentException();
                } //switch
            else
                throw new ArgumentException();
            return EditionVariableData.CreateAsInvalid();
        } //ObtainEditionVariableData

        /// <summary>
        /// Fills the descriptors from a model joint and its GB moment design parameters. Neither
        /// cast is checked: the design parameters are read first and the joint second, so a value
        /// of the wrong type throws. Beam, opposite-beam and column values are taken only when that
        /// member exists, otherwise the current value stays. Stiffener inputs,
        /// LeftBeamConnectorType, LeftConnectorThickness and CenteredBeamMembers are never set
        /// here.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {
            IModelJointBeamColumnFlange _Joint = ModelJoint as IModelJointBeamColumnFlange;

            IModelJointDesignSupportBeamMomentGB _DesignParameters = ModelDesignParameters as IModelJointDesignSupportBeamMomentGB;

            SeismicProvisions = _DesignParameters.ConsiderSeismicProvisions;
            HasOppositeConnection = _Joint.HasOppositeBeam;

            // Names are copied as plain strings without validation; HasError checks them later
            // against the database.
            if (_Joint.Beam != null)
                BeamSection = _Joint.Beam.Section;

            if (_Joint.Beam != null)
                BeamPlateMaterial = _Joint.Beam.Material;

            if (_Joint.Beam != null)
                SkewAngle = _Joint.Beam.SkewAngle;

            if (_Joint.Beam != null)
                SlopeAngle = _Joint.Beam.SlopeAngle;

            if (_Joint.Beam != null)
                IsRBS = _Joint.Beam.HasReducedSection;

            // The reduced-section sizes also need ReducedSectionParameters: DistanceToTheStart
            // becomes a, Length becomes b and Depth becomes c.
            if (_Joint.Beam != null)
                if (_Joint.Beam.ReducedSectionParameters != null)
                    RBSa = Bentley.Structural.Units.Quantity.FromSample(_Joint.Beam.ReducedSectionParameters.DistanceToTheStart, RBSa);

            if (_Joint.Beam != null)
                if (_Joint.Beam.ReducedSectionParameters != null)
                    RBSb = Bentley.Structural.Units.Quantity.FromSample(_Joint.Beam.ReducedSectionParameters.Length, RBSb);

            if (_Joint.Beam != null)
                if (_Joint.Beam.ReducedSectionParameters != null)
                    RBSc = Bentley.Structural.Units.Quantity.FromSample(_Joint.Beam.ReducedSectionParameters.Depth, RBSc);

            if (_Joint.Beam != null)
                HingeLocationDistance = Bentley.Structural.Units.Quantity.FromSample(_Joint.Beam.HingeLocationDistance, HingeLocationDistance);

            // The beam's Length becomes LengthBetweenSupports.
            if (_Joint.Beam != null)
                LengthBetweenSupports = Bentley.Structural.Units.Quantity.FromSample(_Joint.Beam.Length, LengthBetweenSupports);

            // Shear comes from the design parameters and is set even when no beam is present.
            GravityPlasticHingeShear = Bentley.Structural.Units.Quantity.FromSample(_DesignParameters.ShearBetweenPlasticHingesAtBeam, GravityPlasticHingeShear);

            if (_Joint.OppositeBeam != null)
                LeftBeamSection = _Joint.OppositeBeam.Section;

            if (_Joint.OppositeBeam != null)
                LeftBeamMaterial = _Joint.OppositeBeam.Material;

            if (_Joint.OppositeBeam != null)
                LeftBeamSkewAngle = _Joint.OppositeBeam.SkewAngle;

            if (_Joint.OppositeBeam != null)
                LeftBeamSlopeAngle = _Joint.OppositeBeam.SlopeAngle;

            if (_Joint.OppositeBeam != null)
                LeftIsRBS = _Joint.OppositeBeam.HasReducedSection;

            if (_Joint.OppositeBeam != null)
                if (_Joint.OppositeBeam.ReducedSectionParameters != null)
                    LeftRBSa = Bentley.Structural.Units.Quantity.FromSample(_Joint.OppositeBeam.ReducedSectionParameters.DistanceToTheStart, LeftRBSa);

            if (_Joint.OppositeBeam != null)
                if (_Joint.OppositeBeam.ReducedSectionParameters != null)
                    LeftRBSb = Bentley.Structural.Units.Quantity.FromSample(_Joint.OppositeBeam.ReducedSectionParameters.Length, LeftRBSb);

            if (_Joint.OppositeBeam != null)
                if (_Joint.OppositeBeam.ReducedSectionParameters != null)
                    LeftRBSc = Bentley.Structural.Units.Quantity.FromSample(_Joint.OppositeBeam.ReducedSectionParameters.Depth, LeftRBSc);

            if (_Joint.OppositeBeam != null)
                LeftHingeLocationDistance = Bentley.Structural.Units.Quantity.FromSample(_Joint.OppositeBeam.HingeLocationDistance, LeftHingeLocationDistance);

            if (_Joint.OppositeBeam != null)
                LeftLengthBetweenSupports = Bentley.Structural.Units.Quantity.FromSample(_Joint.OppositeBeam.Length, LeftLengthBetweenSupports);

            // The opposite shear likewise comes from the design parameters, whether or not an
            // opposite beam exists.
            LeftGravityPlasticHingeShear = Bentley.Structural.Units.Quantity.FromSample(_DesignParameters.ShearBetweenPlasticHingesAtOppositeBeam, LeftGravityPlasticHingeShear);

            if (_Joint.Column != null)
                SupportSection = _Joint.Column.Section;

            if (_Joint.Column != null)
                SupportPlateMaterial = _Joint.Column.Material;

            // IsColumnEnd follows the column's IsTop flag.
            if (_Joint.Column != null)
                IsColumnEnd = _Joint.Column.IsTop;
        } //AssignModelData

        /// <summary>
        /// These _Visible methods repeat conditions similar to IsActive but stand apart from it.
        /// Some skip the support-shape test IsActive applies, such as
        /// cnxTransverseStiffeners_Visible, cnxDiagonalStiffener_Visible and cnxDoubler_Visible.
        /// </summary>
        public bool cnxDWeldedFlangesFlangeHss_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.Rectangular);
        }

        public bool cnxDWeldedFlangesFlange_Visible()
        {
            return MatchesShape(SupportSection, SectionShapes.IBeam);
        }

        public bool cnxTransverseStiffeners_Visible()
        {
            return (TransverseStiffenersLocation != TransverseStiffenerLocation.None);
        }

        public bool TransStiffenerDescription_Visible()
        {
            return (MatchesShape(SupportSection, SectionShapes.IBeam)
                    && (TransverseStiffenersLocation != TransverseStiffenerLocation.None));
        }

        /// <summary>
        /// Also false when the web stiffener type is Doubler, a condition IsActive does not place
        /// on Ls.
        /// </summary>
        public bool TransStiffenerLength_Visible()
        {
            return (MatchesShape(SupportSection, SectionShapes.IBeam)
                    && (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
                    && !(WebPanelZoneStiffenersType == WebStiffenerType.Doubler));
        }

        public bool cnxDiagonalStiffener_Visible()
        {
            return (WebPanelZoneStiffenersType == WebStiffenerType.Diagonal);
        }

        public bool cnxDoubler_Visible()
        {
            return (WebPanelZoneStiffenersType == WebStiffenerType.Doubler);
        }

        public bool PanelZoneStiffenerDescription_Visible()
        {
            return (MatchesShape(SupportSection, SectionShapes.IBeam)
                    && (WebPanelZoneStiffenersType == WebStiffenerType.Doubler));
        }

        public bool PanelZoneDiagonalStiffenerDescription_Visible()
        {
            return (MatchesShape(SupportSection, SectionShapes.IBeam)
                    && WebPanelZoneStiffenersType == WebStiffenerType.Diagonal);
        }

        /// <summary>
        /// Width and length visibility both depend only on the Doubler type, with no support-shape
        /// test.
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
        /// Checks whether a model joint can be taken. It collects error 11 when the members are not
        /// prismatic and 13 when the flanges are not symmetric, recording both rather than stopping
        /// at the first. ModelJoint must be non-null and implement IModelJointBeamColumnFlange,
        /// otherwise the member accesses throw.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            IModelJointBeamColumnFlange _ModelJoint = ModelJoint as IModelJointBeamColumnFlange;

            IModelJointDesignSupportBeamMomentGB _DesignParameters = ModelJoint.DesignParameters as IModelJointDesignSupportBeamMomentGB;

            System.Collections.Generic.List<int> _Errors = new System.Collections.Generic.List<int>();

            if (!_ModelJoint.AreMembersPrismatic)
                _Errors.Add(11);

            if (!_ModelJoint.AreSymmetricFlangesMembers)
                _Errors.Add(13);

            Errors = _Errors.ToArray();

            // True only when no error was collected; Errors is assigned on this single path before
            // returning.
            return _Errors.Count == 0;
        }
    }
}
