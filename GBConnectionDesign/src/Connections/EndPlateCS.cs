/*
 * Defines a column-splice end-plate connection for GB design: it holds the editable inputs, fills
 * them with defaults from the connection database, validates them and moves them to and from an
 * EndPlateCSJoint. The inputs are addressed by integer IDs, 2 for Stiffened through 17 for the
 * slot direction. VariableName, HasError, IsActive, EqualData, AcquireData and
 * ObtainEditionVariableData all use the same numbering, so it must stay consistent across them.
 * Whether the column section is rectangular or a pipe decides which bolt-layout inputs are active.
 * Column data arrives from a model joint in AssignModelData, goes to the design joint in
 * AssingData and comes back in AcquireData. Save and Load persist it, and names are resolved to
 * database entries only when they are sent to the joint.
 */
namespace GBConnectionDesign.Connections
{
    using Bentley.Structural.Units;
    using General.Core;
    using General.DataRepository;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Model;
    using ConnectionDesignFramework.Registry;
    using SteelConnectionElements;
    using SteelFrameConnectionElements;
    using System;
    using System.Collections.Generic;
    using global::GBConnectionDesign.LanguageStrings;
    using LanguageStrings = global::GBConnectionDesign.LanguageStrings.GBStrings;

    /// <summary>
    /// The attributes register the connection and bind it to a column-splice model joint and to
    /// EndPlateCSJoint with DesignParametersGB as its design types. The casts in AssignModelData,
    /// AssingData and AcquireData rely on these pairings.
    /// </summary>
    [Connection("Bentley.GB.EndPlateCS", "EP", "EndPlateCS.html", "{594F71FB-A6EE-475E-9E28-A1F80152497B}")]
    [GBConnection("Combined", "ColumnSplice", "End plate")]
    [Model(typeof(IModelJointColumnSplice), typeof(IModelJointDesignSupportBeamGB))]
    [Design(typeof(EndPlateCSJoint), typeof(DesignParametersGB))]
    public class EndPlateCS : SteelConnection, IEndPlateCS
    {
        /// <summary>
        /// Connection database used to turn the stored names of sections, materials, welds and
        /// bolts into database entries. It is set in the constructor before the defaults are read
        /// from it.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Load spreadsheet, created once in the constructor and handled by copy, save and load
        /// under the key "Loads". ResetToDefaults does not reset it, and EqualData does not compare
        /// it.
        /// </summary>
        [Descriptor]
        public LoadsM3M2Ax Loads { get; private set; }
        #region Properties owned by this connection
        [Descriptor]
        public bool Stiffened { get; set; }

        /// <summary>
        /// Database section name. Its shape, rectangular or pipe, decides which bolt-layout inputs
        /// are active and which splice view is visible; HasError rejects any other shape.
        /// </summary>
        [Descriptor]
        public string ColumnSection { get; set; }

        [Descriptor]
        public string ColumnMaterial { get; set; }

        /// <summary>
        /// Passed to the joint as EndPlateThickness in AssingData; HasError ID 5 requires it to be
        /// greater than zero.
        /// </summary>
        [Descriptor]
        public Quantity tp { get; set; }

        [Descriptor]
        public string EndPlateMaterial { get; set; }

        [Descriptor]
        public string EndPlateWeldsWeld { get; set; }

        [Descriptor]
        public Quantity EndPlateWeldsWeldSize { get; set; }

        [Descriptor]
        public string Bolt { get; set; }

        /// <summary>
        /// Used only for rectangular columns (ID 10); HasError rejects values below 2.
        /// </summary>
        [Descriptor]
        public int Ncol { get; set; }

        /// <summary>
        /// Used only for pipe columns (ID 11); HasError rejects values below 4.
        /// </summary>
        [Descriptor]
        public int Nbolts { get; set; }

        [Descriptor]
        public Quantity SpaH { get; set; }

        [Descriptor]
        public Quantity Lev { get; set; }

        [Descriptor]
        public Quantity Leh { get; set; }

