/*
 * Exposes the brace reinforcement and setback inputs of a connection to a property editor, as a
 * zone view model nested in GPlateCVR_VM. Each value property reads and writes straight through to
 * the IGPlateCVR held in mConnection, and its setter raises NotifyPropertiesChanged only when the
 * value actually changes. The matching IsVisible properties ask mConnection.IsActive with the same
 * property ID used in the attribute. The ArticleContent methods build choice lists of welds,
 * bolts, materials and sections, each from its own ArticleCollectionFactory created once in the
 * constructor over a database catalog. IsAnyDataActive reports whether any property ID of the zone
 * is active.
 */
using AISCConnectionDesign.Connections;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        private partial class GPlateCVR_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// Both arguments are required. The connection is the only store of zone values, and
            /// the database supplies every catalog that the choice lists draw from.
            /// </summary>
            public GPlateCVR_VM_Zone8(IGPlateCVR Connection, IConnectionDatabase Database)
            {
                // Every getter, setter and IsVisible property below goes through this field. The
                // view model keeps no values of its own, so it always shows the connection's
                // current state.
                mConnection = Connection;
                // This must be assigned before the factories below are built, because their
                // catalog arguments are read from mDatabase immediately.
                mDatabase = Database;
                // The reinforcement weld list gets a null activity predicate, unlike the material
                // and section lists further down, which filter their items.
                mArticleFactoryURBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The bolt list is built over the whole bolt catalog with no activity predicate.
                // The claw and splice bolt lists are set up the same way.
                mArticleFactoryURBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // The predicate looks up mDatabase.Materials[Item] each time it runs, so a
                // material is judged by its MaterialType when the list is built. Any type other
                // than Steel makes the item inactive.
                mArticleFactoryURBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate((string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
                // The tie rod weld list, the general weld list and the end weld list each get
                // their own factory over the same weld catalog, all without a predicate.
                mArticleFactoryURBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Each material list gets its own factory with its own copy of the steel-only
                // lambda. The end plate, cover plate, claw and splice material factories repeat
                // it, so changing the rule means editing every copy.
                mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate((string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
                // End tee sections are limited to the Tee shape, and every other shape is filtered
                // out of this list.
                mArticleFactoryURBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, new IsActiveArticleItemDelegate((string Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.Tee; }));
                // This is the same steel-only rule, applied to the end plate material list.
                mArticleFactoryURBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate((string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
                // This is the same steel-only rule, applied to the cover plate material list.
                mArticleFactoryURBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate((string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
                mArticleFactoryURBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The claw section list accepts both Angle and Pipe shapes. A section of any other
                // shape, such as a Tee, is reported inactive. The shape is looked up once for each
                // test.
                mArticleFactoryURBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, new IsActiveArticleItemDelegate((string Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Pipe; }));
                // The claw material list keeps to steel, like the other material factories.
                mArticleFactoryURBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate((string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
                mArticleFactoryURBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // The splice material list uses the same steel-only predicate, and the splice bolt
                // factory follows without a filter.
                mArticleFactoryURBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate((string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
                mArticleFactoryURBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            /// <summary>
            /// Checks if any data is active
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The 77 IDs run from 135 to 211 without gaps. They cover IDs 135 to 143 of the
                // value properties here and the IDs of the choice lists. A property added to this
                // zone with an ID outside the range must be added here as well, or it will not
                // count toward the result.
                int[] PropIDs = new int[] { 135, 136, 137, 138, 139, 140, 141, 142, 143, 144,
                    145, 146, 147, 148, 149, 150, 151, 152, 153, 154,
                    155, 156, 157, 158, 159, 160, 161, 162, 163, 164,
                    165, 166, 167, 168, 169, 170, 171, 172, 173, 174,
                    175, 176, 177, 178, 179, 180, 181, 182, 183, 184,
                    185, 186, 187, 188, 189, 190, 191, 192, 193, 194,
                    195, 196, 197, 198, 199, 200, 201, 202, 203, 204,
                    205, 206, 207, 208, 209, 210, 211
                    };
                // The loop returns true at the first active ID. For example, if only 140 is
                // active, IDs 135 to 139 are checked first, then true is returned without checking
                // the rest.
                foreach (int PropID in PropIDs)
                    if (mConnection.IsActive(PropID)) return true;
                // This line is reached only when every one of the 77 IDs reports inactive.
                return false;
            }

            #region Zone 8 Members

            #region URBrace_WithReinforcementArea

            /// <summary>
            /// Gets if the reinforcement is in use
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(135,
                   "LABEL_SCR_00000166", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0,
                   Html = "BraceReinforcement", IsLeading = false)]
            public bool URBrace_WithReinforcementArea
            {
                // The value comes from the connection on each read; nothing is cached here.
                get
                {
                    return mConnection.URBrace_WithReinforcementArea;
                }
                set
                {
                    // Writing back the current value does nothing. For example, setting true while
                    // the connection already holds true neither writes nor notifies, which avoids
                    // a needless editor refresh.
                    if (mConnection.URBrace_WithReinforcementArea == value) return;
                    mConnection.URBrace_WithReinforcementArea = value;
                    // The notification is raised only after the connection holds the new value.
                    // Anything re-read in response, such as the IsVisible getters that query
                    // mConnection.IsActive, then sees the new state.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the visibility for the Reinforement fields
            /// </summary>
            [PropertyVisible(135)]
            public bool IsVisibleURBrace_WithReinforcementArea
            {
                get
                {
                    // Visibility is decided by the connection for ID 135, the same ID as in the
                    // Property attribute. This view model adds no rule of its own.
                    return mConnection.IsActive(135);
                }
            }

            #endregion

            #region URBrace_ReinforcementThickness

            /// <summary>
            /// Gets or sets the brace reinforcement thickness
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(136,
                   "LABEL_SCR_00000167", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1,
                   Html = "BraceReinforcementData", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.25 in")]
            public Quantity URBrace_ReinforcementThickness
            {
                get
                {
                    // The thickness is returned as the Quantity stored on the connection.
                    return mConnection.URBrace_ReinforcementThickness;
                }
                set
                {
                    // The comparison uses Quantity's own == operator. When it reports equal,
                    // nothing is written and no notification follows.
                    if (mConnection.URBrace_ReinforcementThickness == value) return;
                    // The view model applies no range check of its own, so the value is forwarded
                    // exactly as the editor supplies it.
                    mConnection.URBrace_ReinforcementThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the visibility for the Reinforement thickness fields
            /// </summary>
            [PropertyVisible(136)]
            public bool IsVisibleURBrace_ReinforcementThickness
            {
                get
                {
                    // This follows the same pattern: the connection's answer for ID 136 is passed
                    // through unchanged.
                    return mConnection.IsActive(136);
                }
            }

            #endregion

            #region URBrace_ReinforcementHeight

            /// <summary>
            /// Gets or sets the brace reinforcement height
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(137,
                    "LABEL_SCR_00000168", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2,
                   Html = "BraceReinforcementData", IsLeading = false)]
            [General.Core.QuantitySpecifications("3.0 in")]
            public Quantity URBrace_ReinforcementHeight
            {
                get
                {
                    return mConnection.URBrace_ReinforcementHeight;
                }
                set
                {
                    // This is the same guard as for thickness: only a value that Quantity's ==
                    // reports as different reaches the connection.
                    if (mConnection.URBrace_ReinforcementHeight == value) return;
                    mConnection.URBrace_ReinforcementHeight = value;
                    // The plural notification follows the write, as in the other setters of this
                    // zone.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the visibility for the Reinforement height fields
            /// </summary>
            [PropertyVisible(137)]
            public bool IsVisibleURBrace_ReinforcementHeight
            {
                get
                {
                    // Visibility of the height row depends only on ID 137 at the connection.
                    return mConnection.IsActive(137);
                }
            }

            #endregion

            #region URBrace_ReinforcementLength

            /// <summary>
            /// Gets or sets the brace reinforcement length
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(138,
                    "LABEL_SCR_00000169", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3,
                   Html = "BraceReinforcementData", IsLeading = false)]
            [General.Core.QuantitySpecifications("10 in")]
            public Quantity URBrace_ReinforcementLength
            {
                get
                {
                    return mConnection.URBrace_ReinforcementLength;
                }
                set
                {
                    // There is no check here on sign or size, so a zero or negative length is
                    // passed on unchanged.
                    if (mConnection.URBrace_ReinforcementLength == value) return;
                    mConnection.URBrace_ReinforcementLength = value;
                    // The notification is raised only after an actual change, never on an
                    // identical write.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the visibility for the Reinforement length fields
            /// </summary>
            [PropertyVisible(138)]
            public bool IsVisibleURBrace_ReinforcementLength
            {
                get
                {
                    // The length row is shown or hidden from the connection's answer for ID 138.
                    return mConnection.IsActive(138);
                }
            }

            #endregion

            #region URBrace_ReinforcementWeld

            /// <summary>
            /// Gets the brace reinforcement weld
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(139,
                    "LABEL_SCR_00000153", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4,
                    Html = "BraceReinforcementData", IsLeading = false)]
            public string URBrace_ReinforcementWeld
            {
                get
                {
                    // The weld is held as a name string, not as a Weld object. The choices offered
                    // for it come from the method below.
                    return mConnection.URBrace_ReinforcementWeld;
                }
                set
                {
                    // String == is ordinal and case sensitive, so a value that differs only in
                    // letter case counts as a change and notifies. Null equals only null.
                    if (mConnection.URBrace_ReinforcementWeld == value) return;
                    // The name is stored as given. It is not checked here against the names the
                    // weld list returns.
                    mConnection.URBrace_ReinforcementWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the available weld names for brace reinforcement weld
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(139,
                "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_ReinforcementWeldArticleContent(string[] Criteria)
            {
                // The criteria array chooses the factory overload. Null calls CreateCollection
                // with no criteria, an array of one passes its only entry, and two or more pass
                // the first two and ignore the rest. For example, {"a","b","c"} becomes
                // CreateCollection("a","b").
                if (Criteria == null) return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Gets the visibility for the Brace reinforcement weld fields
            /// </summary>
            [PropertyVisible(139)]
            public bool IsVisibleURBrace_ReinforcementWeld
            {
                get
                {
                    // The reinforcement weld row and its choice list share ID 139, and visibility
                    // comes from the connection for that ID.
                    return mConnection.IsActive(139);
                }
            }

            #endregion

            #region URBrace_ReinforcementWeldD

            /// <summary>
            /// Gets or sets the url Brace Reinforcment weld strength percentage
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(140,
                    "LABEL_SCR_00000154", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5,
                    Html = "BraceReinforcementData", IsLeading = false)]
            public int URBrace_ReinforcementWeldD
            {
                get
                {
                    // The value is a plain int read from the connection.
                    return mConnection.URBrace_ReinforcementWeldD;
                }
                set
                {
                    // Int equality decides the short exit. No clamping is done here, so a value
                    // such as 150 or -5 reaches the connection as is.
                    if (mConnection.URBrace_ReinforcementWeldD == value) return;
                    mConnection.URBrace_ReinforcementWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the visibility for the Brace Reinforcment weld strength percentage fields
            /// </summary>
            [PropertyVisible(140)]
            public bool IsVisibleURBrace_ReinforcementWeldD
            {
                get
                {
                    // Visibility of this row rests on ID 140 alone.
                    return mConnection.IsActive(140);
                }
            }

            #endregion

            #region URBrace_s

            /// <summary>
            /// Gets or sets the setback distance from the edge of the cut brace
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(141,
                    "LABEL_SCR_0000016A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6,
                    Html = "BraceSetback", IsLeading = true)]
            [General.Core.QuantitySpecifications("1.0 in")]
            public Quantity URBrace_s
            {
                get
                {
                    // The setback is returned directly from the connection, with no conversion in
                    // this view model.
                    return mConnection.URBrace_s;
                }
                set
                {
                    // This setback and the one below are separate values on the connection.
                    // Writing one never changes the other here.
                    if (mConnection.URBrace_s == value) return;
                    mConnection.URBrace_s = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the visibility for the Brace setback dimension fields
            /// </summary>
            [PropertyVisible(141)]
            public bool IsVisibleURBrace_s
            {
                get
                {
                    // The row's visibility comes from ID 141 at the connection.
                    return mConnection.IsActive(141);
                }
            }

            #endregion

            #region URBraceDirectlyBoltedEndPlateBraceSetback

            /// <summary>
            /// Gets or sets the brace setback distance
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(142,
                    "LABEL_SER_0000002E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7,
                    Html = "BraceSetback", IsLeading = false)]
            [General.Core.QuantitySpecifications("0.75 in")]
            public Quantity URBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    // This value is read from its own connection property, separate from
                    // URBrace_s.
                    return mConnection.URBraceDirectlyBoltedEndPlateBraceSetback;
                }
                set
                {
                    // The same equality guard applies: an equal Quantity causes neither a write
                    // nor a notification.
                    if (mConnection.URBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    mConnection.URBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the visibility for the Brace setback fields
            /// </summary>
            [PropertyVisible(142)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    // Visibility comes from ID 142 at the connection.
                    return mConnection.IsActive(142);
                }
            }

            #endregion

            #region URBrace_WithAngles

            /// <summary>
            /// Gets or sets the flag to incorporate angles at the beam brace
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.Property(143,
                  "LABEL_SCR_0000016B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8,
                  Html = "CnxType", IsLeading = false)]
            public bool URBrace_WithAngles
            {
                get
                {
                    // The flag is stored on the connection and read back from it on each access.
                    return mConnection.URBrace_WithAngles;
                }
                set
                {
                    // When the flag flips, the connection's IsActive answers for other IDs may
                    // change. The notification that follows lets the editor query them again.
                    if (mConnection.URBrace_WithAngles == value) return;
                    mConnection.URBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the visibility with brace angles
            /// </summary>
            [PropertyVisible(143)]
            public bool IsVisibleURBrace_WithAngles
            {
                get
                {
                    // Whether the flag itself is shown comes from ID 143.
                    return mConnection.IsActive(143);
                }
            }

            #endregion

            #region URBrace_DC_Bolts_bolt

            /// <summary>
            /// Gets the available bolt names for URBrace_Bolts_bolt
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(146,
                "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // This fills the choice list tied to ID 146 from the unfiltered bolt factory.
                // Criteria are handled the same way as in the reinforcement weld list.
                if (Criteria == null) return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region URBrace_DC_TieRod_PlateMaterial

            /// <summary>
            /// Gets the available material names for the URBrace_DC_TieRod_PlateMaterial
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(157,
                "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                // This serves ID 157. Only steel materials are active, because of the predicate
                // given to this factory in the constructor.
                if (Criteria == null) return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region URBrace_DC_TieRod_Weld

            /// <summary>
            /// Gets the available weld names for URBrace_DC_TieRod_Weld
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(160,
                "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                // This serves ID 160 from its own weld factory. It dispatches on the criteria
                // count the same way as the other lists.
                if (Criteria == null) return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region URBrace_DC_Weld

            /// <summary>
            /// Gets the available weld names for URBrace_DC_Weld
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(166,
                "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
            {
                // This serves ID 166 from a separate weld factory. Results do not depend on the
                // tie rod or end weld lists.
                if (Criteria == null) return mArticleFactoryURBrace_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region URBrace_DC_EndTeeConnectorMaterial

            /// <summary>
            /// Gets the available material names for the URBrace_DC_EndTeeConnectorMaterial
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(171,
                "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // This serves ID 171. Only steel materials are active, checked item by item when
                // the collection is built.
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region URBrace_DC_EndTeeSection

            /// <summary>
            /// Gets the available section names for the beam URBrace EndTee section
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(172,
                "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                // Only Tee sections are offered for the end tee.
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region URBrace_DC_EndPlateMaterial

            /// <summary>
            /// Gets the available material names for the URBrace_DC_EndPlateMaterial
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(176,
                "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                // This serves ID 176 through the end plate material factory, which uses the
                // steel-only rule.
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region URBrace_DC_CoverPlatesMaterial

            /// <summary>
            /// Gets the available material names for the URBrace_DC_CoverPlatesMaterial
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(178,
                "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                // This serves ID 178 through the cover plate material factory, also limited to
                // steel.
                if (Criteria == null) return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region URBrace_DC_EndWeld

            /// <summary>
            /// Gets the available weld names for URBrace_DC_EndWeld
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(181,
                "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                // This serves ID 181 from the end weld factory, which has no predicate.
                if (Criteria == null) return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region URBrace_Claw_Angle

            /// <summary>
            /// Gets the available section names for the beam URBrace Angle section
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(187,
                "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                // This serves ID 187. Pipe sections are active here alongside angles, because the
                // claw factory accepts both shapes.
                if (Criteria == null) return mArticleFactoryURBrace_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region URBrace_Claw_Material

            /// <summary>
            /// Gets the available material names for the URBrace_Claw_Material
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(188,
                "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                // This serves ID 188 with the steel-only material rule.
                if (Criteria == null) return mArticleFactoryURBrace_Claw_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region URBrace_Claw_Bolts_bolt

            /// <summary>
            /// Gets the available bolt names for URBrace_Claw_Bolts_bolt
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(190,
                "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                // This serves ID 190 from the claw bolt factory over the full bolt catalog.
                if (Criteria == null) return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region URBrace_Splice_Material

            /// <summary>
            /// Gets the available material names for the URBrace_Splice_Material
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(199,
                "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                // This serves ID 199 with the steel-only material rule used by the other material
                // lists.
                if (Criteria == null) return mArticleFactoryURBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region URBrace_Splice_Bolts_bolt

            /// <summary>
            /// Gets the available bolt names for URBrace_Splice_Bolts_bolt
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyArticleItemsValues(200,
                "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] URBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                // This serves ID 200 from the splice bolt factory. Null criteria give the list
                // with no criteria, and a longer array passes only its first two entries.
                if (Criteria == null) return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #endregion
        }
    }
}
