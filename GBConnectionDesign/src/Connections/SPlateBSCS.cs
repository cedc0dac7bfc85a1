/*
 * Defines a column-splice shear-plate connection whose editable values are descriptor properties,
 * addressed by integer IDs 1 to 46: column sections and materials, plate size, and separate
 * left/top and right/bottom bolt and weld layouts. The constructor fills defaults from the
 * connection database. HasError, IsActive and VariableName let the base class validate, show or
 * hide, and label each ID. AssingData pushes the values into a CSShearPlateJoint, with the
 * left-side values going to the top column and the right-side values to the bottom column, and
 * AcquireData reads the active ones back. Save and Load persist every property under its own name,
 * and the model and edition methods exchange values with the host model and the editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using GBConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using General.DataRepository;
using General.Core;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// The attributes register the connection under a key, a short code, an HTML file name and a
    /// GUID, and file it under shear column splices. The Model attribute names the model joint
    /// interfaces. The Design attribute names the joint and parameter types that AssingData and
    /// AcquireData cast their arguments to, so those casts must stay in step with these attributes.
    /// </summary>
    [ConnectionDesignFramework.Registry.Connection("Bentley.GB.SPlateBSCS",
                                                   "SP",
                                                   "SPlateBSCS.html",
                                                   "{E9D22ABE-29F1-4E70-ADC3-B9AD94E5864A}")]
    [GBConnection("Shear",
                  "ColumnSplice",
                  "Shear web plate(s)")]
    [Model(typeof(IModelJointColumnSplice),
           typeof(IModelJointDesignSupportBeamMomentGB))]
    [Design(typeof(CSShearPlateJoint),
            typeof(DesignParametersGB))]
    public class SPlateBSCS : SteelConnection,
                             ISPlateBSCS,
                             IConnection
    {

        /// <summary>
        /// Database passed to the constructor and kept for its lifetime; defaults, validation
        /// lookups in HasError and the name-to-object lookups in AssingData all resolve section,
        /// material, bolt and weld names through it.
        /// </summary>
        readonly IConnectionDatabase mDatabase;

        #region Variable definition

        // Loads
        [Descriptor]
        public LoadsCV2 Loads { get; private set; }

        /// <summary>
        /// Copies the load table into the target's own Loads object instead of sharing the
        /// reference, so the target must already have its Loads created, as the constructor does.
        /// </summary>
        private void CopySpreadsheetsTo(ISPlateBSCS Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        // Hole booleans
        [Descriptor]
        public bool HoleDef { get; set; }
        /// <summary>
        /// Passed to DesignParametersGB.ShearedEdges in AssingData, and only when design parameters
        /// of that type are supplied; HoleDef is passed the same way as HoleDeformation.
        /// </summary>
        [Descriptor]
        public bool ShearedEdges { get; set; }

        /// <summary>
        /// Input data for section as part of the Column
        /// </summary>
        [Descriptor]
        public string TopColumnSection { get; set; }
        /// <summary>
        /// Input data for material as part of the Column
        /// </summary>
        [Descriptor]
        public string TopColumnPlateMaterial { get; set; }

        /// <summary>
        /// Input data for section as part of the Column
        /// </summary>
        [Descriptor]
        public string BotColumnSection { get; set; }
        /// <summary>
        /// Input data for material as part of the Column
        /// </summary>
        [Descriptor]
        public string BotColumnPlateMaterial { get; set; }

        

        /// <summary>
        /// When true, the right-side IDs 31 to 46 become inactive and the left-side bolt fields 16
        /// to 27 stay active even if the left side is welded, so one layout describes both sides;
        /// it defaults to true.
        /// </summary>
        [Descriptor]
        public bool SymmetricalConnection { get; set; }
        /// <summary>
        /// Sent to the joint as DoublePlate.
        /// </summary>
        [Descriptor]
        public bool Np { get; set; }
        /// <summary>
        /// Thickness of the plate shared by both sides: AssingData sends it as PlateThickness, and
        /// no right-side counterpart exists.
        /// </summary>
        [Descriptor]
        public Quantity LPlateTp { get; set; }
        [Descriptor]
        public string LPlateMaterial { get; set; }
        /// <summary>
        /// Sent as TopPlateLength; IsActive shows it only for an asymmetric connection whose left
        /// side is welded and right side bolted, while RPlateB, sent as BottomPlateLength, covers
        /// the opposite mix.
        /// </summary>
        [Descriptor]
        public Quantity LPlateB { get; set; }
        [Descriptor]
        public Quantity RPlateB { get; set; }
        /// <summary>
        /// Sent as WeldSetback; HasError rejects negative values, and IsActive shows it only on an
        /// asymmetric connection where a welded side uses the three-sided fillet arrangement.
        /// </summary>
        [Descriptor]
        public Quantity Weldsetback { get; set; }
        /// <summary>
        /// Bolted or welded choice for the left side, sent to the joint as TopColumnConnectionType;
        /// together with SymmetricalConnection it drives most of the left-side activity rules in
        /// IsActive.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LMemberPlateBoltsBolted { get; set; }
        [Descriptor]
        public string LMemberPlateBoltsBolt { get; set; }
        /// <summary>
        /// HasError requires at least 2. AssingData sends this count as TopColumnPlateNrow and the
        /// Nrow property as TopColumnPlateNcol, and AcquireData applies the same crossed mapping,
        /// so a round trip returns each value to the property it came from.
        /// </summary>
        [Descriptor]
        public int LMemberPlateBoltsNcol { get; set; }
        [Descriptor]
        public int LMemberPlateBoltsNrow { get; set; }
        /// <summary>
        /// Crossed in the same way as the counts: SpaH goes to TopColumnPlateSpaV and SpaV to
        /// TopColumnPlateSpaH. SpaH is active only when there is more than one column (Ncol &gt;
        /// 1).
        /// </summary>
        [Descriptor]
        public Quantity LMemberPlateBoltsSpaH { get; set; }
        [Descriptor]
        public Quantity LMemberPlateBoltsSpaV { get; set; }
        /// <summary>
        /// Edge distances, also crossed: LPlateLev goes to TopColumnPlateLeH and LPlateLeh to
        /// TopColumnPlateLeV. efL is sent separately as TopLongDistToEdge.
        /// </summary>
        [Descriptor]
        public Quantity LPlateLev { get; set; }
        [Descriptor]
        public Quantity LPlateLeh { get; set; }
        [Descriptor]
        public Quantity efL { get; set; }
        /// <summary>
        /// The plate hole type decides whether the matching slot direction is active: IDs 25 and 41
        /// appear only for Oversize or ShortSlot holes, and IDs 27 and 43 follow the member hole
        /// type in the same way.
        /// </summary>
        [Descriptor]
        public HoleTypes LPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection LPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes LMemberPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }
        /// <summary>
        /// Fillet arrangement for a welded left side; the value Three also activates Weldsetback on
        /// an asymmetric connection.
        /// </summary>
        [Descriptor]
        public FilletArrangeType LMemberPlateWeldsArrangef { get; set; }
        [Descriptor]
        public string LMemberPlateWeldsWeld { get; set; }
        /// <summary>
        /// Integer weld size sent as TopColumnWeldD; it defaults to 3, and the HasError check under
        /// ID 28 requires it to be above zero.
        /// </summary>
        [Descriptor]
        public int LMemberPlatePlateWeldsWeldD { get; set; }
        /// <summary>
        /// The right-side properties from here on mirror the left-side ones and map to the bottom
        /// column of the joint, including the same crossed row/column, spacing and edge-distance
        /// mapping.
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
        public Quantity efR { get; set; }
        [Descriptor]
        public HoleTypes RPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection RPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes RMemberPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection RmemberPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public FilletArrangeType RMemberPlateWeldsArrangef { get; set; }
        [Descriptor]
        public string RMemberPlatePlateWeldsWeld { get; set; }
        [Descriptor]
        public int RMemberPlatePlateWeldsWeldD { get; set; }

        #endregion

        /// <summary>
        /// Resets every descriptor to its starting value. Loads is not touched here, so a reset
        /// keeps the existing load data. Names of sections, materials, bolts and welds come from
        /// the database defaults, so mDatabase must be set before this runs.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            // Calls the base version directly rather than the virtual ResetToDefaults; the
            // override below calls back into this method, so a virtual call here would recurse
            // without end.
            base.ResetToDefaults();

            HoleDef        = true;

            ShearedEdges   = false;

            // Both columns start with the database's default I-section name, which also satisfies
            // the IBeam shape check in HasError for IDs 4 and 6.
            TopColumnSection      = ((Section)mDatabase.Sections.DefaultI).Name;
            TopColumnPlateMaterial         = ((Material)mDatabase.Materials.DefaultSteel).Name;

            BotColumnSection      = ((Section)mDatabase.Sections.DefaultI).Name;
            BotColumnPlateMaterial         = ((Material)mDatabase.Materials.DefaultSteel).Name;

            // The symmetric default means only the left-side fields show at first; the right-side
            // values set below are kept so they are ready once the user switches to an asymmetric
            // connection.
            SymmetricalConnection                 = true;

            Np                                    = false;
            // Lengths are parsed from persistence strings in inches; for example "5.5 in" gives
            // LPlateB, RPlateB and both horizontal bolt spacings a length of 5.5 inches.
            LPlateTp                                  = Quantity.ParsePersistenceString("0.25 in");   
            LPlateMaterial                            = ((Material)mDatabase.Materials.DefaultSteel).Name;

            LPlateB                                   = Quantity.ParsePersistenceString("5.5 in");
            RPlateB                                   = Quantity.ParsePersistenceString("5.5 in");

            Weldsetback                               = Quantity.ParsePersistenceString("0 in");

            LMemberPlateBoltsBolted                   = ConnectionTypes.Bolted;
            LMemberPlateBoltsBolt                     = ((Bolt)mDatabase.Bolts.Default).Name;
            // A default of 2 columns meets the HasError minimum of 2, and it also makes the
            // horizontal spacing (ID 19) active, because that ID needs Ncol > 1.
            LMemberPlateBoltsNcol                     = 2;
            LMemberPlateBoltsNrow                     = 3;
            LMemberPlateBoltsSpaH                     = Quantity.ParsePersistenceString("5.5 in");;
            LMemberPlateBoltsSpaV                     = Quantity.ParsePersistenceString("3 in");;
            LPlateLev                                 = Quantity.ParsePersistenceString("1.25 in");;
            LPlateLeh                                 = Quantity.ParsePersistenceString("1.25 in");;
            efL                                       = Quantity.ParsePersistenceString("1.75 in");;

            LPlateBoltsBoltHT                         = HoleTypes.Standard;
            LPlateBoltsBoltVertSlot                   = SlotDirection.Vertical;
            LMemberPlateBoltsBoltHT                   = HoleTypes.Standard;
            LmemberPlateBoltsBoltVertSlot             = SlotDirection.Vertical;

            LMemberPlateWeldsArrangef                 = FilletArrangeType.Two;
            LMemberPlateWeldsWeld         = ((Weld)mDatabase.Welds.Default).Name;
            LMemberPlatePlateWeldsWeldD = 3;

            // The right side repeats the left-side defaults value for value, so switching
            // SymmetricalConnection off shows a layout identical to the left one until it is
            // edited.
            RMemberPlateBoltsBolted                   = ConnectionTypes.Bolted;
            RMemberPlateBoltsBolt                     = ((Bolt)mDatabase.Bolts.Default).Name;
            RMemberPlateBoltsNcol                     = 2;
            RMemberPlateBoltsNrow                     = 3;
            RMemberPlateBoltsSpaH                     = Quantity.ParsePersistenceString("5.5 in");;
            RMemberPlateBoltsSpaV                     = Quantity.ParsePersistenceString("3 in");;
            RPlateLev                                 = Quantity.ParsePersistenceString("1.25 in");;
            RPlateLeh                                 = Quantity.ParsePersistenceString("1.25 in");;
            efR                                       = Quantity.ParsePersistenceString("1.75 in");;

            RPlateBoltsBoltHT                         = HoleTypes.Standard;
            RPlateBoltsBoltVertSlot                   = SlotDirection.Vertical;
            RMemberPlateBoltsBoltHT                   = HoleTypes.Standard;
            RmemberPlateBoltsBoltVertSlot             = SlotDirection.Vertical;

            RMemberPlateWeldsArrangef                 = FilletArrangeType.Two;
            RMemberPlatePlateWeldsWeld = ((Weld)mDatabase.Welds.Default).Name;
            RMemberPlatePlateWeldsWeldD = 3;
        }

        /// <summary>
        /// Count of data IDs reported to the base class; the switch statements below handle IDs 1
        /// through 46, and their default branches cover any other ID.
        /// </summary>
        protected override int GetDataCount()
        {
            return 47;
        }

        /// <summary>
        /// Maps a data ID to its localized label, returning an empty string for IDs with no label.
        /// Left and right fields that mean the same thing share a label, so IDs 15 to 28 reuse the
        /// same strings as IDs 31 to 44.
        /// </summary>
        protected override string VariableName(int ID)
        {
            switch (ID)
            {
                case 1: return GBStrings.LABEL_RCL_0000000B;
                case 2: return GBStrings.LABEL_RCL_000000D9;
                case 3: return GBStrings.LABEL_RCL_0000004D;
                case 4: return GBStrings.LABEL_RCL_0000013A;
                case 5: return GBStrings.LABEL_RCL_0000013B;
                case 6: return GBStrings.LABEL_RCL_0000013C;
                case 7: return GBStrings.LABEL_RCL_0000013D;
                case 8: return GBStrings.LABEL_RCL_0000012D;
                case 9: return GBStrings.LABEL_RCL_0000012F;
                case 10: return GBStrings.LABEL_RCL_0000007C;
                case 11: return GBStrings.LABEL_RCL_000000DF;
                case 12: return GBStrings.LABEL_RCL_0000013E;
                case 13: return GBStrings.LABEL_RCL_0000013F;
                case 14: return GBStrings.LABEL_RCL_00000130;
                case 15: return GBStrings.LABEL_RCL_00000020;
                case 16: return GBStrings.LABEL_RCL_0000005D;
                case 17: return GBStrings.LABEL_RCL_0000005F;
                case 18: return GBStrings.LABEL_RCL_00000060;
                case 19: return GBStrings.LABEL_RCL_00000140;
                case 20: return GBStrings.LABEL_RCL_00000141;
                case 21: return GBStrings.LABEL_RCL_00000142;
                case 22: return GBStrings.LABEL_RCL_00000143;
                case 23: return GBStrings.LABEL_RCL_00000132;
                case 24: return GBStrings.LABEL_RCL_000000CB;
                case 25: return GBStrings.LABEL_RCL_000000CC;
                case 26: return GBStrings.LABEL_RCL_000000C0;
                case 27: return GBStrings.LABEL_RCL_000000C1;
                case 28: return GBStrings.LABEL_RCL_00000144;
                case 29: return GBStrings.LABEL_RCL_00000145;
                case 30: return GBStrings.LABEL_RCL_00000146;
                // ID 31 is the right-side connection type and reuses ID 15's label; the shared
                // pairs continue through ID 44, while IDs 45 and 46 have labels of their own.
                case 31: return GBStrings.LABEL_RCL_00000020;
                case 32: return GBStrings.LABEL_RCL_0000005D;
                case 33: return GBStrings.LABEL_RCL_0000005F;
                case 34: return GBStrings.LABEL_RCL_00000060;
                case 35: return GBStrings.LABEL_RCL_00000140;
                case 36: return GBStrings.LABEL_RCL_00000141;
                case 37: return GBStrings.LABEL_RCL_00000142;
                case 38: return GBStrings.LABEL_RCL_00000143;
                case 39: return GBStrings.LABEL_RCL_00000132;
                case 40: return GBStrings.LABEL_RCL_000000CB;
                case 41: return GBStrings.LABEL_RCL_000000CC;
                case 42: return GBStrings.LABEL_RCL_000000C0;
                case 43: return GBStrings.LABEL_RCL_000000C1;
                case 44: return GBStrings.LABEL_RCL_00000144;
                case 45: return GBStrings.LABEL_RCL_00000147;
                case 46: return GBStrings.LABEL_RCL_00000148;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Returns an error code for one data ID, or null when the value passes. The checks run
        /// whether or not IsActive shows the field, and IDs with no case here always pass.
        /// </summary>
        protected override int? HasError(int ID)
        {

            switch(ID)
            {
                // Name checks follow one order: a blank or whitespace name returns 40, a name the
                // database cannot resolve returns 41, and only then is the type-specific test
                // applied, so each lookup receives a non-blank name.
                case 4:
                    if (string.IsNullOrWhiteSpace(TopColumnSection))
                        return 40;
                    if (mDatabase.Sections[TopColumnSection] == null)
                        return 41;
                    // The column section must also be an I-shaped section; a name that exists in
                    // the database with any other shape returns 22.
                    if(!MatchesShape(TopColumnSection, SectionShapes.IBeam))
                        return 22;

                    break;


                case 5:
                    if (string.IsNullOrWhiteSpace(TopColumnPlateMaterial))
                        return 40;
                    if (mDatabase.Materials[TopColumnPlateMaterial] == null)
                        return 41;
                    // Material names that exist but fail ValidMaterial return 32; bolts that fail
                    // ValidBolt return 34 and welds that fail ValidWelds return 33, using the same
                    // blank, missing, then invalid order.
                    if (!ValidMaterial(TopColumnPlateMaterial))
                        return 32;

                    break;

                case 6:
                    if (string.IsNullOrWhiteSpace(BotColumnSection))
                        return 40;
                    if (mDatabase.Sections[BotColumnSection] == null)
                        return 41;
                    if (!MatchesShape(BotColumnSection, SectionShapes.IBeam))
                        return 22;

                    break;


                case 7:
                    if (string.IsNullOrWhiteSpace(BotColumnPlateMaterial))
                        return 40;
                    if (mDatabase.Materials[BotColumnPlateMaterial] == null)
                        return 41;
                    if (!ValidMaterial(BotColumnPlateMaterial))
                        return 32;

                    break;

                case 11:
                    if (string.IsNullOrWhiteSpace(LPlateMaterial))
                        return 40;
                    if (mDatabase.Materials[LPlateMaterial] == null)
                        return 41;
                    if (!ValidMaterial(LPlateMaterial))
                        return 32;
                    break;
                case 14:
                    // Written as a negated >= so that a NaN setback, for which every comparison is
                    // false, is rejected along with negative values; for example -0.1 returns 26,
                    // while 0 passes.
                    if (!(Weldsetback.ToDouble() >= 0))
                        return 26;
                    break;
                case 16:
                    if (string.IsNullOrWhiteSpace(LMemberPlateBoltsBolt))
                        return 40;
                    if (mDatabase.Bolts[LMemberPlateBoltsBolt] == null)
                        return 41;
                    if (!ValidBolt(LMemberPlateBoltsBolt))
                        return 34;
                    break;
                case 17:
                    // Two is the smallest allowed column count: a value of 1 returns 24, a
                    // different code from the 27 returned when the other counts and lengths below
                    // are zero or negative.
                    if (LMemberPlateBoltsNcol < 2)
                        return 24;
                    break;
                case 18:
                    // Rows, spacings, edge distances and efL/efR must be strictly positive, so a
                    // zero value fails here, whereas Weldsetback accepts zero.
                    if (LMemberPlateBoltsNrow <= 0)
                        return 27;
                    break;
                case 19:
                    if (LMemberPlateBoltsSpaH.ToDouble() <= 0)
                        return 27;
                    break;
                case 20:
                    if (LMemberPlateBoltsSpaV.ToDouble() <= 0)
                        return 27;
                    break;
                case 21:
                    if (LPlateLev.ToDouble() <= 0)
                        return 27;
                    break;
                case 22:
                    if (LPlateLeh.ToDouble() <= 0)
                        return 27;
                    break;
                case 23:
                    if (efL.ToDouble() <= 0)
                        return 27;
                    break;
                case 28:
                    // This case validates the integer weld size, while the next case validates the
                    // left weld name.
                    if (LMemberPlatePlateWeldsWeldD <= 0)
                        return 27;
                    break;
                case 29:
                    if (string.IsNullOrWhiteSpace(LMemberPlateWeldsWeld))
                        return 40;
                    if (mDatabase.Welds[LMemberPlateWeldsWeld] == null)
                        return 41;
                    if (!ValidWelds(LMemberPlateWeldsWeld))
                        return 33;
                    break;
                case 32:
                    if (string.IsNullOrWhiteSpace(RMemberPlateBoltsBolt))
                        return 40;
                    if (mDatabase.Bolts[RMemberPlateBoltsBolt] == null)
                        return 41;
                    if (!ValidBolt(RMemberPlateBoltsBolt))
                        return 34;
                    break;
                case 33:
                    if (RMemberPlateBoltsNcol < 2)
                        return 24;
                    break;
                case 34:
                    if (RMemberPlateBoltsNrow <= 0)
                        return 27;
                    break;
                case 35:
                    if (RMemberPlateBoltsSpaH.ToDouble() <= 0)
                        return 27;
                    break;
                case 36:
                    if (RMemberPlateBoltsSpaV.ToDouble() <= 0)
                        return 27;
                    break;
                case 37:
                    if (RPlateLev.ToDouble() <= 0)
                        return 27;
                    break;
                case 38:
                    if (RPlateLeh.ToDouble() <= 0)
                        return 27;
                    break;
                case 39:
                    if (efR.ToDouble() <= 0)
                        return 27;
                    break;
                case 45:
                    if (string.IsNullOrWhiteSpace(RMemberPlatePlateWeldsWeld))
                        return 40;
                    if (mDatabase.Welds[RMemberPlatePlateWeldsWeld] == null)
                        return 41;
                    if (!ValidWelds(RMemberPlatePlateWeldsWeld))
                        return 33;
                    break;

            }
            // Reached when the ID has no check or every check for it passed.
            return null;
        }

        #region Initialization

        /// <summary>
        /// The database reference is stored first because AssignDefaultVariablesValue reads it.
        /// Loads is created only after the defaults are assigned, so nothing in the default
        /// assignment may use Loads.
        /// </summary>
        public SPlateBSCS(Guid ID,
                          IConnectionDatabase Database) : base(ID,
                                                               Database)
        {
            mDatabase = Database;

            AssignDefaultVariablesValue();

            Loads = new LoadsCV2("Loads");

        }
        #endregion

        #region Management

        /// <summary>
        /// Copies every descriptor value and the load table into another connection after the base
        /// class copies its own data. Target must implement ISPlateBSCS: for any other type the
        /// cast yields null and the first assignment throws.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);

            ISPlateBSCS tTarget = (Target as ISPlateBSCS);
            tTarget.HoleDef                = this.HoleDef;
            tTarget.ShearedEdges           = this.ShearedEdges;
            tTarget.TopColumnSection              = this.TopColumnSection;
            tTarget.TopColumnPlateMaterial                 = this.TopColumnPlateMaterial;
            tTarget.BotColumnSection              = this.BotColumnSection;
            tTarget.BotColumnPlateMaterial                 = this.BotColumnPlateMaterial;
            tTarget.SymmetricalConnection                         = this.SymmetricalConnection;
            tTarget.Np = this.Np;
            tTarget.LPlateTp = this.LPlateTp;
            tTarget.LPlateMaterial = this.LPlateMaterial;
            tTarget.LPlateB = this.LPlateB;
            tTarget.RPlateB = this.RPlateB;
            tTarget.Weldsetback = this.Weldsetback;
            tTarget.LMemberPlateBoltsBolted = this.LMemberPlateBoltsBolted;
            tTarget.LMemberPlateBoltsBolt = this.LMemberPlateBoltsBolt;
            tTarget.LMemberPlateBoltsNcol = this.LMemberPlateBoltsNcol;
            tTarget.LMemberPlateBoltsNrow = this.LMemberPlateBoltsNrow;
            tTarget.LMemberPlateBoltsSpaH = this.LMemberPlateBoltsSpaH;
            tTarget.LMemberPlateBoltsSpaV = this.LMemberPlateBoltsSpaV;
            tTarget.LPlateLev = this.LPlateLev;
            tTarget.LPlateLeh = this.LPlateLeh;
            tTarget.efL = this.efL;
            tTarget.LPlateBoltsBoltHT = this.LPlateBoltsBoltHT;
            tTarget.LPlateBoltsBoltVertSlot = this.LPlateBoltsBoltVertSlot;
            tTarget.LMemberPlateBoltsBoltHT = this.LMemberPlateBoltsBoltHT;
            tTarget.LmemberPlateBoltsBoltVertSlot = this.LmemberPlateBoltsBoltVertSlot;
            tTarget.LMemberPlateWeldsArrangef = this.LMemberPlateWeldsArrangef;
            tTarget.LMemberPlateWeldsWeld = this.LMemberPlateWeldsWeld;
            tTarget.LMemberPlatePlateWeldsWeldD = this.LMemberPlatePlateWeldsWeldD;
            tTarget.RMemberPlateBoltsBolted = this.RMemberPlateBoltsBolted;
            tTarget.RMemberPlateBoltsBolt = this.RMemberPlateBoltsBolt;
            tTarget.RMemberPlateBoltsNcol = this.RMemberPlateBoltsNcol;
            tTarget.RMemberPlateBoltsNrow = this.RMemberPlateBoltsNrow;
            tTarget.RMemberPlateBoltsSpaH = this.RMemberPlateBoltsSpaH;
            tTarget.RMemberPlateBoltsSpaV = this.RMemberPlateBoltsSpaV;
            tTarget.RPlateLev = this.RPlateLev;
            tTarget.RPlateLeh = this.RPlateLeh;
            tTarget.efR = this.efR;
            tTarget.RPlateBoltsBoltHT = this.RPlateBoltsBoltHT;
            tTarget.RPlateBoltsBoltVertSlot = this.RPlateBoltsBoltVertSlot;
            tTarget.RMemberPlateBoltsBoltHT = this.RMemberPlateBoltsBoltHT;
            tTarget.RmemberPlateBoltsBoltVertSlot = this.RmemberPlateBoltsBoltVertSlot;
            tTarget.RMemberPlateWeldsArrangef = this.RMemberPlateWeldsArrangef;
            tTarget.RMemberPlatePlateWeldsWeld = this.RMemberPlatePlateWeldsWeld;
            tTarget.RMemberPlatePlateWeldsWeldD = this.RMemberPlatePlateWeldsWeldD;

            // Loads is copied last, through CopySpreadsheetsTo, which fills the target's existing
            // table instead of replacing it.
            CopySpreadsheetsTo(tTarget);
        }

        /// <summary>
        /// Decides which data IDs are shown and compared; IDs without a case here, including 2
        /// through 11, use the base class rule. Every right-side ID from 31 to 46 needs
        /// SymmetricalConnection to be false.
        /// </summary>
        public override bool IsActive(int ID)
        {
            switch (ID)
            {
                // IDs 12 and 13 are the two plate lengths, each shown only for an asymmetric
                // connection with one bolted and one welded side. For example, asymmetric with
                // left Welded and right Bolted makes 12 active and 13 inactive; swapping the sides
                // reverses that.
                case 12:
                    return (SymmetricalConnection == false) && ((RMemberPlateBoltsBolted == ConnectionTypes.Bolted) && (LMemberPlateBoltsBolted == ConnectionTypes.Welded));
                case 13:
                    return (SymmetricalConnection == false) && ((LMemberPlateBoltsBolted == ConnectionTypes.Bolted) && (RMemberPlateBoltsBolted == ConnectionTypes.Welded));
                case 14:
                    // Weldsetback needs an asymmetric connection and at least one welded side
                    // using the three-sided fillet arrangement; a symmetric connection never shows
                    // it.
                    return (((LMemberPlateBoltsBolted == ConnectionTypes.Welded) && (LMemberPlateWeldsArrangef == FilletArrangeType.Three)) ||
                            ((RMemberPlateBoltsBolted == ConnectionTypes.Welded) && (RMemberPlateWeldsArrangef == FilletArrangeType.Three))) && (SymmetricalConnection == false);
                case 15:
                    // The left connection type (ID 15) is shown only when the connection is
                    // asymmetric and the right side is bolted.
                    return (SymmetricalConnection == false && RMemberPlateBoltsBolted == ConnectionTypes.Bolted);

                case 16:
                    // Left bolt fields are shown when the left side is bolted or when the
                    // connection is symmetric. As a result, a symmetric connection with a welded
                    // left side still shows bolt data, and the left weld fields 28 to 30 are
                    // hidden for it.
                    return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted) || (SymmetricalConnection);
                case 17:
                    return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted) || (SymmetricalConnection);
                case 18:
                    return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted) || (SymmetricalConnection);
                case 19:
                    // Horizontal spacing only means something with two or more columns, so it is
                    // also tied to Ncol > 1; the right-side counterpart, ID 35, adds the same
                    // test.
                    return ((LMemberPlateBoltsBolted == ConnectionTypes.Bolted) || (SymmetricalConnection)) && (LMemberPlateBoltsNcol > 1);
                case 20:
                    return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted) || (SymmetricalConnection);
                case 21:
                    return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted) || (SymmetricalConnection);
                case 22:
                    return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted) || (SymmetricalConnection);
                case 23:
                    return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted) || (SymmetricalConnection);
                case 24:
                    return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted) || (SymmetricalConnection);
                case 25:
                    // The slot direction matters only for Oversize or ShortSlot holes, so with
                    // Standard holes, as in the defaults, ID 25 stays hidden; ID 27 applies the
                    // same rule to the member hole type.
                    return ((LMemberPlateBoltsBolted == ConnectionTypes.Bolted) || (SymmetricalConnection)) &&
                           ((LPlateBoltsBoltHT == HoleTypes.Oversize) || (LPlateBoltsBoltHT == HoleTypes.ShortSlot));
                case 26:
                    return (LMemberPlateBoltsBolted == ConnectionTypes.Bolted) || (SymmetricalConnection);
                case 27:
                    return ((LMemberPlateBoltsBolted == ConnectionTypes.Bolted) || (SymmetricalConnection)) &&
                           ((LMemberPlateBoltsBoltHT == HoleTypes.Oversize) || (LMemberPlateBoltsBoltHT == HoleTypes.ShortSlot));
                case 28:
                    // Left weld fields require a welded left side on an asymmetric connection;
                    // when the connection is symmetric the left side is always treated through its
                    // bolt fields.
                    return ((LMemberPlateBoltsBolted == ConnectionTypes.Welded) && (SymmetricalConnection == false));
                case 29:
                    return ((LMemberPlateBoltsBolted == ConnectionTypes.Welded) && (SymmetricalConnection == false));
                case 30:
                    return ((LMemberPlateBoltsBolted == ConnectionTypes.Welded) && (SymmetricalConnection == false));

                case 31:
                    // ID 31, the right connection type, is shown only when the connection is
                    // asymmetric and the left side is bolted, matching ID 15's rule from the other
                    // side.
                    return (SymmetricalConnection == false) && (LMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                case 32:
                    return (SymmetricalConnection == false) && (RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                case 33:
                    return (SymmetricalConnection == false) && (RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                case 34:
                    return (SymmetricalConnection == false) && (RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                case 35:
                    // The right-side bolt fields from 32 to 43 need an asymmetric connection with
                    // a bolted right side, plus the same column count and hole type tests as their
                    // left-side twins.
                    return (SymmetricalConnection == false) && (RMemberPlateBoltsBolted == ConnectionTypes.Bolted && RMemberPlateBoltsNcol > 1);
                case 36:
                    return (SymmetricalConnection == false) && (RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                case 37:
                    return (SymmetricalConnection == false) && (RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                case 38:
                    return (SymmetricalConnection == false) && (RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                case 39:
                    return (SymmetricalConnection == false) && (RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                case 40:
                    return (SymmetricalConnection == false) && (RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                case 41:
                    return (SymmetricalConnection == false) && (RMemberPlateBoltsBolted == ConnectionTypes.Bolted &&
                                                                 (RPlateBoltsBoltHT == HoleTypes.Oversize || RPlateBoltsBoltHT == HoleTypes.ShortSlot));
                case 42:
                    return (SymmetricalConnection == false) && (RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
                case 43:
                    return (SymmetricalConnection == false) && (RMemberPlateBoltsBolted == ConnectionTypes.Bolted &&
                                                                 (RMemberPlateBoltsBoltHT == HoleTypes.Oversize || RMemberPlateBoltsBoltHT == HoleTypes.ShortSlot));
                case 44:
                    return (SymmetricalConnection == false) && (RMemberPlateBoltsBolted == ConnectionTypes.Welded);
                case 45:
                    return (SymmetricalConnection == false) && (RMemberPlateBoltsBolted == ConnectionTypes.Welded);
                case 46:
                    return (SymmetricalConnection == false) && (RMemberPlateBoltsBolted == ConnectionTypes.Welded);
                default:
                    // IDs outside this switch are decided by the base class.
                    return base.IsActive(ID);
            }
        }

        /// <summary>
        /// Treats two connections as equal when every field that is active here matches. Activity
        /// is judged by this instance's settings, not Other's, and hidden fields are ignored, so
        /// two connections that differ only in inactive values compare as equal.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // A connection of any other class is never equal, which also makes the later cast
            // non-null.
            if (Other is SPlateBSCS == false)
                return false;

            SPlateBSCS tOther = Other as SPlateBSCS;


            if (IsActive(2) && tOther.HoleDef != HoleDef)
                return false;
            if (IsActive(3) && tOther.ShearedEdges != ShearedEdges)
                return false;
            // Section, material, bolt and weld names compare without regard to case, so "H300" and
            // "h300" count as the same entry; other values compare with !=.
            if (IsActive(4) && tOther.TopColumnSection.Equals(TopColumnSection, StringComparison.OrdinalIgnoreCase) == false)
                return false;

            if (IsActive(5) && tOther.TopColumnPlateMaterial.Equals(TopColumnPlateMaterial, StringComparison.OrdinalIgnoreCase) == false)
                return false;

            if (IsActive(6) && tOther.BotColumnSection.Equals(BotColumnSection, StringComparison.OrdinalIgnoreCase) == false)
                return false;

            if (IsActive(7) && tOther.BotColumnPlateMaterial.Equals(BotColumnPlateMaterial, StringComparison.OrdinalIgnoreCase) == false)
                return false;

            if (IsActive(8) && tOther.SymmetricalConnection != SymmetricalConnection)
                return false;

            if (IsActive(9) && tOther.Np != Np)
                return false;
            if (IsActive(10) && tOther.LPlateTp != LPlateTp)
                return false;

            if (IsActive(11) && tOther.LPlateMaterial.Equals(LPlateMaterial, StringComparison.OrdinalIgnoreCase) == false)
                return false;

            if (IsActive(12) && tOther.LPlateB != LPlateB)
                return false;

            if (IsActive(13) && tOther.RPlateB != RPlateB)
                return false;

            if (IsActive(14) && tOther.Weldsetback != Weldsetback)
                return false;

            if (IsActive(15) && tOther.LMemberPlateBoltsBolted != LMemberPlateBoltsBolted)
                return false;

            if (IsActive(16) && tOther.LMemberPlateBoltsBolt.Equals(LMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase) == false)
                return false;

            if (IsActive(17) && tOther.LMemberPlateBoltsNcol != LMemberPlateBoltsNcol)
                return false;
            if (IsActive(18) && tOther.LMemberPlateBoltsNrow != LMemberPlateBoltsNrow)
                return false;
            if (IsActive(19) && tOther.LMemberPlateBoltsSpaH != LMemberPlateBoltsSpaH)
                return false;
            if (IsActive(20) && tOther.LMemberPlateBoltsSpaV != LMemberPlateBoltsSpaV)
                return false;
            if (IsActive(21) && tOther.LPlateLev != LPlateLev)
                return false;
            if (IsActive(22) && tOther.LPlateLeh != LPlateLeh)
                return false;
            if (IsActive(23) && tOther.efL != efL)
                return false;
            if (IsActive(24) && tOther.LPlateBoltsBoltHT != LPlateBoltsBoltHT)
                return false;
            if (IsActive(25) && tOther.LPlateBoltsBoltVertSlot != LPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(26) && tOther.LMemberPlateBoltsBoltHT != LMemberPlateBoltsBoltHT)
                return false;
            if (IsActive(27) && tOther.LmemberPlateBoltsBoltVertSlot != LmemberPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(28) && tOther.LMemberPlateWeldsArrangef != LMemberPlateWeldsArrangef)
                return false;
            if (IsActive(29) && tOther.LMemberPlateWeldsWeld.Equals(LMemberPlateWeldsWeld, StringComparison.OrdinalIgnoreCase) == false)
                return false;

            if (IsActive(30) && tOther.LMemberPlatePlateWeldsWeldD != LMemberPlatePlateWeldsWeldD)
                return false;

            if (IsActive(31) && tOther.RMemberPlateBoltsBolted != RMemberPlateBoltsBolted)
                return false;
            if (IsActive(32) && tOther.RMemberPlateBoltsBolt.Equals(RMemberPlateBoltsBolt, StringComparison.OrdinalIgnoreCase) == false)
                return false;

            if (IsActive(33) && tOther.RMemberPlateBoltsNcol != RMemberPlateBoltsNcol)
                return false;
            if (IsActive(34) && tOther.RMemberPlateBoltsNrow != RMemberPlateBoltsNrow)
                return false;
            if (IsActive(35) && tOther.RMemberPlateBoltsSpaH != RMemberPlateBoltsSpaH)
                return false;
            if (IsActive(36) && tOther.RMemberPlateBoltsSpaV != RMemberPlateBoltsSpaV)
                return false;
            if (IsActive(37) && tOther.RPlateLev != RPlateLev)
                return false;
            if (IsActive(38) && tOther.RPlateLeh != RPlateLeh)
                return false;
            if (IsActive(39) && tOther.efR != efR)
                return false;
            if (IsActive(40) && tOther.RPlateBoltsBoltHT != RPlateBoltsBoltHT)
                return false;
            if (IsActive(41) && tOther.RPlateBoltsBoltVertSlot != RPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(42) && tOther.RMemberPlateBoltsBoltHT != RMemberPlateBoltsBoltHT)
                return false;
            if (IsActive(43) && tOther.RmemberPlateBoltsBoltVertSlot != RmemberPlateBoltsBoltVertSlot)
                return false;
            if (IsActive(44) && tOther.RMemberPlateWeldsArrangef != RMemberPlateWeldsArrangef)
                return false;
            if (IsActive(45) && tOther.RMemberPlatePlateWeldsWeld.Equals(RMemberPlatePlateWeldsWeld, StringComparison.OrdinalIgnoreCase) == false)
                return false;
            if (IsActive(46) && tOther.RMemberPlatePlateWeldsWeldD != RMemberPlatePlateWeldsWeldD)
                return false;


            // Reached only when no active field differed.
            return true;
        }

        /// <summary>
        /// Pushes the connection's values into the design joint and the design parameters. Names
        /// are resolved to database objects here, so an unknown name reaches the joint as whatever
        /// the lookup returns. The joint must be a CSShearPlateJoint, while the parameters may be
        /// absent or of another type.
        /// </summary>
        public override void AssingData(Joint Joint,
                                        object DesignParameters)
        {
            // The joint cast is not checked, so a joint of another type leads to a null reference
            // on the first assignment; the parameters cast is checked before each use below.
            CSShearPlateJoint tJoint = Joint as CSShearPlateJoint;
            DesignParametersGB tParameters = DesignParameters as DesignParametersGB;

            tJoint.SymmetricalConnection              = SymmetricalConnection;

            tJoint.TopColumnSection            = mDatabase.Sections[TopColumnSection];
            tJoint.BottomColumnSection         = mDatabase.Sections[BotColumnSection];

            tJoint.TopColumnConnectionType                 = LMemberPlateBoltsBolted;
            tJoint.BottomColumnConnectionType              = RMemberPlateBoltsBolted;

            // The column centre lines are always aligned; there is no descriptor for offset
            // members.
            tJoint.CenteredMembers                 = true;

            tJoint.TopColumnMaterial       = mDatabase.Materials[TopColumnPlateMaterial];
            tJoint.BottomColumnMaterial    = mDatabase.Materials[BotColumnPlateMaterial];

            // Hole deformation and sheared-edge flags live on the design parameters, not on the
            // joint, and are skipped when no DesignParametersGB is supplied.
            if (tParameters != null)
                tParameters.HoleDeformation                    = HoleDef;
            if (tParameters != null)
                tParameters.ShearedEdges                       = ShearedEdges;

            tJoint.DoublePlate                                 = Np;
            // Left-side values feed the top column. The column count goes to TopColumnPlateNrow
            // and the row count to TopColumnPlateNcol; AcquireData reads them back crossed the
            // same way, so the property values survive a round trip.
            tJoint.TopColumnPlateNrow                             = LMemberPlateBoltsNcol;
            tJoint.TopColumnPlateNcol                             = LMemberPlateBoltsNrow;
            tJoint.TopColumnPlateSpaV                             = LMemberPlateBoltsSpaH.ToDouble();
            tJoint.TopColumnPlateSpaH                             = LMemberPlateBoltsSpaV.ToDouble();
            tJoint.TopColumnPlateLeH                              = LPlateLev.ToDouble();
            tJoint.TopColumnPlateLeV                              = LPlateLeh.ToDouble();
            tJoint.TopLongDistToEdge = efL.ToDouble();
            tJoint.TopColumnBolts = mDatabase.Bolts[LMemberPlateBoltsBolt];
            tJoint.TopPlateHoleType                  = LPlateBoltsBoltHT;
            tJoint.TopPlateVertSlot                   = LPlateBoltsBoltVertSlot;
            tJoint.TopColumnHoleType                  = LMemberPlateBoltsBoltHT;
            tJoint.TopColumnVertSlot                  = LmemberPlateBoltsBoltVertSlot;
            tJoint.TopPlateWeldsBeamArrangeF                  = LMemberPlateWeldsArrangef;
            tJoint.TopColumnWelds          = mDatabase.Welds[LMemberPlateWeldsWeld];
            tJoint.TopColumnWeldD = LMemberPlatePlateWeldsWeldD;
            tJoint.BottomColumnPlateNrow                         = RMemberPlateBoltsNcol;
            tJoint.BottomColumnPlateNcol                         = RMemberPlateBoltsNrow;
            tJoint.BottomColumnPlateSpaV                         = RMemberPlateBoltsSpaH.ToDouble();
            tJoint.BottomColumnPlateSpaH                         = RMemberPlateBoltsSpaV.ToDouble();
            tJoint.BottomColumnPlateLeH                          = RPlateLev.ToDouble();
            tJoint.BottomColumnPlateLeV                          = RPlateLeh.ToDouble();
            tJoint.BottomLongDistToEdge = efR.ToDouble();
            tJoint.BottomColumnBolts = mDatabase.Bolts[RMemberPlateBoltsBolt];
            tJoint.BottomPlateHoleType               = RPlateBoltsBoltHT;
            tJoint.BottomPlateVertSlot                = RPlateBoltsBoltVertSlot;
            tJoint.BottomColumnHoleType               = RMemberPlateBoltsBoltHT;
            tJoint.BottomColumnVertSlot               = RmemberPlateBoltsBoltVertSlot;
            tJoint.BottomPlateWeldsBeamArrangeF               = RMemberPlateWeldsArrangef;
            tJoint.BottomColumnWelds       = mDatabase.Welds[RMemberPlatePlateWeldsWeld];
            tJoint.BottomColumnWeldD = RMemberPlatePlateWeldsWeldD; 
            // Plate thickness and material come only from the left-side properties and are shared
            // by both plates, while each plate gets its own length.
            tJoint.PlateThickness = LPlateTp.ToDouble();
            tJoint.PlateMaterial = mDatabase.Materials[LPlateMaterial];
            tJoint.TopPlateLength = LPlateB.ToDouble();
            tJoint.BottomPlateLength = RPlateB.ToDouble();
            tJoint.WeldSetback = Weldsetback.ToDouble();

            // Called last, once every joint property and the design parameters have been assigned.
            tJoint.UpdateData();
        }

        /// <summary>
        /// Reads design results back from the joint into the descriptors, but only for IDs that are
        /// active. Object-valued results are taken only when non-null, so a missing section,
        /// material, bolt or weld keeps its previous name.
        /// </summary>
        public override void AcquireData(Joint Joint,
                                         object DesignParameters)
        {
            CSShearPlateJoint tJoint = Joint as CSShearPlateJoint;

            // Activity is evaluated as the fields update, so the order matters:
            // SymmetricalConnection (ID 8) and the connection types (IDs 15 and 31) change before
            // the fields whose activity depends on them are tested.
            if (IsActive(4) && tJoint.TopColumnSection != null)
                TopColumnSection = tJoint.TopColumnSection.Name;

            if (IsActive(5) && tJoint.TopColumnMaterial != null)
                TopColumnPlateMaterial = tJoint.TopColumnMaterial.Name;

            if (IsActive(6) && tJoint.BottomColumnSection != null)
                BotColumnSection = tJoint.BottomColumnSection.Name;

            if (IsActive(7) && tJoint.BottomColumnMaterial != null)
                BotColumnPlateMaterial = tJoint.BottomColumnMaterial.Name;

            if (IsActive(8))
                SymmetricalConnection = tJoint.SymmetricalConnection;

            if (IsActive(9))
                Np = tJoint.DoublePlate;
            // Quantity.FromSample receives the current property value as its sample, turning the
            // joint's plain double back into a Quantity.
            if (IsActive(10))
                LPlateTp = Quantity.FromSample(tJoint.PlateThickness, LPlateTp);
            if (IsActive(11) && tJoint.PlateMaterial != null)
                LPlateMaterial = tJoint.PlateMaterial.Name;
            if (IsActive(12))
                LPlateB = Quantity.FromSample(tJoint.TopPlateLength, LPlateB);
            if (IsActive(13))
                RPlateB = Quantity.FromSample(tJoint.BottomPlateLength, RPlateB);
            if (IsActive(14))
                Weldsetback = Quantity.FromSample(tJoint.WeldSetback, Weldsetback);

            // Taken only when ID 15 is active, which needs an asymmetric connection with a bolted
            // right side. A welded-left result then switches IDs 16 to 27 off for the rest of this
            // pass, unless the connection is symmetric.
            if (IsActive(15))
                LMemberPlateBoltsBolted = tJoint.TopColumnConnectionType;
            if (IsActive(16) && tJoint.TopColumnBolts != null)
                LMemberPlateBoltsBolt = tJoint.TopColumnBolts.Name;

            // The crossed mapping from AssingData is undone here: TopColumnPlateNrow returns to
            // the column count and TopColumnPlateNcol to the row count.
            if (IsActive(17))
                LMemberPlateBoltsNcol = tJoint.TopColumnPlateNrow;
            if (IsActive(18))
                LMemberPlateBoltsNrow = tJoint.TopColumnPlateNcol;
            if (IsActive(19))
                LMemberPlateBoltsSpaH = Quantity.FromSample(tJoint.TopColumnPlateSpaV, LMemberPlateBoltsSpaH);
            if (IsActive(20))
                LMemberPlateBoltsSpaV = Quantity.FromSample(tJoint.TopColumnPlateSpaH, LMemberPlateBoltsSpaV);
            if (IsActive(21))
                LPlateLev = Quantity.FromSample(tJoint.TopColumnPlateLeH, LPlateLev);
            if (IsActive(22))
                LPlateLeh = Quantity.FromSample(tJoint.TopColumnPlateLeV, LPlateLeh);
            if (IsActive(23))
                efL = Quantity.FromSample(tJoint.TopLongDistToEdge, efL);
            if (IsActive(24))
                LPlateBoltsBoltHT = tJoint.TopPlateHoleType;
            if (IsActive(25))
                LPlateBoltsBoltVertSlot = tJoint.TopPlateVertSlot;
            if (IsActive(26))
                LMemberPlateBoltsBoltHT = tJoint.TopColumnHoleType;
            if (IsActive(27))
                LmemberPlateBoltsBoltVertSlot = tJoint.TopColumnVertSlot;
            if (IsActive(28))
                LMemberPlateWeldsArrangef = tJoint.TopPlateWeldsBeamArrangeF;
            if (IsActive(29) && tJoint.TopColumnWelds != null)
                LMemberPlateWeldsWeld = tJoint.TopColumnWelds.Name;
            if (IsActive(30))
                LMemberPlatePlateWeldsWeldD = tJoint.TopColumnWeldD;

            // The right-side reads apply only to an asymmetric connection, because every ID from
            // 31 to 46 needs SymmetricalConnection to be false.
            if (IsActive(31))
                RMemberPlateBoltsBolted = tJoint.BottomColumnConnectionType;
            if (IsActive(32) && tJoint.BottomColumnBolts != null)
                RMemberPlateBoltsBolt = tJoint.BottomColumnBolts.Name;

            if (IsActive(33))
                RMemberPlateBoltsNcol = tJoint.BottomColumnPlateNrow;
            if (IsActive(34))
                RMemberPlateBoltsNrow = tJoint.BottomColumnPlateNcol;
            if (IsActive(35))
                RMemberPlateBoltsSpaH = Quantity.FromSample(tJoint.BottomColumnPlateSpaV, RMemberPlateBoltsSpaH);
            if (IsActive(36))
                RMemberPlateBoltsSpaV = Quantity.FromSample(tJoint.BottomColumnPlateSpaH, RMemberPlateBoltsSpaV);
            if (IsActive(37))
                RPlateLev = Quantity.FromSample(tJoint.BottomColumnPlateLeH, RPlateLev);
            if (IsActive(38))
                RPlateLeh = Quantity.FromSample(tJoint.BottomColumnPlateLeV, RPlateLeh);
            if (IsActive(39))
                efR = Quantity.FromSample(tJoint.BottomLongDistToEdge, efR);
            if (IsActive(40))
                RPlateBoltsBoltHT = tJoint.BottomPlateHoleType;
            if (IsActive(41))
                RPlateBoltsBoltVertSlot = tJoint.BottomPlateVertSlot;
            if (IsActive(42))
                RMemberPlateBoltsBoltHT = tJoint.BottomColumnHoleType;
            if (IsActive(43))
                RmemberPlateBoltsBoltVertSlot = tJoint.BottomColumnVertSlot;
            if (IsActive(44))
                RMemberPlateWeldsArrangef = tJoint.BottomPlateWeldsBeamArrangeF;
            if (IsActive(45) && tJoint.BottomColumnWelds != null)
                RMemberPlatePlateWeldsWeld = tJoint.BottomColumnWelds.Name;
            if (IsActive(46))
                RMemberPlatePlateWeldsWeldD = tJoint.BottomColumnWeldD;

        }

        /// <summary>
        /// Resetting also goes through AssignDefaultVariablesValue, which calls the base reset
        /// directly, and Loads keeps its current contents.
        /// </summary>
        public override void ResetToDefaults()
        {
            AssignDefaultVariablesValue();
        }

        /// <summary>
        /// Writes the base data, the load table and then every descriptor, each under its property
        /// name. Load reads the same keys, so renaming a property here without updating Load loses
        /// its value on reload.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);

            // The load table is saved under the key "Loads"; Load passes the same key, with the
            // arguments in the other order.
            Loads.SaveToRepository("Loads", Data);
            Data.Write("HoleDef", HoleDef);
            Data.Write("ShearedEdges", ShearedEdges);
            Data.Write("TopColumnSection", TopColumnSection);
            Data.Write("TopColumnPlateMaterial", TopColumnPlateMaterial);
            Data.Write("BotColumnSection", BotColumnSection);
            Data.Write("BotColumnPlateMaterial", BotColumnPlateMaterial);
            Data.Write("SymmetricalConnection", SymmetricalConnection);
            Data.Write("Np", Np);
            Data.Write("LPlateTp", LPlateTp);
            Data.Write("LPlateMaterial", LPlateMaterial);
            Data.Write("LPlateB", LPlateB);
            Data.Write("RPlateB", RPlateB);
            Data.Write("Weldsetback", Weldsetback);
            // Enums are written as ints, and Load casts them back, so the numeric values of
            // ConnectionTypes, HoleTypes, SlotDirection and FilletArrangeType must stay stable for
            // saved data to read correctly.
            Data.Write("LMemberPlateBoltsBolted", (int)LMemberPlateBoltsBolted);
            Data.Write("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            Data.Write("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            Data.Write("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            Data.Write("LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            Data.Write("LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            Data.Write("LPlateLev", LPlateLev);
            Data.Write("LPlateLeh", LPlateLeh);
            Data.Write("efL", efL);
            Data.Write("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            Data.Write("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            Data.Write("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
            Data.Write("LmemberPlateBoltsBoltVertSlot", (int)LmemberPlateBoltsBoltVertSlot);
            Data.Write("LMemberPlateWeldsArrangef", (int)LMemberPlateWeldsArrangef);
            Data.Write("LMemberPlateWeldsWeld", LMemberPlateWeldsWeld);
            Data.Write("LMemberPlatePlateWeldsWeldD", LMemberPlatePlateWeldsWeldD);
            Data.Write("RMemberPlateBoltsBolted", (int)RMemberPlateBoltsBolted);
            Data.Write("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            Data.Write("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            Data.Write("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            Data.Write("RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            Data.Write("RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            Data.Write("RPlateLev", RPlateLev);
            Data.Write("RPlateLeh", RPlateLeh);
            Data.Write("efR", efR);
            Data.Write("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            Data.Write("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            Data.Write("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
            Data.Write("RmemberPlateBoltsBoltVertSlot", (int)RmemberPlateBoltsBoltVertSlot);
            Data.Write("RMemberPlateWeldsArrangef", (int)RMemberPlateWeldsArrangef);
            Data.Write("RMemberPlatePlateWeldsWeld", RMemberPlatePlateWeldsWeld);
            Data.Write("RMemberPlatePlateWeldsWeldD", RMemberPlatePlateWeldsWeldD);
        }

        /// <summary>
        /// Restores what Save wrote, in the same order. Each read passes the property's current
        /// value as the second argument, so the values already set, such as the constructor
        /// defaults, are what a read receives alongside each key.
        /// </summary>
        public override void Load(IData Data)
        {
            // Base data is read first, matching the order in Save.
            base.Load(Data);

            // The load table is refilled in place rather than replaced.
            Loads.ReadFromRepository(Data, "Loads");
            HoleDef = Data.Read("HoleDef", HoleDef);
            ShearedEdges = Data.Read("ShearedEdges", ShearedEdges);
            TopColumnSection = Data.Read("TopColumnSection", TopColumnSection);
            TopColumnPlateMaterial = Data.Read("TopColumnPlateMaterial", TopColumnPlateMaterial);
            BotColumnSection = Data.Read("BotColumnSection", BotColumnSection);
            BotColumnPlateMaterial = Data.Read("BotColumnPlateMaterial", BotColumnPlateMaterial);
            SymmetricalConnection = Data.Read("SymmetricalConnection", SymmetricalConnection);
            Np = Data.Read("Np", Np);
            LPlateTp = Data.Read("LPlateTp", LPlateTp);
            LPlateMaterial = Data.Read("LPlateMaterial", LPlateMaterial);
            LPlateB = Data.Read("LPlateB", LPlateB);
            RPlateB = Data.Read("RPlateB", RPlateB);
            Weldsetback = Data.Read("Weldsetback", Weldsetback);
            // Read as an int with the current enum value as the fallback argument, then cast back;
            // an integer outside the enum's defined values is not rejected here.
            LMemberPlateBoltsBolted = (ConnectionTypes)Data.Read("LMemberPlateBoltsBolted", (int)LMemberPlateBoltsBolted);
            LMemberPlateBoltsBolt = Data.Read("LMemberPlateBoltsBolt", LMemberPlateBoltsBolt);
            LMemberPlateBoltsNcol = Data.Read("LMemberPlateBoltsNcol", LMemberPlateBoltsNcol);
            LMemberPlateBoltsNrow = Data.Read("LMemberPlateBoltsNrow", LMemberPlateBoltsNrow);
            LMemberPlateBoltsSpaH = Data.Read("LMemberPlateBoltsSpaH", LMemberPlateBoltsSpaH);
            LMemberPlateBoltsSpaV = Data.Read("LMemberPlateBoltsSpaV", LMemberPlateBoltsSpaV);
            LPlateLev = Data.Read("LPlateLev", LPlateLev);
            LPlateLeh = Data.Read("LPlateLeh", LPlateLeh);
            efL = Data.Read("efL", efL);
            LPlateBoltsBoltHT = (HoleTypes)Data.Read("LPlateBoltsBoltHT", (int)LPlateBoltsBoltHT);
            LPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LPlateBoltsBoltVertSlot", (int)LPlateBoltsBoltVertSlot);
            LMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("LMemberPlateBoltsBoltHT", (int)LMemberPlateBoltsBoltHT);
            LmemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("LmemberPlateBoltsBoltVertSlot", (int)LmemberPlateBoltsBoltVertSlot);
            LMemberPlateWeldsArrangef = (FilletArrangeType)Data.Read("LMemberPlateWeldsArrangef", (int)LMemberPlateWeldsArrangef);
            LMemberPlateWeldsWeld = Data.Read("LMemberPlateWeldsWeld", LMemberPlateWeldsWeld);
            LMemberPlatePlateWeldsWeldD = Data.Read("LMemberPlatePlateWeldsWeldD", LMemberPlatePlateWeldsWeldD);
            RMemberPlateBoltsBolted = (ConnectionTypes)Data.Read("RMemberPlateBoltsBolted", (int)RMemberPlateBoltsBolted);
            RMemberPlateBoltsBolt = Data.Read("RMemberPlateBoltsBolt", RMemberPlateBoltsBolt);
            RMemberPlateBoltsNcol = Data.Read("RMemberPlateBoltsNcol", RMemberPlateBoltsNcol);
            RMemberPlateBoltsNrow = Data.Read("RMemberPlateBoltsNrow", RMemberPlateBoltsNrow);
            RMemberPlateBoltsSpaH = Data.Read("RMemberPlateBoltsSpaH", RMemberPlateBoltsSpaH);
            RMemberPlateBoltsSpaV = Data.Read("RMemberPlateBoltsSpaV", RMemberPlateBoltsSpaV);
            RPlateLev = Data.Read("RPlateLev", RPlateLev);
            RPlateLeh = Data.Read("RPlateLeh", RPlateLeh);
            efR = Data.Read("efR", efR);
            RPlateBoltsBoltHT = (HoleTypes)Data.Read("RPlateBoltsBoltHT", (int)RPlateBoltsBoltHT);
            RPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RPlateBoltsBoltVertSlot", (int)RPlateBoltsBoltVertSlot);
            RMemberPlateBoltsBoltHT = (HoleTypes)Data.Read("RMemberPlateBoltsBoltHT", (int)RMemberPlateBoltsBoltHT);
            RmemberPlateBoltsBoltVertSlot = (SlotDirection)Data.Read("RmemberPlateBoltsBoltVertSlot", (int)RmemberPlateBoltsBoltVertSlot);
            RMemberPlateWeldsArrangef = (FilletArrangeType)Data.Read("RMemberPlateWeldsArrangef", (int)RMemberPlateWeldsArrangef);
            RMemberPlatePlateWeldsWeld = Data.Read("RMemberPlatePlateWeldsWeld", RMemberPlatePlateWeldsWeld);
            RMemberPlatePlateWeldsWeldD = Data.Read("RMemberPlatePlateWeldsWeldD", RMemberPlatePlateWeldsWeldD);
        }

        #endregion

        #region Edition support

        /// <summary>
        /// Returns the display value of one field for the editor. Location 3 serves the top/left
        /// fields and Location 4 the bottom/right ones, and the same VariableName codes pick the
        /// matching field on each side. An unknown location or code throws ArgumentException, while
        /// a known code whose field is inactive yields an invalid result.
        /// </summary>
        public override EditionVariableData ObtainEditionVariableData(int Location,
                                                                      int VariableName)
        {
            switch (Location)
            {
                // Location 3 maps codes to the left-side IDs; for example VariableName 1 returns
                // the left horizontal spacing (ID 19) as a display string if that ID is active.
                case 3:
                    switch (VariableName)
                    {
                        // String fields are returned as stored. Quantities go through
                        // ToUnitSystem().ToSmartString(), and enums through
                        // LanguageReport.Description, so the editor always receives text.
                        case 35:
                            if (IsActive(4))
                                return new EditionVariableData(4, TopColumnSection);
                            break;
                        case 36:
                            if (IsActive(5))
                                return new EditionVariableData(5, TopColumnPlateMaterial);
                            break;
                        case 50:
                            // Plate thickness and plate material (IDs 10 and 11) appear under both
                            // locations because both plates share them.
                            if (IsActive(10))
                                return new EditionVariableData(10, LPlateTp.ToUnitSystem().ToSmartString());
                            break;
                        case 54:
                            if (IsActive(11))
                                return new EditionVariableData(11, LPlateMaterial);
                            break;
                        case 79:
                            if (IsActive(12))
                                return new EditionVariableData(12, LPlateB.ToUnitSystem().ToSmartString());
                            break;
                        case 82:
                            if (IsActive(14))
                                return new EditionVariableData(14, Weldsetback.ToUnitSystem().ToSmartString());
                            break;
                        case 6:
                            if (IsActive(16))
                                return new EditionVariableData(16, LMemberPlateBoltsBolt);
                            break;
                        case 1:
                            if (IsActive(19))
                                return new EditionVariableData(19, LMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 2:
                            if (IsActive(20))
                                return new EditionVariableData(20, LMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 5:
                            if (IsActive(21))
                                return new EditionVariableData(21, LPlateLev.ToUnitSystem().ToSmartString());
                            break;
                        case 4:
                            if (IsActive(22))
                                return new EditionVariableData(22, LPlateLeh.ToUnitSystem().ToSmartString());
                            break;
                        case 84:
                            if (IsActive(23))
                                return new EditionVariableData(23, efL.ToUnitSystem().ToSmartString());
                            break;
                        case 9:
                            // Hole type and slot direction codes 9 and 10 refer to the plate, and
                            // codes 7 and 8 to the member, matching IDs 24 to 27 on the left and
                            // 40 to 43 on the right.
                            if (IsActive(24))
                                return new EditionVariableData(24, LanguageReport.Description(LPlateBoltsBoltHT));
                            break;
                        case 10:
                            if (IsActive(25))
                                return new EditionVariableData(25, LanguageReport.Description(LPlateBoltsBoltVertSlot));
                            break;
                        case 7:
                            if (IsActive(26))
                                return new EditionVariableData(26, LanguageReport.Description(LMemberPlateBoltsBoltHT));
                            break;
                        case 8:
                            if (IsActive(27))
                                return new EditionVariableData(27, LanguageReport.Description(LmemberPlateBoltsBoltVertSlot));
                            break;
                        case 11:
                            if (IsActive(30))
                                return new EditionVariableData(30, LMemberPlatePlateWeldsWeldD.ToString());
                            break;
                        // Codes without a case throw instead of returning an invalid result, which
                        // keeps them distinct from known fields that are merely inactive.
                        default:
                            throw new ArgumentException();
                    }
                    break;
                // Location 4 reuses the same codes for the bottom/right IDs. For example
                // VariableName 1 now returns RMemberPlateBoltsSpaH (ID 35), which is active only
                // on an asymmetric connection with a bolted right side and more than one column.
                case 4:
                    switch (VariableName)
                    {
                        case 35:
                            if (IsActive(6))
                                return new EditionVariableData(6, BotColumnSection);
                            break;
                        case 36:
                            if (IsActive(7))
                                return new EditionVariableData(7, BotColumnPlateMaterial);
                            break;
                        // Shared codes 50, 54 and 82 return the same fields as under Location 3,
                        // while code 79 switches from LPlateB to RPlateB.
                        case 50:
                            if (IsActive(10))
                                return new EditionVariableData(10, LPlateTp.ToUnitSystem().ToSmartString());
                            break;
                        case 54:
                            if (IsActive(11))
                                return new EditionVariableData(11, LPlateMaterial);
                            break;
                        case 79:
                            if (IsActive(13))
                                return new EditionVariableData(13, RPlateB.ToUnitSystem().ToSmartString());
                            break;
                        case 82:
                            if (IsActive(14))
                                return new EditionVariableData(14, Weldsetback.ToUnitSystem().ToSmartString());
                            break;
                        case 6:
                            if (IsActive(32))
                                return new EditionVariableData(32, RMemberPlateBoltsBolt);
                            break;
                        case 1:
                            if (IsActive(35))
                                return new EditionVariableData(35, RMemberPlateBoltsSpaH.ToUnitSystem().ToSmartString());
                            break;
                        case 2:
                            if (IsActive(36))
                                return new EditionVariableData(36, RMemberPlateBoltsSpaV.ToUnitSystem().ToSmartString());
                            break;
                        case 5:
                            if (IsActive(37))
                                return new EditionVariableData(37, RPlateLev.ToUnitSystem().ToSmartString());
                            break;
                        case 4:
                            if (IsActive(38))
                                return new EditionVariableData(38, RPlateLeh.ToUnitSystem().ToSmartString());
                            break;
                        case 84:
                            if (IsActive(39))
                                return new EditionVariableData(39, efR.ToUnitSystem().ToSmartString());
                            break;
                        case 9:
                            if (IsActive(40))
                                return new EditionVariableData(40, LanguageReport.Description(RPlateBoltsBoltHT));
                            break;
                        case 10:
                            if (IsActive(41))
                                return new EditionVariableData(41, LanguageReport.Description(RPlateBoltsBoltVertSlot));
                            break;
                        case 7:
                            if (IsActive(42))
                                return new EditionVariableData(42, LanguageReport.Description(RMemberPlateBoltsBoltHT));
                            break;
                        case 8:
                            if (IsActive(43))
                                return new EditionVariableData(43, LanguageReport.Description(RmemberPlateBoltsBoltVertSlot));
                            break;
                        case 11:
                            if (IsActive(46))
                                return new EditionVariableData(46, RMemberPlatePlateWeldsWeldD.ToString());
                            break;
                        default:
                            throw new ArgumentException();
                    }
                    break;


                // Any location other than 3 or 4 throws.
                default:
                    throw new ArgumentException();
            }
            // Reached only when a known code's field is inactive, because each case breaks out of
            // the switch without returning.
            return EditionVariableData.CreateAsInvalid();
        }



        #endregion

        #region Model support
        /// <summary>
        /// Copies the section and material names of the model's top and bottom columns into the
        /// column descriptors. ModelJoint must implement IModelJointColumnSplice, and a missing
        /// column leaves that side's names unchanged. Plate, bolt and weld values are not taken
        /// from the model.
        /// </summary>
        public override void AssignModelData(object ModelJoint,
                                             object ModelDesignParameters,
                                             IModelTableConversors Conversors)
        {
            // The cast result is used without a null check.
            IModelJointColumnSplice tModelJoint = ModelJoint as IModelJointColumnSplice;

            if (tModelJoint.TopColumn != null)
                TopColumnSection = tModelJoint.TopColumn.Section;
            if (tModelJoint.TopColumn != null)
                TopColumnPlateMaterial = tModelJoint.TopColumn.Material;
            if (tModelJoint.BottomColumn != null)
                BotColumnSection = tModelJoint.BottomColumn.Section;
            if (tModelJoint.BottomColumn != null)
                BotColumnPlateMaterial = tModelJoint.BottomColumn.Material;
        }

        /// <summary>
        /// True only when both sides are bolted; together with the next two methods, at most one of
        /// the three returns true for any pair of connection types.
        /// </summary>
        public bool CnxBSColumnPlateB_Visible()
        {
            return LMemberPlateBoltsBolted == ConnectionTypes.Bolted && RMemberPlateBoltsBolted == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// The four clauses reduce to exactly one side Bolted and the other Welded: the symmetric
        /// and asymmetric pairs test the same combinations, so SymmetricalConnection has no effect
        /// on the result.
        /// </summary>
        public bool CnxBSColumnPlateBW_Visible()
        {
            return (SymmetricalConnection == true && LMemberPlateBoltsBolted == ConnectionTypes.Bolted && RMemberPlateBoltsBolted == ConnectionTypes.Welded) ||
                   (SymmetricalConnection == true && RMemberPlateBoltsBolted == ConnectionTypes.Bolted && LMemberPlateBoltsBolted == ConnectionTypes.Welded) ||
                   (SymmetricalConnection == false && RMemberPlateBoltsBolted == ConnectionTypes.Welded && LMemberPlateBoltsBolted == ConnectionTypes.Bolted) ||
                   (SymmetricalConnection == false && LMemberPlateBoltsBolted == ConnectionTypes.Welded && RMemberPlateBoltsBolted == ConnectionTypes.Bolted);
        }

        /// <summary>
        /// True only when both sides are welded.
        /// </summary>
        public bool CnxBSColumnPlateW_Visible()
        {
            return LMemberPlateBoltsBolted == ConnectionTypes.Welded && RMemberPlateBoltsBolted == ConnectionTypes.Welded;
        }

        /// <summary>
        /// Checks whether a model joint can carry this connection, collecting an error code for
        /// each failed test instead of stopping at the first. The joint must implement
        /// IModelJointColumnSplice.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint,
                                                 out int[] Errors)
        {
            IModelJointColumnSplice tModelJoint = ModelJoint as IModelJointColumnSplice;
            object tModelDesignParameters = ModelJoint.DesignParameters;
            List<int> tError = new List<int>();

            // Non-prismatic members add code 11, and members without symmetric flanges add code
            // 13, so a joint failing both reports both codes.
            if (tModelJoint.AreMembersPrismatic == false)
                tError.Add(11);
            if (tModelJoint.AreSymmetricFlangesMembers == false)
                tError.Add(13);

            // Errors is always assigned, even on success, so an empty array means the joint passed
            // both tests.
            Errors = tError.ToArray();

            // Success depends only on the list being empty.
            return tError.Count == 0;
        }

        #endregion
    }
}