        [Descriptor]
        public Quantity DistanceToColumn { get; set; }

        [Descriptor]
        public HoleTypes EndPlateBoltHT { get; set; }

        /// <summary>
        /// Active only when EndPlateBoltHT is a long or short slot (ID 17).
        /// </summary>
        [Descriptor]
        public SlotDirection EndPlateBoltVertSlot { get; set; }

        #endregion Properties

        #region Methods owned by this connection

        /// <summary>
        /// Loads is the only sub-spreadsheet. Its copy is kept apart from the scalar copies in
        /// CopyDataTo, which calls this after them.
        /// </summary>
        private void CopySpreadsheetsTo(IEndPlateCS Target)
        {
            Loads.CopyDataTo(Target.Loads);
        }

        private void AssignDefaultVariablesValue()
        {
            // Must call base.ResetToDefaults and not the override: the override calls back into
            // this method, so dropping "base." would recurse without end.
            base.ResetToDefaults();

            this.Stiffened = false;
            // Default names are read through mDatabase, so this method needs the constructor to
            // have assigned mDatabase first.
            this.ColumnSection = this.mDatabase.Sections.DefaultI.Name;
            this.ColumnMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            // Length defaults are parsed from persistence strings in millimetres, and each one
            // passes the greater-than-zero checks in HasError.
            this.tp = Quantity.ParsePersistenceString("6 mm");
            this.EndPlateMaterial = this.mDatabase.Materials.DefaultSteel.Name;
            this.EndPlateWeldsWeld = this.mDatabase.Welds.Default.Name;
            this.EndPlateWeldsWeldSize = Quantity.ParsePersistenceString("6 mm");
            this.Bolt = this.mDatabase.Bolts.Default.Name;
            // 2 and 4 are exactly the smallest values HasError accepts for IDs 10 and 11.
            this.Ncol = 2;
            this.Nbolts = 4;
            this.SpaH = Quantity.ParsePersistenceString("70 mm");
            this.Lev = Quantity.ParsePersistenceString("40 mm");
            this.Leh = Quantity.ParsePersistenceString("40 mm");
            this.DistanceToColumn = Quantity.ParsePersistenceString("40 mm");
            // Standard holes leave the slot direction (ID 17) inactive, so the Vertical default is
            // ignored until a slotted hole type is chosen.
            this.EndPlateBoltHT = HoleTypes.Standard;
            this.EndPlateBoltVertSlot = SlotDirection.Vertical;
        }

        /// <inheritdoc/>
        protected override int GetDataCount()
        {
            // Count reported to the base class; VariableName labels IDs 1 through 17 and returns
            // an empty string for any other ID.
            return 18;
        }

        /// <inheritdoc/>
        protected override string VariableName(int ID)
        {
            // Maps each input ID to its display label. IDs 4 and 6 share one label, and both hold
            // material names.
            switch (ID)
            {
                case 1: return LanguageStrings.LABEL_RCL_0000000B;
                case 2: return LanguageStrings.LABEL_RCL_0000017F;//'Stiffened plate
                case 3: return LanguageStrings.LABEL_RCL_0000001A;
                case 4: return LanguageStrings.LABEL_RCL_0000001F;
                case 5: return LanguageStrings.LABEL_RCL_000000BF;
                case 6: return LanguageStrings.LABEL_RCL_0000001F;
                case 7: return LanguageStrings.LABEL_RCL_00000175;
                case 8: return LanguageStrings.LABEL_RCL_00000176;
                case 9: return LanguageStrings.LABEL_RCL_0000005D;
                case 10: return LanguageStrings.LABEL_RCL_000000BD;
                case 11: return LanguageStrings.LABEL_RCL_00000177;
                case 12: return LanguageStrings.LABEL_RCL_00000178;
                case 13: return LanguageStrings.LABEL_RCL_00000179;
                case 14: return LanguageStrings.LABEL_RCL_0000017A;
                case 15: return LanguageStrings.LABEL_RCL_0000017B;
                case 16: return LanguageStrings.LABEL_RCL_000000CB;
                case 17: return LanguageStrings.LABEL_RCL_000000CC;
                default: return string.Empty;
            }
        }

