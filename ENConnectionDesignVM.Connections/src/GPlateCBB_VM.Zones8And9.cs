/*
 * Exposes the left and right brace settings of an IGPlateCBB connection to a property editor as
 * two zone view models, one per side. Each property reads straight through to the connection, and
 * its setter writes back only on change and then calls NotifyPropertiesChanged. Attributes give
 * each property a numeric id, a label key, an OrderIndex and a help key, and a visibility property
 * asks the connection whether that same id is active. Section and material list methods build
 * their choices from the connection database through filtered article factories. The left zone
 * uses ids 80 to 91 and the right zone uses ids 92 to 103, so each right id is the matching left
 * id plus 12.
 */
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Nested types

        private partial class GPlateCBB_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// Stores the connection and database first, because the factory calls below read
            /// mDatabase.Sections and mDatabase.Materials as arguments while the constructor runs.
            /// If the stores came later, those reads would use an unset database.
            /// </summary>
            public GPlateCBB_VM_Zone8(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The filter looks up each candidate item in mDatabase.Sections when the factory
                // evaluates it, and admits only sections whose Shape is Angle, Channel, Pipe,
                // Rectangular or IBeam.
                this.mArticleFactoryLLBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Channel || mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam);
                // Only materials whose MaterialType is Steel pass this filter, so the material
                // list never offers other material types for the brace.
                this.mArticleFactoryLLBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            /// <summary>
            /// Reports whether the zone has anything to show by asking the connection about every
            /// data id this zone binds.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These twelve ids are exactly the Property ids declared in this zone, 80 through
                // 91 in steps of one. If a property is added or renumbered, this list must change
                // with it.
                foreach (int lID in new int[] { 80, 81, 82, 83, 84, 85, 86, 87, 88, 89, 90, 91})
                {
                    // Returns at the first active id, so later ids are not queried once one is
                    // found.
                    if (mConnection.IsActive(lID)) return true;
                }
                // Reached only when none of the twelve ids is active.
                return false;
            }

            /// <summary>
            /// The id 80 matches the Property id of LLBrace_Section, which pairs this list source
            /// with that property. The label key is the same one used by the material list's own
            /// kind of attribute pair below.
            /// </summary>
            [PropertyArticleItemsValues(80, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] LLBrace_SectionArticleContent(string[] Criteria)
            {
                // A null criteria array calls the factory with no arguments, so only the shape
                // filter from the constructor limits the result.
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Section.CreateCollection();
                // With a single element, only Criteria[0] is passed on to the factory.
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0]);
                // With two or more elements, Criteria[0] and Criteria[1] are passed on and any
                // further elements are ignored. For example, an array of three strings uses only
                // its first two.
                return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same criteria handling as the section list, but tied to id 81 and the steel-only
            /// material factory.
            /// </summary>
            [PropertyArticleItemsValues(81, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LLBrace_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            #region Brace, Left

            /// <summary>
            /// Id 80 links this property to its visibility property and its list source, and
            /// OrderIndex 0 places it first. The first six properties, OrderIndex 0 to 5, are
            /// marked IsLeading true.
            /// </summary>
            [Property(80, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 0, Html = "SectionEN", IsLeading = true)]
            public String LLBrace_Section
            {
                get
                {
                    return mConnection.LLBrace_Section;
                }
                set
                {
                    // When the stored value already equals the incoming one, the setter returns
                    // without writing or notifying, so re-selecting the same section does not
                    // trigger a refresh.
                    if (mConnection.LLBrace_Section == value) return;
                    mConnection.LLBrace_Section = value;
                    // Notification comes after the write, so anything reacting to it reads the new
                    // value from the connection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not stored here; it is read live from the connection's active flag for
            /// id 80 on every get.
            /// </summary>
            [PropertyVisible(80)]
            public bool IsVisibleLLBrace_Section
            {
                get
                {
                    return mConnection.IsActive(80);
                }
            }

            /// <summary>
            /// The material string is kept on the connection exactly as chosen; this view model
            /// does no checking against the steel filter when a value is set directly.
            /// </summary>
            [Property(81, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
            public String LLBrace_Material
            {
                get
                {
                    return mConnection.LLBrace_Material;
                }
                set
                {
                    if (mConnection.LLBrace_Material == value) return;
                    mConnection.LLBrace_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(81)]
            public bool IsVisibleLLBrace_Material
            {
                get
                {
                    return mConnection.IsActive(81);
                }
            }

            /// <summary>
            /// Unlike the length and force properties, the slope angle is a plain double with no
            /// QuantitySpecifications attribute. The guard compares doubles exactly, so any
            /// difference, however small, counts as a change and notifies.
            /// </summary>
            [Property(82, "LABEL_SCR_0000019C", typeof(ENStrings), OrderIndex = 2, Html = "SlopeAngle", IsLeading = true)]
            public double LLBrace_SlopeAngle
            {
                get
                {
                    return mConnection.LLBrace_SlopeAngle;
                }
                set
                {
                    if (mConnection.LLBrace_SlopeAngle == value) return;
                    mConnection.LLBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(82)]
            public bool IsVisibleLLBrace_SlopeAngle
            {
                get
                {
                    return mConnection.IsActive(82);
                }
            }

            /// <summary>
            /// A boolean flag stored on the connection; the same write-if-changed-then-notify
            /// pattern applies as for the other setters.
            /// </summary>
            [Property(83, "LABEL_SCR_0000019D", typeof(ENStrings), OrderIndex = 3, Html = "BraceOrientEN", IsLeading = true)]
            public bool LLBrace_OSL
            {
                get
                {
                    return mConnection.LLBrace_OSL;
                }
                set
                {
                    if (mConnection.LLBrace_OSL == value) return;
                    mConnection.LLBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Like every visibility getter here, this reads IsActive with the same id as the
            /// property it pairs with, here 83.
            /// </summary>
            [PropertyVisible(83)]
            public bool IsVisibleLLBrace_OSL
            {
                get
                {
                    return mConnection.IsActive(83);
                }
            }

            [Property(84, "LABEL_SCR_0000019E", typeof(ENStrings), OrderIndex = 4, Html = "BraceLSOGEN", IsLeading = true)]
            public bool LLBrace_LSOG
            {
                get
                {
                    return mConnection.LLBrace_LSOG;
                }
                set
                {
                    if (mConnection.LLBrace_LSOG == value) return;
                    mConnection.LLBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(84)]
            public bool IsVisibleLLBrace_LSOG
            {
                get
                {
                    return mConnection.IsActive(84);
                }
            }

            /// <summary>
            /// This is the only property in the zone whose Property attribute carries no Html key.
            /// </summary>
            [Property(85, "LABEL_SCR_0000019F", typeof(ENStrings), OrderIndex = 5, IsLeading = true)]
            public bool LLBrace_Invert
            {
                get
                {
                    return mConnection.LLBrace_Invert;
                }
                set
                {
                    if (mConnection.LLBrace_Invert == value) return;
                    mConnection.LLBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(85)]
            public bool IsVisibleLLBrace_Invert
            {
                get
                {
                    return mConnection.IsActive(85);
                }
            }

            /// <summary>
            /// From OrderIndex 6 onward the properties are marked IsLeading false. This force and
            /// the following lengths are Quantity values, each carrying a QuantitySpecifications
            /// string.
            /// </summary>
            [Property(86, "LABEL_SCR_000001A0", typeof(ENStrings), OrderIndex = 6, Html = "VerForceEN", IsLeading = false)]
            [QuantitySpecifications("0 kn")]
            public Quantity LLBrace_dV
            {
                get
                {
                    return mConnection.LLBrace_dV;
                }
                set
                {
                    // The guard relies on the == comparison between two Quantity values to decide
                    // whether anything changed.
                    if (mConnection.LLBrace_dV == value) return;
                    mConnection.LLBrace_dV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(86)]
            public bool IsVisibleLLBrace_dV
            {
                get
                {
                    return mConnection.IsActive(86);
                }
            }

            /// <summary>
            /// LLBrace_WP_x and LLBrace_WP_y share the Html key BraceDisplEN and the specification
            /// string "0 mm", and differ only in id and order.
            /// </summary>
            [Property(87, "LABEL_SCR_000001A1", typeof(ENStrings), OrderIndex = 7, Html = "BraceDisplEN", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity LLBrace_WP_x
            {
                get
                {
                    return mConnection.LLBrace_WP_x;
                }
                set
                {
                    if (mConnection.LLBrace_WP_x == value) return;
                    mConnection.LLBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(87)]
            public bool IsVisibleLLBrace_WP_x
            {
                get
                {
                    return mConnection.IsActive(87);
                }
            }

            /// <summary>
            /// Id 88 with OrderIndex 8 keeps the pattern that, in this zone, OrderIndex equals id
            /// minus 80.
            /// </summary>
            [Property(88, "LABEL_SCR_000001A2", typeof(ENStrings), OrderIndex = 8, Html = "BraceDisplEN", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity LLBrace_WP_y
            {
                get
                {
                    return mConnection.LLBrace_WP_y;
                }
                set
                {
                    if (mConnection.LLBrace_WP_y == value) return;
                    mConnection.LLBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(88)]
            public bool IsVisibleLLBrace_WP_y
            {
                get
                {
                    return mConnection.IsActive(88);
                }
            }

            /// <summary>
            /// The three gusset-plate lengths share the Html key GussetLEN. This one carries "25
            /// mm" while the next two carry "50 mm".
            /// </summary>
            [Property(89, "LABEL_SCR_000001A3", typeof(ENStrings), OrderIndex = 9, Html = "GussetLEN", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity LLBrace_GussetPlate_Le
            {
                get
                {
                    return mConnection.LLBrace_GussetPlate_Le;
                }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_Le == value) return;
                    mConnection.LLBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(89)]
            public bool IsVisibleLLBrace_GussetPlate_Le
            {
                get
                {
                    return mConnection.IsActive(89);
                }
            }

            /// <summary>
            /// Id 90, OrderIndex 10: the second of the three gusset lengths.
            /// </summary>
            [Property(90, "LABEL_SCR_000001A4", typeof(ENStrings), OrderIndex = 10, Html = "GussetLEN", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LLBrace_GussetPlate_LeS
            {
                get
                {
                    return mConnection.LLBrace_GussetPlate_LeS;
                }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_LeS == value) return;
                    mConnection.LLBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(90)]
            public bool IsVisibleLLBrace_GussetPlate_LeS
            {
                get
                {
                    return mConnection.IsActive(90);
                }
            }

            /// <summary>
            /// Id 91 is the last id in this zone and the upper end of the list checked by
            /// IsAnyDataActive.
            /// </summary>
            [Property(91, "LABEL_SCR_000001A5", typeof(ENStrings), OrderIndex = 11, Html = "GussetLEN", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LLBrace_GussetPlate_LeI
            {
                get
                {
                    return mConnection.LLBrace_GussetPlate_LeI;
                }
                set
                {
                    if (mConnection.LLBrace_GussetPlate_LeI == value) return;
                    mConnection.LLBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The last visibility getter in this zone reads id 91, the same id as the property
            /// above it.
            /// </summary>
            [PropertyVisible(91)]
            public bool IsVisibleLLBrace_GussetPlate_LeI
            {
                get
                {
                    return mConnection.IsActive(91);
                }
            }
            #endregion
        }

        [PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 6)]
        [PropertyGroup("LABEL_SCR_000001C0", typeof(ENStrings), 7, 11)]
        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// Both references are readonly and are set only in the constructor, so the zone stays
            /// bound to one connection and one database for its whole life.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Built once in the constructor and reused by every list request; each factory holds
            /// the filter that decides which database items may be offered.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Section;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Material;

            /// <summary>
            /// Mirrors the left zone's constructor: the stores must come before the factory calls,
            /// because those calls read mDatabase's collections immediately.
            /// </summary>
            public GPlateCBB_VM_Zone9(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Same section filter as the left brace: Angle, Channel, Pipe, Rectangular or
                // IBeam shapes, looked up per item in mDatabase.Sections.
                this.mArticleFactoryLRBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Channel || mDatabase.Sections[Item].Shape == SectionShapes.Pipe || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam);
                this.mArticleFactoryLRBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }

            public override bool IsAnyDataActive()
            {
                // Ids 92 through 103 are the left zone's ids shifted by 12. For example, id 99
                // here matches id 87 on the left (87 + 12 = 99), and both are the WP_x offset.
                foreach (int lID in new int[] { 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103})
                {
                    if (mConnection.IsActive(lID)) return true;
                }
                return false;
            }

            /// <summary>
            /// Id 92 pairs this list with LRBrace_Section, the right-side counterpart of id 80.
            /// </summary>
            [PropertyArticleItemsValues(92, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] LRBrace_SectionArticleContent(string[] Criteria)
            {
                // A null array calls the factory with no criteria. One element passes only the
                // first, and two or more pass the first two.
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Section.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValues(93, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LRBrace_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            #region Brace, Right

            /// <summary>
            /// OrderIndex restarts at 0 for this zone, so ordering is local to each zone even
            /// though the ids continue from the left zone.
            /// </summary>
            [Property(92, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 0, Html = "SectionEN", IsLeading = true)]
            public String LRBrace_Section
            {
                get
                {
                    return mConnection.LRBrace_Section;
                }
                set
                {
                    // Writes and notifies only when the section string actually differs from the
                    // stored one.
                    if (mConnection.LRBrace_Section == value) return;
                    mConnection.LRBrace_Section = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(92)]
            public bool IsVisibleLRBrace_Section
            {
                get
                {
                    return mConnection.IsActive(92);
                }
            }

            [Property(93, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
            public String LRBrace_Material
            {
                get
                {
                    return mConnection.LRBrace_Material;
                }
                set
                {
                    if (mConnection.LRBrace_Material == value) return;
                    mConnection.LRBrace_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(93)]
            public bool IsVisibleLRBrace_Material
            {
                get
                {
                    return mConnection.IsActive(93);
                }
            }

            /// <summary>
            /// A plain double compared exactly, as on the left side, with no unit specification
            /// attached.
            /// </summary>
            [Property(94, "LABEL_SCR_0000019C", typeof(ENStrings), OrderIndex = 2, Html = "SlopeAngle", IsLeading = true)]
            public double LRBrace_SlopeAngle
            {
                get
                {
                    return mConnection.LRBrace_SlopeAngle;
                }
                set
                {
                    if (mConnection.LRBrace_SlopeAngle == value) return;
                    mConnection.LRBrace_SlopeAngle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(94)]
            public bool IsVisibleLRBrace_SlopeAngle
            {
                get
                {
                    return mConnection.IsActive(94);
                }
            }

            [Property(95, "LABEL_SCR_0000019D", typeof(ENStrings), OrderIndex = 3, Html = "BraceOrientEN", IsLeading = true)]
            public bool LRBrace_OSL
            {
                get
                {
                    return mConnection.LRBrace_OSL;
                }
                set
                {
                    if (mConnection.LRBrace_OSL == value) return;
                    mConnection.LRBrace_OSL = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(95)]
            public bool IsVisibleLRBrace_OSL
            {
                get
                {
                    return mConnection.IsActive(95);
                }
            }

            [Property(96, "LABEL_SCR_0000019E", typeof(ENStrings), OrderIndex = 4, Html = "BraceLSOGEN", IsLeading = true)]
            public bool LRBrace_LSOG
            {
                get
                {
                    return mConnection.LRBrace_LSOG;
                }
                set
                {
                    if (mConnection.LRBrace_LSOG == value) return;
                    mConnection.LRBrace_LSOG = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(96)]
            public bool IsVisibleLRBrace_LSOG
            {
                get
                {
                    return mConnection.IsActive(96);
                }
            }

            /// <summary>
            /// As on the left, the invert flag's Property attribute has no Html key.
            /// </summary>
            [Property(97, "LABEL_SCR_0000019F", typeof(ENStrings), OrderIndex = 5, IsLeading = true)]
            public bool LRBrace_Invert
            {
                get
                {
                    return mConnection.LRBrace_Invert;
                }
                set
                {
                    if (mConnection.LRBrace_Invert == value) return;
                    mConnection.LRBrace_Invert = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(97)]
            public bool IsVisibleLRBrace_Invert
            {
                get
                {
                    return mConnection.IsActive(97);
                }
            }

            /// <summary>
            /// Id 98 corresponds to left id 86. Quantity properties from here on are IsLeading
            /// false and carry specification strings in kn or mm.
            /// </summary>
            [Property(98, "LABEL_SCR_000001A0", typeof(ENStrings), OrderIndex = 6, Html = "VerForceEN", IsLeading = false)]
            [QuantitySpecifications("0 kn")]
            public Quantity LRBrace_dV
            {
                get
                {
                    return mConnection.LRBrace_dV;
                }
                set
                {
                    if (mConnection.LRBrace_dV == value) return;
                    mConnection.LRBrace_dV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(98)]
            public bool IsVisibleLRBrace_dV
            {
                get
                {
                    return mConnection.IsActive(98);
                }
            }

            [Property(99, "LABEL_SCR_000001A1", typeof(ENStrings), OrderIndex = 7, Html = "BraceDisplEN", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity LRBrace_WP_x
            {
                get
                {
                    return mConnection.LRBrace_WP_x;
                }
                set
                {
                    if (mConnection.LRBrace_WP_x == value) return;
                    mConnection.LRBrace_WP_x = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(99)]
            public bool IsVisibleLRBrace_WP_x
            {
                get
                {
                    return mConnection.IsActive(99);
                }
            }

            /// <summary>
            /// Id 100, OrderIndex 8: in this zone, OrderIndex equals id minus 92.
            /// </summary>
            [Property(100, "LABEL_SCR_000001A2", typeof(ENStrings), OrderIndex = 8, Html = "BraceDisplEN", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Quantity LRBrace_WP_y
            {
                get
                {
                    return mConnection.LRBrace_WP_y;
                }
                set
                {
                    if (mConnection.LRBrace_WP_y == value) return;
                    mConnection.LRBrace_WP_y = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(100)]
            public bool IsVisibleLRBrace_WP_y
            {
                get
                {
                    return mConnection.IsActive(100);
                }
            }

            /// <summary>
            /// The gusset lengths repeat the left zone's "25 mm" and "50 mm" specification strings
            /// and share the GussetLEN key.
            /// </summary>
            [Property(101, "LABEL_SCR_000001A3", typeof(ENStrings), OrderIndex = 9, Html = "GussetLEN", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity LRBrace_GussetPlate_Le
            {
                get
                {
                    return mConnection.LRBrace_GussetPlate_Le;
                }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_Le == value) return;
                    mConnection.LRBrace_GussetPlate_Le = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(101)]
            public bool IsVisibleLRBrace_GussetPlate_Le
            {
                get
                {
                    return mConnection.IsActive(101);
                }
            }

            [Property(102, "LABEL_SCR_000001A4", typeof(ENStrings), OrderIndex = 10, Html = "GussetLEN", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LRBrace_GussetPlate_LeS
            {
                get
                {
                    return mConnection.LRBrace_GussetPlate_LeS;
                }
                set
                {
                    if (mConnection.LRBrace_GussetPlate_LeS == value) return;
                    mConnection.LRBrace_GussetPlate_LeS = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(102)]
            public bool IsVisibleLRBrace_GussetPlate_LeS
            {
                get
                {
                    return mConnection.IsActive(102);
                }
            }

            /// <summary>
            /// Id 103 closes the range that IsAnyDataActive scans for this zone.
            /// </summary>
            [Property(103, "LABEL_SCR_000001A5", typeof(ENStrings), OrderIndex = 11, Html = "GussetLEN", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LRBrace_GussetPlate_LeI
            {
                get
                {
                    return mConnection.LRBrace_GussetPlate_LeI;
                }
                set
                {
                    // The final setter follows the same order as the others: compare, write to the
                    // connection, then notify.
                    if (mConnection.LRBrace_GussetPlate_LeI == value) return;
                    mConnection.LRBrace_GussetPlate_LeI = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion
        }
        #endregion
    }
}
