/*
 * Exposes URBrace settings of an IGPlateBP connection to a property editor: setback values,
 * connection-type flags, the bolted or welded choice, the bolt article, hole type and slot
 * direction. It also supplies dropdown article lists of bolts, welds, materials and sections from
 * the connection database. The constructor keeps the connection and database and builds one
 * ArticleCollectionFactory per list, and each ArticleContent method, tied to a property id by its
 * attribute, passes its criteria to that factory. Properties read and write straight through
 * mConnection; visibility comes from mConnection.IsActive on property ids.
 */
using System;
using System.Threading.Tasks;

using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;
using General;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        #region Zone 7

        private partial class GPlateBP_VM_Zone7 : RegionZoneViewModel
        {
            #region Constructors

            /// <summary>
            /// Both arguments are stored before any factory is built, because the factory
            /// constructors read mDatabase.Bolts, mDatabase.Materials, mDatabase.Sections and
            /// mDatabase.Welds at once; with the assignments moved below them those reads would hit
            /// an unset field.
            /// </summary>
            public GPlateBP_VM_Zone7(IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                //URBrace
                mArticleFactoryURBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // The predicate looks the key up in mDatabase.Materials each time it runs, so it
                // reads the field rather than a captured table and keeps only entries whose
                // MaterialType is Steel.
                mArticleFactoryURBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // The tie rod weld list and the plain weld list below are separate factory
                // instances, although both are built from the same weld table with the same null
                // argument.
                mArticleFactoryURBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // End tee sections are taken only from tee shapes.
                mArticleFactoryURBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.Tee);
                // End plate and cover plate materials use the same steel-only test as the tie rod
                // plate and end tee connector materials.
                mArticleFactoryURBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryURBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryURBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Claw angles are limited to sections whose Shape is Angle; the Shape check is the
                // only filter on this list.
                mArticleFactoryURBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Angle);
                mArticleFactoryURBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // The claw bolt list has its own factory over the bolt table, separate from the
                // direct connection and splice bolt lists.
                mArticleFactoryURBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // Splice material and splice bolt factories follow the same pattern as their claw
                // and direct connection counterparts: steel-only materials, and bolts with a null
                // argument.
                mArticleFactoryURBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryURBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            #endregion
            #region Public Methods

            /// <summary>
            /// Reports whether any property id in the fixed list is active on the connection, which
            /// lets the zone as a whole be shown or hidden.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The ids run without gaps from 151 to 221 inclusive, 71 entries in all. A
                // property of this zone with an id outside this list has no effect on the result
                // unless the array is extended.
                int[] pids = new int[] { 151, 152, 153, 154, 155, 156, 157, 158, 159, 160,
                161, 162, 163, 164, 165, 166, 167, 168, 169, 170,
                171, 172, 173, 174, 175, 176, 177, 178, 179, 180,
                181, 182, 183, 184, 185, 186, 187, 188, 189, 190,
                191, 192, 193, 194, 195, 196, 197, 198, 199, 200,
                201, 202, 203, 204, 205, 206, 207, 208, 209, 210,
                211, 212, 213, 214, 215, 216, 217, 218, 219, 220,
                221};

                // The loop returns true on the first active id, so later ids are not queried once
                // a match is found.
                foreach (int pid in pids)
                    if (mConnection.IsActive(pid))
                        return true;

                // Reached only when IsActive returned false for all 71 ids.
                return false;
            }

            /// <summary>
            /// The attribute links this list to the bolt property with the same PID, so the editor
            /// fills that property's dropdown from here. The number of criteria selects the
            /// CreateCollection overload.
            /// </summary>
            [PropertyArticleItemsValues(URBrace_DC_Bolts_bolt_PID, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // A null Criteria is treated like an empty array, so the factory is called with no
                // arguments instead of throwing.
                switch (Criteria == null ? 0 : Criteria.Length)
                {
                    case 0:
                        return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
                    case 1:
                        return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                    // Any length of two or more lands here, and only the first two criteria are
                    // passed. A three-element array drops its third entry.
                    default:
                        return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Feeds the tie rod plate material dropdown, so only the steel materials kept by the
            /// constructor's predicate appear here.
            /// </summary>
            [PropertyArticleItemsValues(URBrace_DC_TieRod_PlateMaterial_PID, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                switch (Criteria == null ? 0 : Criteria.Length)
                {
                    case 0:
                        return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection();
                    case 1:
                        return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Tie rod weld choices come from the weld table through their own factory. Criteria
            /// are dispatched the same way as for bolts.
            /// </summary>
            [PropertyArticleItemsValues(URBrace_DC_TieRod_Weld_PID, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                switch (Criteria == null ? 0 : Criteria.Length)
                {
                    case 0:
                        return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection();
                    case 1:
                        return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Shares its label resource with the tie rod weld list but reads from
            /// mArticleFactoryURBrace_DC_Weld, so each of the two dropdowns is built by its own
            /// factory.
            /// </summary>
            [PropertyArticleItemsValues(URBrace_DC_Weld_PID, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
            {
                switch (Criteria == null ? 0 : Criteria.Length)
                {
                    case 0:
                        return mArticleFactoryURBrace_DC_Weld.CreateCollection();
                    case 1:
                        return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// End tee connector material list, limited to steel by its factory; null or empty
            /// criteria produce the unfiltered call.
            /// </summary>
            [PropertyArticleItemsValues(URBrace_DC_EndTeeConnectorMaterial_PID, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                switch (Criteria == null ? 0 : Criteria.Length)
                {
                    case 0:
                        return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                    case 1:
                        return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Only tee-shaped sections reach this dropdown, because its factory's predicate tests
            /// Shape against SectionShapes.Tee.
            /// </summary>
            [PropertyArticleItemsValues(URBrace_DC_EndTeeSection_PID, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                switch (Criteria == null ? 0 : Criteria.Length)
                {
                    case 0:
                        return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();
                    case 1:
                        return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// End plate material dropdown. It uses its own steel-filtered factory, even though its
            /// predicate matches the other material factories.
            /// </summary>
            [PropertyArticleItemsValues(URBrace_DC_EndPlateMaterial_PID, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                switch (Criteria == null ? 0 : Criteria.Length)
                {
                    case 0:
                        return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
                    case 1:
                        return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Cover plate material choices, dispatched on criteria count like the other lists: 0,
            /// 1, or the first 2 entries.
            /// </summary>
            [PropertyArticleItemsValues(URBrace_DC_CoverPlatesMaterial_PID, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                switch (Criteria == null ? 0 : Criteria.Length)
                {
                    case 0:
                        return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection();
                    case 1:
                        return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// End weld list, built from the weld table through a separate factory instance.
            /// </summary>
            [PropertyArticleItemsValues(URBrace_DC_EndWeld_PID, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                switch (Criteria == null ? 0 : Criteria.Length)
                {
                    case 0:
                        return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
                    case 1:
                        return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Claw angle dropdown. Its entries are sections whose shape passed the constructor's
            /// Angle test.
            /// </summary>
            [PropertyArticleItemsValues(URBrace_Claw_Angle_PID, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                switch (Criteria == null ? 0 : Criteria.Length)
                {
                    case 0:
                        return mArticleFactoryURBrace_Claw_Angle.CreateCollection();
                    case 1:
                        return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Claw material dropdown. Like every material list here, it is limited to steel.
            /// </summary>
            [PropertyArticleItemsValues(URBrace_Claw_Material_PID, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                switch (Criteria == null ? 0 : Criteria.Length)
                {
                    case 0:
                        return mArticleFactoryURBrace_Claw_Material.CreateCollection();
                    case 1:
                        return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Claw bolt dropdown. It shares its label resource with the direct connection and
            /// splice bolt lists but has its own factory.
            /// </summary>
            [PropertyArticleItemsValues(URBrace_Claw_Bolts_bolt_PID, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                switch (Criteria == null ? 0 : Criteria.Length)
                {
                    case 0:
                        return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection();
                    case 1:
                        return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Splice material dropdown, steel only.
            /// </summary>
            [PropertyArticleItemsValues(URBrace_Splice_Material_PID, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                switch (Criteria == null ? 0 : Criteria.Length)
                {
                    case 0:
                        return mArticleFactoryURBrace_Splice_Material.CreateCollection();
                    case 1:
                        return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Splice bolt dropdown, the last of the article lists bound to properties of this
            /// zone.
            /// </summary>
            [PropertyArticleItemsValues(URBrace_Splice_Bolts_bolt_PID, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] URBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                switch (Criteria == null ? 0 : Criteria.Length)
                {
                    case 0:
                        return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection();
                    case 1:
                        return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                    default:
                        return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            #endregion

            #region Group URBrace

            #region URBrace_s
            /// <summary>
            /// Shown first (OrderIndex 0) and the only property in this group marked IsLeading =
            /// true. The getter returns the connection's value directly, with no local copy.
            /// </summary>
            [Property(URBrace_s_PID, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 0, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("1.0 in")]
            public Quantity URBrace_s
            {
                get { return mConnection.URBrace_s; }
                set
                {
                    // The early return skips both the write and the change notification, so
                    // assigning the current value causes no editor refresh.
                    if (mConnection.URBrace_s == value)
                        return;

                    mConnection.URBrace_s = value;
                    // NotifyPropertiesChanged is called with no property name after every real
                    // change, here and in every setter below.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is decided by the connection's IsActive on this PID each time it is read,
            /// so it tracks changes made through other properties.
            /// </summary>
            [PropertyVisible(URBrace_s_PID)]
            public bool IsVisibleURBrace_s
            {
                get { return mConnection.IsActive(URBrace_s_PID); }
            }
            #endregion

            #region URBraceDirectlyBoltedEndPlateBraceSetback
            /// <summary>
            /// Placed second by OrderIndex 1, with the same read-through getter and skip-if-equal
            /// setter as URBrace_s.
            /// </summary>
            [Property(URBraceDirectlyBoltedEndPlateBraceSetback_PID, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 1, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.URBraceDirectlyBoltedEndPlateBraceSetback; }
                set
                {
                    if (mConnection.URBraceDirectlyBoltedEndPlateBraceSetback == value)
                        return;

                    mConnection.URBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(URBraceDirectlyBoltedEndPlateBraceSetback_PID)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.IsActive(URBraceDirectlyBoltedEndPlateBraceSetback_PID); }
            }
            #endregion

            #region URBrace_WithAngles
            /// <summary>
            /// URBrace_WithAngles and URBrace_WithPlates share Html = "CnxType" but write separate
            /// connection properties. This setter does not change the other flag itself.
            /// </summary>
            [Property(URBrace_WithAngles_PID, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 2, Html = "CnxType", IsLeading = false)]
            public bool URBrace_WithAngles
            {
                get { return mConnection.URBrace_WithAngles ; }
                set
                {
                    if (mConnection.URBrace_WithAngles == value)
                        return;

                    mConnection.URBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(URBrace_WithAngles_PID)]
            public bool IsVisibleURBrace_WithAngles
            {
                get { return mConnection.IsActive(URBrace_WithAngles_PID); }
            }
            #endregion

            #region URBrace_WithPlates
            /// <summary>
            /// Any link between this flag and URBrace_WithAngles has to come from the connection,
            /// since this setter writes only URBrace_WithPlates.
            /// </summary>
            [Property(URBrace_WithPlates_PID, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 3, Html = "CnxType", IsLeading = false)]
            public bool URBrace_WithPlates
            {
                get { return mConnection.URBrace_WithPlates; }
                set
                {
                    if (mConnection.URBrace_WithPlates == value)
                        return;

                    mConnection.URBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(URBrace_WithPlates_PID)]
            public bool IsVisibleURBrace_WithPlates
            {
                get { return mConnection.IsActive(URBrace_WithPlates_PID); }
            }
            #endregion

            #region URBrace_DC_Welded
            /// <summary>
            /// Shows the ConnectionTypes enum as an int for the dropdown. For example, choosing the
            /// Welded entry passes (int)ConnectionTypes.Welded, which the setter casts back to
            /// ConnectionTypes.Welded.
            /// </summary>
            [Property(URBrace_DC_Welded_PID, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 4, Html = "boltedWeldedDC", IsLeading = false)]
            public int URBrace_DC_Welded
            {
                get { return Convert.ToInt32(mConnection.URBrace_DC_Welded); }
                set
                {
                    // The comparison uses the enum's underlying int, so it matches the keys
                    // supplied by URBrace_DC_WeldedList.
                    if ((int)mConnection.URBrace_DC_Welded  == value)
                        return;

                    // The cast does not check the value, so an int with no named ConnectionTypes
                    // member would still be stored.
                    mConnection.URBrace_DC_Welded = (ConnectionTypes) value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gives the two allowed choices, Bolted and Welded, keyed by their enum ints so a
            /// chosen key round-trips through URBrace_DC_Welded.
            /// </summary>
            [PropertyValues(URBrace_DC_Welded_PID)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList
            {
                get
                {
                    // A new array is built on every get, with display text taken from AISCStrings
                    // resources.
                    return new[] {
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E),
			            new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F)};
                }
            }

            [PropertyVisible(URBrace_DC_Welded_PID)]
            public bool IsVisibleURBrace_DC_Welded
            {
                get { return mConnection.IsActive(URBrace_DC_Welded_PID); }
            }
            #endregion

            #region URBrace_DC_Bolts_bolt
            /// <summary>
            /// The selected bolt is held as a string, and its dropdown entries come from
            /// URBrace_DC_Bolts_boltArticleContent through the shared PID.
            /// </summary>
            [Property(URBrace_DC_Bolts_bolt_PID, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 5, Html = "Bolt", IsLeading = false)]
            public string URBrace_DC_Bolts_bolt
            {
                get { return mConnection.URBrace_DC_Bolts_bolt; }
                set
                {
                    // Uses string equality, so setting the same bolt again causes no notification.
                    if (mConnection.URBrace_DC_Bolts_bolt == value)
                        return;

                    mConnection.URBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(URBrace_DC_Bolts_bolt_PID)]
            public bool IsVisibleURBrace_DC_Bolts_bolt
            {
                get { return mConnection.IsActive(URBrace_DC_Bolts_bolt_PID); }
            }
            #endregion

            #region URBrace_DC_Bolts_bolt_HT
            /// <summary>
            /// Shows HoleTypes as an int. The getter converts with Convert.ToInt32 and the setter
            /// casts the int back to HoleTypes.
            /// </summary>
            [Property(URBrace_DC_Bolts_bolt_HT_PID, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URBrace_DC_Bolts_bolt_HT == value)
                        return;

                    mConnection.URBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(URBrace_DC_Bolts_bolt_HT_PID)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Offers four hole types in order: Standard, Oversize, ShortSlot, LongSlot.
                    // The keys are the enum ints that the setter casts back.
                    return new[] {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
			            new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize   , AISCStrings.DROPDOWN_JOA_0000009D),
			            new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot   , AISCStrings.DROPDOWN_JOA_0000009E),
			            new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot   , AISCStrings.DROPDOWN_JOA_0000009F)};
                }
            }

            [PropertyVisible(URBrace_DC_Bolts_bolt_HT_PID)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(URBrace_DC_Bolts_bolt_HT_PID); }
            }
            #endregion


            #region URBrace_DC_Bolts_bolt_VertSlot
            /// <summary>
            /// Shows the SlotDirection enum as an int, following the same convert and cast pattern
            /// as the hole type property.
            /// </summary>
            [Property(URBrace_DC_Bolts_bolt_VertSlot_PID, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBrace_DC_Bolts_bolt_VertSlot == value)
                        return;

                    mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(URBrace_DC_Bolts_bolt_VertSlot_PID)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Two entries: ParallelToForce, then PerpendicularToForce, each keyed by its
                    // enum int.
                    return new[] {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.ParallelToForce  , AISCStrings.DROPDOWN_JOA_00000083),
			            new DisplayedKeyValuePair<int>((int)SlotDirection.PerpendicularToForce    , AISCStrings.DROPDOWN_JOA_00000082)};
                }
            }

            /// <summary>
            /// Shown or hidden by the connection's IsActive on this PID, independently of the hole
            /// type setting as far as this property is concerned.
            /// </summary>
            [PropertyVisible(URBrace_DC_Bolts_bolt_VertSlot_PID)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(URBrace_DC_Bolts_bolt_VertSlot_PID); }
            }
            #endregion


            #endregion
        }

        #endregion
    }
}
