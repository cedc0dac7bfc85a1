/*
 * Exposes the brace reinforcement and setback inputs of a gusset-plate connection to a property
 * editor. Each property reads from and writes to the connection object mConnection, and raises a
 * change notification only when the new value differs from the stored one. Each property is paired
 * with a visibility flag that carries the same numeric id and asks mConnection.IsActive for the
 * answer. The second zone also builds one article collection factory per catalogue picker over the
 * connection database, once in its constructor, and its content methods pass the editor's criteria
 * on to those factories. IsAnyDataActive reports whether any of that zone's ids is currently
 * active.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// The id 444 links this property to the flag marked PropertyVisible(444) below, so
            /// changing one id means changing the other.
            /// </summary>
            [Property(444, "LABEL_SCR_00000167", typeof(AISCStrings), OrderIndex = 5, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity ULBrace_ReinforcementThickness
            {
                // No value is cached in the view model, so every read reflects the connection's
                // current state.
                get { return mConnection.ULBrace_ReinforcementThickness; }
                set
                {
                    // Returning early means that assigning a value equal to the stored one raises
                    // no notification and causes no refresh.
                    if (mConnection.ULBrace_ReinforcementThickness == value) return;
                    mConnection.ULBrace_ReinforcementThickness = value;
                    // The notification comes after the write, so listeners that re-read any
                    // property see the updated connection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is computed on each read from the connection's active state for id 444,
            /// so it changes as soon as the connection's state does.
            /// </summary>
            [PropertyVisible(444)]
            public bool IsVisibleULBrace_ReinforcementThickness
            {
                get { return mConnection.IsActive(444); }
            }

            /// <summary>
            /// This property and its flag share id 445, and they follow the same read-through,
            /// notify-on-change pattern as the thickness.
            /// </summary>
            [Property(445, "LABEL_SCR_00000168", typeof(AISCStrings), OrderIndex = 6, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_ReinforcementHeight
            {
                get { return mConnection.ULBrace_ReinforcementHeight; }
                set
                {
                    // An equal value leaves the connection untouched and raises no notification.
                    if (mConnection.ULBrace_ReinforcementHeight == value) return;
                    mConnection.ULBrace_ReinforcementHeight = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This flag is evaluated fresh on every read.
            /// </summary>
            [PropertyVisible(445)]
            public bool IsVisibleULBrace_ReinforcementHeight
            {
                get { return mConnection.IsActive(445); }
            }

            /// <summary>
            /// This property and its flag share id 446, and OrderIndex 7 places it after the height
            /// in the group.
            /// </summary>
            [Property(446, "LABEL_SCR_00000169", typeof(AISCStrings), OrderIndex = 7, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("10 in")]
            public Quantity ULBrace_ReinforcementLength
            {
                get { return mConnection.ULBrace_ReinforcementLength; }
                set
                {
                    // The same early return keeps repeated assignments of an unchanged length
                    // silent.
                    if (mConnection.ULBrace_ReinforcementLength == value) return;
                    mConnection.ULBrace_ReinforcementLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This flag is recomputed from the connection each time it is read.
            /// </summary>
            [PropertyVisible(446)]
            public bool IsVisibleULBrace_ReinforcementLength
            {
                get { return mConnection.IsActive(446); }
            }

            /// <summary>
            /// This is a plain string with no quantity specification, and its value is passed
            /// through to the connection as it is.
            /// </summary>
            [Property(447, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 8, Html = "BraceReinforcementData", IsLeading = false)]
            public string ULBrace_ReinforcementWeld
            {
                get { return mConnection.ULBrace_ReinforcementWeld; }
                set
                {
                    // String equality here compares contents, so an identical weld text raises no
                    // notification.
                    if (mConnection.ULBrace_ReinforcementWeld == value) return;
                    mConnection.ULBrace_ReinforcementWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The flag for id 447 is read straight from the connection.
            /// </summary>
            [PropertyVisible(447)]
            public bool IsVisibleULBrace_ReinforcementWeld
            {
                get { return mConnection.IsActive(447); }
            }

            /// <summary>
            /// This is an integer value that follows the weld text in order, and its property and
            /// flag share id 448.
            /// </summary>
            [Property(448, "LABEL_SCR_00000154", typeof(AISCStrings), OrderIndex = 9, Html = "BraceReinforcementData", IsLeading = false)]
            public int ULBrace_ReinforcementWeldD
            {
                get { return mConnection.ULBrace_ReinforcementWeldD; }
                set
                {
                    // Integer comparison skips the write and notification when the value is
                    // unchanged.
                    if (mConnection.ULBrace_ReinforcementWeldD == value) return;
                    mConnection.ULBrace_ReinforcementWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The flag for id 448 is read straight from the connection.
            /// </summary>
            [PropertyVisible(448)]
            public bool IsVisibleULBrace_ReinforcementWeldD
            {
                get { return mConnection.IsActive(448); }
            }
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 45)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 46, 57)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 58, 70)]
        private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
        {
            /// <summary>
            /// Both references are set once in the constructor and then read by every property,
            /// flag and factory filter in this zone.
            /// </summary>
            readonly AISCConnectionDesign.Connections.IGPlateCBB mConnection;
            readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Each picker gets its own factory instance, even when two of them share the same
            /// source collection and filter.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_Weld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_EndWeld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Splice_Bolts_bolt;

            /// <summary>
            /// Factories are created eagerly here, so both the connection and the database must be
            /// ready before the zone is constructed.
            /// </summary>
            public GPlateCBB_VM_Zone16(AISCConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // No filter predicate is supplied for this bolt list.
                mArticleFactoryULBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // The predicate takes an item name, looks it up in mDatabase.Materials and keeps
                // it only if its MaterialType is Steel, so non-steel materials do not appear in
                // this picker.
                mArticleFactoryULBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The tie rod weld list and the next weld list are built over the same welds with
                // no predicate, but they are kept as separate factories.
                mArticleFactoryULBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Only tee sections are offered for the end tee.
                mArticleFactoryULBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
                { return mDatabase.Sections[Item].Shape == SectionShapes.Tee ; });
                // This uses the same steel-only predicate as the other material pickers in this
                // zone.
                mArticleFactoryULBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The cover plate material picker is also limited to steel entries.
                mArticleFactoryULBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The end weld list has no predicate, like the other weld factories.
                mArticleFactoryULBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The predicate keeps a section only when its Shape is Angle, so the claw picker
                // lists angle sections.
                mArticleFactoryULBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
                { return (mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Angle); });
                // The claw material, like every material picker here, is limited to steel.
                mArticleFactoryULBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Claw and splice bolts each get their own unfiltered bolt factory.
                mArticleFactoryULBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryULBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            /// <summary>
            /// The method walks a fixed list of ids in order and returns true at the first one the
            /// connection reports as active, and false if none is active. For example, if only 510
            /// is active, it checks 449 through 510 and then returns true.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The array holds the 71 consecutive ids from 449 to 519, which covers the setback
                // id 449 and every article id used below. A property added to this zone with an id
                // outside this list would not count towards the result.
                IEnumerable<int> _visibleProps = new[] { 449, 450, 451, 452, 453, 454, 455, 456, 457, 458, 459, 460, 461, 462, 463, 464, 465, 466, 467, 468, 469, 470, 471, 472, 473, 474, 475, 476, 477, 478, 479, 480, 481, 482, 483, 484, 485, 486, 487, 488, 489, 490, 491, 492, 493, 494, 495, 496, 497, 498, 499, 500, 501, 502, 503, 504, 505, 506, 507, 508, 509, 510, 511, 512, 513, 514, 515, 516, 517, 518, 519 };
                foreach (var item in _visibleProps)
                {
                    if (mConnection.IsActive(item))
                        return true;
                }
                return false;
            }

            /// <summary>
            /// Id 454 ties this list provider to its property. A null Criteria asks the factory for
            /// its whole collection, one element passes a single criterion, and any longer array
            /// passes only the first two, so a three-element array uses Criteria[0] and
            /// Criteria[1].
            /// </summary>
            [PropertyArticleItemsValues(454, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This returns the steel-filtered material list for id 465, with the same branching on
            /// the length of Criteria.
            /// </summary>
            [PropertyArticleItemsValues(465, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This returns the tie rod weld list for id 468, and extra criteria beyond the second
            /// are ignored.
            /// </summary>
            [PropertyArticleItemsValues(468, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This returns the weld list for id 474 from its own factory. It shares a label key
            /// with id 468 but not the factory instance.
            /// </summary>
            [PropertyArticleItemsValues(474, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_DC_Weld.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This returns the steel-only material list for id 479, the end tee connector.
            /// </summary>
            [PropertyArticleItemsValues(479, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The section list for id 480 passes through the tee-only predicate before any
            /// criteria are applied by the factory.
            /// </summary>
            [PropertyArticleItemsValues(480, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This returns the steel-filtered material list for id 484.
            /// </summary>
            [PropertyArticleItemsValues(484, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This returns the steel-filtered material list for id 486, the cover plates.
            /// </summary>
            [PropertyArticleItemsValues(486, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This returns the end weld list for id 489 from an unfiltered weld factory.
            /// </summary>
            [PropertyArticleItemsValues(489, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_DC_EndWeld.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// The section list for id 495 is restricted to angle shapes by its factory's
            /// predicate.
            /// </summary>
            [PropertyArticleItemsValues(495, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_Claw_Angle.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This returns the steel-only material list for id 496, the claw material.
            /// </summary>
            [PropertyArticleItemsValues(496, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_Claw_Material.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This returns the unfiltered bolt list for id 498, built on the claw factory.
            /// </summary>
            [PropertyArticleItemsValues(498, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This returns the steel-filtered material list for id 507, the splice material.
            /// </summary>
            [PropertyArticleItemsValues(507, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// This returns the unfiltered bolt list for id 508, the last picker in this zone.
            /// </summary>
            [PropertyArticleItemsValues(508, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1) return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 449 is the first entry in IsAnyDataActive's list, so whether this setback is
            /// active feeds directly into that result. Unlike the reinforcement properties, it is
            /// marked IsLeading = true and sits at OrderIndex 0.
            /// </summary>
            [Property(449, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 0, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("1.0 in")]
            public Quantity ULBrace_s
            {
                get { return mConnection.ULBrace_s; }
                set
                {
                    // An unchanged setback value returns before the write, so no notification is
                    // raised.
                    if (mConnection.ULBrace_s == value) return;
                    mConnection.ULBrace_s = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The setback's visibility and its part in IsAnyDataActive both depend on the same
            /// IsActive(449) result.
            /// </summary>
            [PropertyVisible(449)]
            public bool IsVisibleULBrace_s
            {
                get { return mConnection.IsActive(449); }
            }
        }
    }
}