        /// <inheritdoc/>
        protected override int?  HasError(int ID)
        {
            // Returns an error code for the input with this ID, or null when it passes. Name
            // inputs are checked in a fixed order: blank gives 40, missing from the database gives
            // 41, and a kind-specific check comes last. The blank test comes first so the database
            // is never searched with an empty name. IDs 2, 16 and 17 have no checks. HasError does
            // not consult IsActive, so Nbolts, for example, is checked even for a rectangular
            // column.
            switch (ID)
            {
                // Example: a section name that exists but is neither rectangular nor pipe passes
                // the 40 and 41 checks and returns 20.
                case 3:
                    if ( string.IsNullOrWhiteSpace(this.ColumnSection))
                        return 40;

                    if (this.mDatabase.Sections[this.ColumnSection] == null)
                        return 41;

                    if (!this.MatchesShape(this.ColumnSection, SectionShapes.Rectangular, SectionShapes.Pipe))
                        return 20;
                    break;
                case 4:
                    if (string.IsNullOrWhiteSpace(this.ColumnMaterial))
                        return 40;

                    if (this.mDatabase.Materials[this.ColumnMaterial] == null)
                        return 41;

                    if(!this.ValidMaterial( this.ColumnMaterial))
                        return 32;

                    break;
                case 5:
                    // Written as !(x > 0) so that a NaN thickness also fails and returns 27, which
                    // x <= 0 would let through; the other length checks use the same form.
                    if ( !(this.tp.ToDouble() > 0) )
                        return 27;

                    break;

                case 6:
                    if (string.IsNullOrWhiteSpace(this.EndPlateMaterial))
                        return 40;

                    if (this.mDatabase.Materials[this.EndPlateMaterial] == null)
                        return 41;

                    if (!this.ValidMaterial(this.EndPlateMaterial))
                        return 32;

                break;

                case 7:
                    if (string.IsNullOrWhiteSpace(this.EndPlateWeldsWeld))
                        return 40;

                    if (this.mDatabase.Welds[this.EndPlateWeldsWeld] == null)
                        return 41;

                    if (!this.ValidWelds(this.EndPlateWeldsWeld))
                        return 33;

                    break;

                case 8:
                    if (!(this.EndPlateWeldsWeldSize.ToDouble() > 0))
                        return 27;

                    break;

                case 9:
                    if (string.IsNullOrWhiteSpace(this.Bolt))
                        return 40;

                    if (this.mDatabase.Bolts[this.Bolt] == null)
                        return 41;

                    if (!this.ValidBolt(this.Bolt))
                        return 34;

                    break;

                case 10:
                    // Example: Ncol = 1 gives 24; Ncol = 2 passes.
                    if (!(this.Ncol >= 2))
                        return 24;

                    break;
                case 11:
                    if (!(this.Nbolts >= 4))
                        return 25;

                    break;

                case 12:
                    if (!(this.SpaH.ToDouble() > 0))
                        return 27;

                    break;

                case 13:
                    if (!(this.Lev.ToDouble() > 0))
                        return 27;

                    break;

                case 14:
                    if (!(this.Leh.ToDouble() > 0))
                        return 27;

                    break;

                case 15:
                    if (!(this.DistanceToColumn.ToDouble() > 0))
                        return 27;

                    break;
            }

            return null;
        }

        #endregion Methods

        #region Constructor

        public EndPlateCS(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            mDatabase = Database;

            // Defaults are assigned after mDatabase because they read default names from it. Loads
            // is created afterwards and the defaults do not touch it.
            AssignDefaultVariablesValue();

            //Create subspreadsheets
            Loads = new LoadsM3M2Ax("Loads");
        }

        #endregion Constructor

        /// <inheritdoc/>
        public override void CopyDataTo(IConnection Target)
        {
            // Base data is copied first, then each input, then the Loads spreadsheet. Target must
            // implement IEndPlateCS, because otherwise the cast yields null and the first
            // assignment throws NullReferenceException.
            base.CopyDataTo(Target);

            IEndPlateCS target = Target as IEndPlateCS;
            target.Stiffened = Stiffened;
            target.ColumnSection = ColumnSection;
            target.ColumnMaterial = ColumnMaterial;
            target.tp = tp;
            target.EndPlateMaterial = EndPlateMaterial;
            target.EndPlateWeldsWeld = EndPlateWeldsWeld;
            target.EndPlateWeldsWeldSize = EndPlateWeldsWeldSize;
            target.Bolt = Bolt;
            target.Ncol = Ncol;
            target.Nbolts = Nbolts;
            target.SpaH = SpaH;
            target.Lev = Lev;
            target.Leh = Leh;
            target.DistanceToColumn = DistanceToColumn;
            target.EndPlateBoltHT = EndPlateBoltHT;
            target.EndPlateBoltVertSlot = EndPlateBoltVertSlot;

            CopySpreadsheetsTo(target);
        }

        /// <inheritdoc/>
        public override bool IsActive(int ID)
        {
            // Column count, horizontal spacing and vertical edge distance apply only to rectangular
            // hollow columns, and the bolt count only to circular ones. The default NoSlottedHole
            // leaves the slot direction inactive.
            switch (ID)
            {
                // ID 14 (Leh) is not listed here, so the base class decides its activity for both
                // shapes.
                case 10: return MatchesShape(ColumnSection, SectionShapes.Rectangular);
                case 11: return MatchesShape(ColumnSection, SectionShapes.Pipe);
                case 12: return MatchesShape(ColumnSection, SectionShapes.Rectangular);
                case 13: return MatchesShape(ColumnSection, SectionShapes.Rectangular);
                // With the Standard hole type that AssignDefaultVariablesValue sets, this returns
                // false.
                case 17:
                    return (EndPlateBoltHT == HoleTypes.LongSlot || EndPlateBoltHT == HoleTypes.ShortSlot);
                default:
                    return base.IsActive(ID);
            }
        }

        /// <inheritdoc/>
        public override bool EqualData(CDFConnection Other)
        {
            // Compares only the inputs that are active on this instance, judged by this instance's
            // column section, so differences in inactive inputs are ignored. For example, two
            // rectangular-column connections that differ only in Nbolts compare equal. Names
            // compare ordinally and ignore case; Loads is not compared here.
            if (!(Other is EndPlateCS))
                return false;

            EndPlateCS other = Other as EndPlateCS;

            if (IsActive(2) && other.Stiffened != Stiffened)
                return false;

            if (IsActive(3) && !other.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(4) && !other.ColumnMaterial.Equals(ColumnMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(5) && other.tp != tp)
                return false;

            if (IsActive(6) && !other.EndPlateMaterial.Equals(EndPlateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(7) && !other.EndPlateWeldsWeld.Equals(EndPlateWeldsWeld, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(8) && other.EndPlateWeldsWeldSize != EndPlateWeldsWeldSize)
                return false;

            if (IsActive(9) && !other.Bolt.Equals(Bolt, StringComparison.OrdinalIgnoreCase))
                return false;

            if (IsActive(10) && other.Ncol != Ncol)
                return false;

            if (IsActive(11) && other.Nbolts != Nbolts)
                return false;

            if (IsActive(12) && other.SpaH != SpaH)
                return false;

            if (IsActive(13) && other.Lev != Lev)
                return false;

            if (IsActive(14) && other.Leh != Leh)
                return false;

            if (IsActive(15) && other.DistanceToColumn != DistanceToColumn)
                return false;

            if (IsActive(16) && other.EndPlateBoltHT != EndPlateBoltHT)
                return false;

            if (IsActive(17) && other.EndPlateBoltVertSlot != EndPlateBoltVertSlot)
                return false;

            return true;
        }
        /// <inheritdoc/>
        public override void AssingData(Joint Joint, dynamic DesignParameters)
        {
            // Stiffened goes to the design parameters only when they are DesignParametersGB and is
            // skipped otherwise; every other input goes to the joint.
            EndPlateCSJoint joint = Joint as EndPlateCSJoint;
            DesignParametersGB designParameters = DesignParameters as DesignParametersGB;

            if (designParameters!=null)
                designParameters.Stiffened = Stiffened;

            joint.ColumnSection = this.mDatabase.Sections[this.ColumnSection];
            joint.ColumnMaterial = this.mDatabase.Materials[this.ColumnMaterial];
            joint.EndPlateThickness = tp.ToDouble();
            joint.EndPlateMaterial = this.mDatabase.Materials[this.EndPlateMaterial];
            joint.ColumnWeld = this.mDatabase.Welds[this.EndPlateWeldsWeld];
            joint.ColumnWeldSize = EndPlateWeldsWeldSize.ToDouble();
            joint.Bolts = this.mDatabase.Bolts[this.Bolt];
            joint.EndPlateNcol = Ncol;
            joint.EndPlateNbolts = Nbolts;
            joint.EndPlateSpaH = SpaH.ToDouble();
            joint.EndPlateLeV = Lev.ToDouble();
            joint.EndPlateLeH = Leh.ToDouble();
            joint.EndPlateDistanceToColumn = DistanceToColumn.ToDouble();
            joint.EndPlateHoleType = EndPlateBoltHT;
            joint.EndPlateVertSlot = EndPlateBoltVertSlot;

            // Called only after every input has been set on the joint.
            joint.UpdateData();
        }

        /// <inheritdoc/>
        public override void AcquireData(Joint Joint, dynamic DesignParameters)
        {
            // Reads values back from the joint only for the IDs active at the time of each check;
            // inactive inputs keep their values. Stiffened is not read back.
            EndPlateCSJoint joint = Joint as EndPlateCSJoint;

            if (IsActive(3))
            {
                // A null joint entry leaves the stored name unchanged rather than clearing it.
                if (joint.ColumnSection != null)
                    ColumnSection = joint.ColumnSection.Name;
            }

            if (IsActive(4))
            {
                if (joint.ColumnMaterial != null)
                    ColumnMaterial = joint.ColumnMaterial.Name;
            }

            // The current Quantity is passed as the sample when the joint's double is turned back
            // into a Quantity.
            if (IsActive(5))
                tp = Quantity.FromSample(joint.EndPlateThickness, tp);

            if (IsActive(6))
            {
                if (joint.EndPlateMaterial != null)
                    EndPlateMaterial = joint.EndPlateMaterial.Name;
            }

            if (IsActive(7))
            {
                if (joint.ColumnWeld != null)
                    EndPlateWeldsWeld = joint.ColumnWeld.Name;
            }

            if (IsActive(8))
                EndPlateWeldsWeldSize = Quantity.FromSample(joint.ColumnWeldSize, EndPlateWeldsWeldSize);

            if (IsActive(9))
            {
                if (joint.Bolts != null)
                    Bolt = joint.Bolts.Name;
            }

            // ColumnSection is read back before IDs 10 to 13 are tested, so a section change on
            // the joint changes which layout values are acquired in this same call.
            if (IsActive(10))
                Ncol = joint.EndPlateNcol;

            if (IsActive(11))
                Nbolts = joint.EndPlateNbolts;

            if (IsActive(12))
                SpaH = Quantity.FromSample(joint.EndPlateSpaH, SpaH);

            if (IsActive(13))
                Lev = Quantity.FromSample(joint.EndPlateLeV, Lev);

            if (IsActive(14))
                Leh = Quantity.FromSample(joint.EndPlateLeH, Leh);
            
            if (IsActive(15))
                DistanceToColumn = Quantity.FromSample(joint.EndPlateDistanceToColumn, DistanceToColumn);

            // The hole type is read before the ID 17 check, so a slotted type coming from the
            // joint makes the slot direction acquirable in the same call.
            if (IsActive(16))
                EndPlateBoltHT = joint.EndPlateHoleType;

            if (IsActive(17))
                EndPlateBoltVertSlot = joint.EndPlateVertSlot;
        }

        /// <inheritdoc/>
        public override void ResetToDefaults()
        {
            // Resets the base data, through AssignDefaultVariablesValue, and every input, but
            // leaves Loads as it is.
            AssignDefaultVariablesValue();
        }

        /// <inheritdoc/>
        public override void Save(IData Data)
        {
            // Each key written here must match the key read in Load.
            base.Save(Data);

            Loads.SaveToRepository("Loads", Data);
            Data.Write("Stiffened", Stiffened);
            Data.Write("ColumnSection", ColumnSection);
            Data.Write("ColumnMaterial", ColumnMaterial);
            Data.Write("tp", tp);
            Data.Write("EndPlateMaterial", EndPlateMaterial);
            Data.Write("EndPlateWeldsWeld", EndPlateWeldsWeld);
            Data.Write("EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Data.Write("Bolt", Bolt);
            Data.Write("Ncol", Ncol);
            Data.Write("Nbolts", Nbolts);
            Data.Write("SpaH", SpaH);
            Data.Write("Lev", Lev);
            Data.Write("Leh", Leh);
            Data.Write("DistanceToColumn", DistanceToColumn);
            // Enums are stored as their integer values, so renumbering the members of HoleTypes or
            // SlotDirection would change how existing saved data loads.
            Data.Write("EndPlateBoltHT", (int)EndPlateBoltHT);
            Data.Write("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <inheritdoc/>
        public override void Load(IData Data)
        {
            base.Load(Data);

            // Keys mirror Save. Each Read gets the current value along with the key, and enum
            // fields are read as int and cast back.
            Loads.ReadFromRepository(Data, "Loads");
            Stiffened = Data.Read("Stiffened", Stiffened);
            ColumnSection = Data.Read("ColumnSection", ColumnSection);
            ColumnMaterial = Data.Read("ColumnMaterial", ColumnMaterial);
            tp = Data.Read("tp", tp);
            EndPlateMaterial = Data.Read("EndPlateMaterial", EndPlateMaterial);
            EndPlateWeldsWeld = Data.Read("EndPlateWeldsWeld", EndPlateWeldsWeld);
            EndPlateWeldsWeldSize = Data.Read("EndPlateWeldsWeldSize", EndPlateWeldsWeldSize);
            Bolt = Data.Read("Bolt", Bolt);
            Ncol = Data.Read("Ncol", Ncol);
            Nbolts = Data.Read("Nbolts", Nbolts);
            SpaH = Data.Read("SpaH", SpaH);
            Lev = Data.Read("Lev", Lev);
            Leh = Data.Read("Leh", Leh);
            DistanceToColumn = Data.Read("DistanceToColumn", DistanceToColumn);
            EndPlateBoltHT = (HoleTypes)Data.Read("EndPlateBoltHT", (int)EndPlateBoltHT);
            EndPlateBoltVertSlot = (SlotDirection)Data.Read("EndPlateBoltVertSlot", (int)EndPlateBoltVertSlot);
        }

        /// <inheritdoc/>
        public override EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Only Location 0 is supported; any other location throws ArgumentException.
            if (Location == 0)
            {
                // Each VariableName code maps to one input ID. An active input returns its ID and
                // display text, an inactive one falls through to the invalid result, and an
                // unlisted code throws. Example: code 25 maps to SpaH (ID 12), so with a pipe
                // column it yields CreateAsInvalid. IDs 7, 10 and 11 have no code here.
                switch (VariableName)
                {
                    case 35: if (IsActive(3)) return new EditionVariableData(3, this.ColumnSection); break;
                    case 36: if (IsActive(4)) return new EditionVariableData(4, this.ColumnMaterial); break;
                    // Quantities are shown in the current unit system through ToSmartString; enums
                    // use their Description text.
                    case 50: if (IsActive(5)) return new EditionVariableData(5, this.tp.ToUnitSystem().ToSmartString()); break;
                    case 54: if (IsActive(6)) return new EditionVariableData(6, this.EndPlateMaterial); break;
                    // Weld size is the only entry passed a third argument, "z".
                    case 37: if (IsActive(8)) return new EditionVariableData(8, this.EndPlateWeldsWeldSize.ToUnitSystem().ToSmartString(), "z"); break;
                    case 30: if (IsActive(9)) return new EditionVariableData(9, this.Bolt); break;
                    case 25: if (IsActive(12)) return new EditionVariableData(12, this.SpaH.ToUnitSystem().ToSmartString()); break;
                    case 28: if (IsActive(13)) return new EditionVariableData(13, this.Lev.ToUnitSystem().ToSmartString()); break;
                    case 29: if (IsActive(14)) return new EditionVariableData(14, this.Leh.ToUnitSystem().ToSmartString()); break;
                    case 39: if (IsActive(15)) return new EditionVariableData(15, this.DistanceToColumn.ToUnitSystem().ToSmartString()); break;
                    case 33: if (IsActive(16)) return new EditionVariableData(16, EndPlateBoltHT.Description()); break;
                    case 34: if (IsActive(17)) return new EditionVariableData(17, EndPlateBoltVertSlot.Description()); break;
                    default: throw new ArgumentException();
                }

                return EditionVariableData.CreateAsInvalid();
            }
            throw new ArgumentException();
        }

        /// <inheritdoc/>
        public override void AssignModelData(dynamic ModelJoint, dynamic ModelDesignParameters, IModelTableConversors Conversors)
        {
            // Only the bottom column supplies data: its section and material names are copied
            // over, and if it is null both inputs keep their values.
            IModelJointColumnSplice MJ = ModelJoint as IModelJointColumnSplice;

            if (MJ.BottomColumn != null)
            {
                this.ColumnSection = MJ.BottomColumn.Section;
            }

            if (MJ.BottomColumn != null)
            {
                this.ColumnMaterial = MJ.BottomColumn.Material;
            }
        }

        /// <summary>
        /// The rectangular splice view is shown for rectangular hollow column sections.
        /// </summary>
        public Boolean GBEndPlateColumnSplice_Visible()
        {
            return MatchesShape(this.ColumnSection, SectionShapes.Rectangular);
        }

        public Boolean GBEndPlateColumnSpliceCirc_Visible()
        {
            // Counterpart of the rectangular view, shown for pipe column sections, the same shape
            // for which IsActive enables Nbolts.
            return MatchesShape(this.ColumnSection, SectionShapes.Pipe);
        }

        public Boolean EndPlateLength_Visible()
        {
            // The length and width views are shown for every column shape.
            return true;
        }

        public Boolean EndPlateWidth_Visible()
        {
            return true;
        }
        /// <summary>
        /// Returns true if the model joint matches the provided conditions for the connection.
        /// </summary>
        /// <param name="ModelJoint">Joint being evaluated</param>
        /// <param name="Errors">Array of IDs that should be included in the final message for the user</param>
        /// <returns>True if no errors were found</returns>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // Collects every failing condition rather than stopping at the first: non-prismatic
            // members add 11 and unequal members add 9. Example: prismatic but unequal members
            // give Errors = [9] and a result of false. ModelJoint must be a column splice, since
            // jointSplice is used without a null check.
            IModelJointColumnSplice jointSplice = ModelJoint as IModelJointColumnSplice;
            IModelJointDesignSupportBeamGB jointDesign = ModelJoint.DesignParameters as IModelJointDesignSupportBeamGB;

            List<int> errors = new List<int>();

            if (!jointSplice.AreMembersPrismatic)
            {
                errors.Add(11);
            }

            if (!jointSplice.AreMembersEqual)
            {
                errors.Add(9);
            }

            Errors = errors.ToArray();
            return errors.Count == 0;
        }
    }
}
