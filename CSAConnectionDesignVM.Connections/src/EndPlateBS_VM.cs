/*
 * Presents one end-plate connection to a region-and-zone property editor by spreading its inputs
 * over three zone view models. The first zone holds loads plus the sheared-edges and
 * moment-end-plate flags, the second the beam section, material and rotation, and the third the
 * end plate, its welds and its bolt layout. Each zone reads and writes straight through to the
 * shared IEndPlateBS, and its IsVisible properties query IsActive again on every read. Assemble
 * builds the three regions, and their callbacks create the zones, subscribe to each zone's
 * DataValueChanged and record the zone in mZones. When a zone raises a change, it is forwarded to
 * this class's subscribers and then pushed as NotifyChange to the other recorded zones.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.Parameters;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using RegionZonesControl = Bentley.LorneRia.DesktopControls.RegionZonesControl;
using Bentley.Structural.Units;
using System;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// ViewModel for EndPlateBS connections
    /// </summary>
    public class EndPlateBS_VM : IConnectionViewModel
    {
        /// <summary>
        /// The same connection instance is handed to every zone created in the region callbacks, so
        /// a value set through one zone is what every other zone reads.
        /// </summary>
        private readonly IEndPlateBS mConnection;
        /// <summary>
        /// Handed on to each zone, where its section, material, weld and bolt tables feed the
        /// article pick lists.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Holds zones in the order their region callbacks ran. It stays empty until those
        /// callbacks run, so NotifyAllDataValueChanged and NotifyZonesChange reach only zones
        /// created so far.
        /// </summary>
        private System.Collections.Generic.List<RegionZoneViewModel> mZones;
        /// <summary>
        /// Event raised when a DataValue changed
        /// </summary>
        public event EventHandler DataValueChanged;
        /// <summary>
        /// Initialize the ViewModel
        /// </summary>
        /// <param name="Connection">Connection to be represented in the ViewModel</param>
        /// <param name="Database">Database reference</param>
        public EndPlateBS_VM(IEndPlateBS Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;
            // Starts empty; only the three region callbacks add to it.
            mZones = new System.Collections.Generic.List<RegionZoneViewModel>();
        }
        /// <summary>
        /// Notifies to the PropertyEditor than all data have to be revalidated
        /// </summary>
        public void NotifyAllDataValueChanged()
        {
            // Asks every recorded zone to refresh, with no sender excluded. With no zones recorded
            // yet, the loop does nothing.
            foreach(RegionZoneViewModel vLoop in mZones)
            {
                vLoop.NotifyChange();
            }
        }
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            // Pass-through to the connection; unlike the zone setters, it has no equality guard
            // and calls no notification.
            get { return mConnection.Name; }
            set { mConnection.Name = value; }
        }
        /// <summary>
        /// Optimize
        /// </summary>
        public bool Optimize
        {
            // Same direct pass-through; setting it raises no DataValueChanged from this class.
            get { return mConnection.Optimize; }
            set { mConnection.Optimize = value; }
        }
        /// <summary>
        /// First zone: the connection's loads table and two option flags, each shown only while its
        /// parameter index is active on the connection.
        /// </summary>
        [PropertyGroup("LABEL_DEP_00000047", typeof(CSAStrings), 0, 0)]
        [PropertyGroup("LABEL_DEP_00000048", typeof(CSAStrings), 1, 2)]
        private class EndPlateBS_VM_Zone0: RegionZoneViewModel
        {
            /// <summary>
            /// The same connection the outer view model holds, so edits made here land on the
            /// object the other zones read.
            /// </summary>
            private readonly IEndPlateBS mConnection;
            private readonly IConnectionDatabase mDatabase;
            private LoadsV2M3Ax_VM mLoadsContent;
            public EndPlateBS_VM_Zone0(IEndPlateBS Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Wraps the connection's Loads once, at construction. The Loads property below
                // then reads and writes records through this one wrapper for the zone's lifetime.
                mLoadsContent = new LoadsV2M3Ax_VM(mConnection.Loads);
            }
            /// <summary>
            /// Returns true as soon as one of the zone's three parameters is active, and false only
            /// when none is. For example, with LOADS inactive and SHEARED_EDGES active, the loop
            /// returns true on its second pass.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int zIndex in new[] { (int)Index.LOADS, (int)Index.SHEARED_EDGES, (int)Index.MOMENT_END_PLATE })
                {
                    if (mConnection.IsActive(zIndex))
                        return true;
                }
                return false;
            }
            /// <summary>
            /// Loads
            /// </summary>
            [Property((int)CSAConnectionDesign.Parameters.Index.LOADS, "LABEL_DEP_00000014", typeof(CSAStrings), OrderIndex = 0, Html = "EPLoadsBS", IsLeading = false)]
            [PropertyWorksheet("LABEL_DEP_00000049", typeof(CSAStrings))]
            public LoadsV2M3AxRecord_VM[] Loads
            {
                // The records come from the wrapper built in the constructor.
                get { return mLoadsContent.Records; }
                // There is no equality check, unlike the other setters, so every assignment is
                // stored and followed by NotifyPropertiesChanged, even when it repeats the same
                // array.
                set { mLoadsContent.Records = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Keyed to the same index as the Property attribute on Loads, which is how the editor
            /// pairs this visibility flag with that property.
            /// </summary>
            [PropertyVisible((int)CSAConnectionDesign.Parameters.Index.LOADS)]
            public bool IsVisibleLoads
            {
                // Evaluated on each read, so it follows any change to the connection's active
                // state made through another zone.
                get { return mConnection.IsActive((int)CSAConnectionDesign.Parameters.Index.LOADS); }
            }
            /// <summary>
            /// ShearedEdges of the Connection
            /// </summary>
            [Property((int)CSAConnectionDesign.Parameters.Index.SHEARED_EDGES, "LABEL_DEP_00000015", typeof(CSAStrings), OrderIndex = 1, Html = "ShearedEdgesAllCodes", IsLeading = false)]
            public bool ShearedEdges
            {
                get { return mConnection.ShearedEdges; }
                // Returns early on an unchanged value, so neither the write to the connection nor
                // NotifyPropertiesChanged happens.
                set { if (mConnection.ShearedEdges == value) return; mConnection.ShearedEdges = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)CSAConnectionDesign.Parameters.Index.SHEARED_EDGES)]
            public bool IsVisibleShearedEdges
            {
                get { return mConnection.IsActive((int)CSAConnectionDesign.Parameters.Index.SHEARED_EDGES); }
            }
            /// <summary>
            /// ConsiderAsMomentEndPlate of the Connection
            /// </summary>
            [Property((int)CSAConnectionDesign.Parameters.Index.MOMENT_END_PLATE, "LABEL_MAR_0000002C", typeof(CSAStrings), OrderIndex = 2, Html = "ConsiderAsMEP", IsLeading = false)]
            public bool ConsiderAsMomentEndPlate
            {
                get { return mConnection.ConsiderAsMomentEndPlate; }
                // Same guard, write and notify order as ShearedEdges. The connection already holds
                // the new value when NotifyPropertiesChanged runs.
                set { if (mConnection.ConsiderAsMomentEndPlate == value) return; mConnection.ConsiderAsMomentEndPlate = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)CSAConnectionDesign.Parameters.Index.MOMENT_END_PLATE)]
            public bool IsVisibleConsiderAsMomentEndPlate
            {
                get { return mConnection.IsActive((int)CSAConnectionDesign.Parameters.Index.MOMENT_END_PLATE); }
            }
        }
        /// <summary>
        /// Second zone: the beam's section, material and rotation, with pick lists built from the
        /// database for section and material.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 2)]
        private class EndPlateBS_VM_Zone1: RegionZoneViewModel
        {
            private readonly IEndPlateBS mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Create ArticleCollectionFactory for BeamSection
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryBeamSection;
            /// <summary>
            /// Create ArticleCollectionFactory for BeamMaterial
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBeamMaterial;
            /// <summary>
            /// Builds the two pick-list factories once. Their filter lambdas look the item up in
            /// the database each time they are evaluated.
            /// </summary>
            public EndPlateBS_VM_Zone1(IEndPlateBS Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Create ArticleCollection for BeamSection
                mArticleFactoryBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) =>
                { 
                    // Keeps only sections whose shape is IBeam.
                    return mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.IBeam;
                });
                // Create ArticleCollection for BeamMaterial
                mArticleFactoryBeamMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => 
                {
                    // Keeps only materials of type Steel; the end-plate material factory in the
                    // third zone uses the same test.
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; 
                });
            }
            /// <summary>
            /// Same any-active rule as the first zone, applied to the three beam parameters.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int zIndex in new[] { (int)Index.BEAM_SECTION, (int)Index.BEAM_MATERIAL, (int)Index.BEAM_ROTATION })
                {
                    if (mConnection.IsActive(zIndex))
                        return true;
                }
                return false;
            }
            // Provides Criteria for Section property
            [PropertyArticleItemsValues((int)Index.BEAM_SECTION, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] BeamSectionArticleContent(string[] Criteria)
            {
                // Criteria picks the overload. Null calls CreateCollection with no arguments, one
                // element passes Criteria[0], and two or more pass only the first two, so {"a",
                // "b", "c"} ends as CreateCollection("a", "b"). A non-null array needs at least
                // one element, because Criteria[0] is read.
                if (Criteria is null)
                    return mArticleFactoryBeamSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryBeamSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryBeamSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            // Provides Criteria for Material property
            [PropertyArticleItemsValues((int)Index.BEAM_MATERIAL, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] BeamMaterialArticleContent(string[] Criteria)
            {
                // Same null, one, or two-or-more dispatch as BeamSectionArticleContent, over the
                // material factory.
                if (Criteria is null)
                    return mArticleFactoryBeamMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryBeamMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// BeamSection of the Connection
            /// </summary>
            [Property((int)CSAConnectionDesign.Parameters.Index.BEAM_SECTION, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
            public string BeamSection
            {
                get { return mConnection.BeamSection; }
                // String == compares contents, so re-entering the same section name returns early
                // without a write or a notification.
                set { if (mConnection.BeamSection == value) return; mConnection.BeamSection = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)CSAConnectionDesign.Parameters.Index.BEAM_SECTION)]
            public bool IsVisibleBeamSection
            {
                get { return mConnection.IsActive((int)CSAConnectionDesign.Parameters.Index.BEAM_SECTION); }
            }
            /// <summary>
            /// Material of the Connection
            /// </summary>
            [Property((int)CSAConnectionDesign.Parameters.Index.BEAM_MATERIAL, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
            public string BeamMaterial
            {
                get { return mConnection.BeamMaterial; }
                set { if (mConnection.BeamMaterial == value) return; mConnection.BeamMaterial = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)CSAConnectionDesign.Parameters.Index.BEAM_MATERIAL)]
            public bool IsVisibleBeamMaterial
            {
                get { return mConnection.IsActive((int)CSAConnectionDesign.Parameters.Index.BEAM_MATERIAL); }
            }
            /// <summary>
            /// BeamRotation of the Connection
            /// </summary>
            [Property((int)Index.BEAM_ROTATION, "LABEL_SER_00000078", typeof(CSAStrings), OrderIndex = 2, IsLeading = true)]
            public int BeamRotation
            {
                // Exposed as the enum's underlying int so the editor can match it against the
                // integer keys of BeamRotationList.
                get { return Convert.ToInt32(mConnection.BeamRotation); }
                // Compares as int, then casts back. The cast does not check that the value is a
                // defined SectionRotationAngle member, so only the keys BeamRotationList offers (0
                // and 1) are expected here.
                set { if ((int)mConnection.BeamRotation == value) return; mConnection.BeamRotation = (SectionRotationAngle)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues((int)Index.BEAM_ROTATION)]
            public DisplayedKeyValuePair<int>[] BeamRotationList
            {
                // Builds a new two-entry array on every read. Each key must equal the
                // SectionRotationAngle value it stands for, because the setter casts the key
                // directly.
                get { return new[]{
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000011),
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000012)}; }
            }
            [PropertyVisible((int)Index.BEAM_ROTATION)]
            public bool IsVisibleBeamRotation
            {
                get { return mConnection.IsActive((int)CSAConnectionDesign.Parameters.Index.BEAM_ROTATION); }
            }
        }
        /// <summary>
        /// Third zone: end-plate thickness and material, weld type and size, and the bolt group's
        /// layout, spacing, edge distances and hole options. That is seventeen parameters with
        /// OrderIndex 0 to 16.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004E", typeof(CSAStrings), 0, 16)]
        private class EndPlateBS_VM_Zone2: RegionZoneViewModel
        {
            private readonly IEndPlateBS mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Create ArticleCollectionFactory for EndPlateMaterial
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryEndPlateMaterial;
            /// <summary>
            /// Create ArticleCollectionFactory for EndPlateWeldsWeld
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryEndPlateWeldsWeld;
            /// <summary>
            /// Create ArticleCollectionFactory for Bolt
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryBolt;
            /// <summary>
            /// Creates three factories. Materials are limited to steel, while the weld and bolt
            /// factories are given null as their filter argument.
            /// </summary>
            public EndPlateBS_VM_Zone2(IEndPlateBS Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // The database is stored before the lambda below is built; the lambda reads
                // mDatabase whenever it filters, not just once at construction.
                mDatabase = Database;
                // Create ArticleCollection for EndPlateMaterial
                mArticleFactoryEndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => 
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; 
                });
                // Create ArticleCollection for EndPlateWeldsWeld
                mArticleFactoryEndPlateWeldsWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Create ArticleCollection for Bolt
                mArticleFactoryBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }
            public override bool IsAnyDataActive()
            {
                // Lists the same seventeen indices that the zone's properties use. A parameter
                // added to this zone needs an entry here too, or the zone can report nothing
                // active while that parameter is active.
                foreach (int zIndex in new[] { (int)Index.END_PLATE, 
                    (int)Index.END_PLATE_MATERIAL,
                    (int)Index.ALL_WELD,
                    (int)Index.ALL_WELD_SIZE,
                    (int)Index.BOLTS_ON_FOUR_SIDES,
                    (int)Index.BOLTS_CONFIGURATION,
                    (int)Index.BOLT, 
                    (int)Index.NB_COLUMNS, 
                    (int)Index.NB_ROWS, 
                    (int)Index.NB_BOLTS, 
                    (int)Index.SPA_H, 
                    (int)Index.SPA_V, 
                    (int)Index.EDGE_HEIGHT, 
                    (int)Index.EDGE_LENGTH, 
                    (int)Index.BOLTS_DIST_COL, 
                    (int)Index.BOLT_HT, 
                    (int)Index.BOLT_VERT_SLOT})
                {
                    // Stops at the first active index, so the order of the list affects only how
                    // soon true is returned.
                    if (mConnection.IsActive(zIndex))
                        return true;
                }
                // Reached only when all seventeen parameters are inactive.
                return false;
            }
            // Provides Criteria for Material property
            [PropertyArticleItemsValues((int)Index.END_PLATE_MATERIAL, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] EndPlateMaterialArticleContent(string[] Criteria)
            {
                // Same null, one, or two-or-more dispatch as the beam zone, here for the end-plate
                // material.
                if (Criteria is null)
                    return mArticleFactoryEndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryEndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryEndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            // Provides Criteria for Weld property
            [PropertyArticleItemsValues((int)Index.ALL_WELD, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] EndPlateWeldsWeldArticleContent(string[] Criteria)
            {
                // Same dispatch for the weld list, whose factory was built with a null filter.
                if (Criteria is null)
                    return mArticleFactoryEndPlateWeldsWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryEndPlateWeldsWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryEndPlateWeldsWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            // Provides Criteria for Bolt property
            [PropertyArticleItemsValues((int)Index.BOLT, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] BoltArticleContent(string[] Criteria)
            {
                // Same dispatch for the bolt list.
                if (Criteria is null)
                    return mArticleFactoryBolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryBolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryBolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// EndPlate of the Connection
            /// </summary>
            [Property((int)Index.END_PLATE, "LABEL_MAR_0000002D", typeof(CSAStrings), OrderIndex = 0, Html = "EndPlateColumnSplice", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity tp
            {
                get { return mConnection.tp; }
                // Relies on Quantity's == to detect an unchanged value. When it matches, the
                // connection is not written and NotifyPropertiesChanged is not called.
                set { if (mConnection.tp == value) return; mConnection.tp = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Keyed to END_PLATE, the same index as the Property attribute on tp, which pairs the
            /// two.
            /// </summary>
            [PropertyVisible((int)Index.END_PLATE)]
            public bool IsVisibletp
            {
                get { return mConnection.IsActive((int)Index.END_PLATE); }
            }
            /// <summary>
            /// EndPlateMaterial of the Connection
            /// </summary>
            [Property((int)Index.END_PLATE_MATERIAL, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = false)]
            public string EndPlateMaterial
            {
                get { return mConnection.EndPlateMaterial; }
                // Same guard as the beam material; the pick list for this value comes from
                // EndPlateMaterialArticleContent, which shares the END_PLATE_MATERIAL index.
                set { if (mConnection.EndPlateMaterial == value) return; mConnection.EndPlateMaterial = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Index.END_PLATE_MATERIAL)]
            public bool IsVisibleEndPlateMaterial
            {
                get { return mConnection.IsActive((int)Index.END_PLATE_MATERIAL); }
            }
            /// <summary>
            /// EndPlateWeldsWeld of the Connection
            /// </summary>
            [Property((int)Index.ALL_WELD, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 2, Html = "WeldTypeAllCodes", IsLeading = false)]
            public string EndPlateWeldsWeld
            {
                get { return mConnection.EndPlateWeldsWeld; }
                // The weld string is chosen from EndPlateWeldsWeldArticleContent, which is tied to
                // ALL_WELD like this property.
                set { if (mConnection.EndPlateWeldsWeld == value) return; mConnection.EndPlateWeldsWeld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Index.ALL_WELD)]
            public bool IsVisibleEndPlateWeldsWeld
            {
                get { return mConnection.IsActive((int)Index.ALL_WELD); }
            }
            /// <summary>
            /// EndPlateWeldsWeldSize of the Connection
            /// </summary>
            [Property((int)Index.ALL_WELD_SIZE, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 3, Html = "EndPlateCSWeldSize", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity EndPlateWeldsWeldSize
            {
                get { return mConnection.EndPlateWeldsWeldSize; }
                // The weld size follows the same Quantity guard as tp.
                set { if (mConnection.EndPlateWeldsWeldSize == value) return; mConnection.EndPlateWeldsWeldSize = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Index.ALL_WELD_SIZE)]
            public bool IsVisibleEndPlateWeldsWeldSize
            {
                get { return mConnection.IsActive((int)Index.ALL_WELD_SIZE); }
            }
            /// <summary>
            /// BoltsOnFourSides of the Connection
            /// </summary>
            [Property((int)Index.BOLTS_ON_FOUR_SIDES, "LABEL_MAR_00000026", typeof(CSAStrings), OrderIndex = 4, Html = "BoltsOnFourSides", IsLeading = false)]
            public bool BoltsOnFourSides
            {
                get { return mConnection.BoltsOnFourSides; }
                // A plain flag whose only link to other parameters runs through the connection's
                // IsActive answers, which the other zones pick up when notified.
                set { if (mConnection.BoltsOnFourSides == value) return; mConnection.BoltsOnFourSides = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Index.BOLTS_ON_FOUR_SIDES)]
            public bool IsVisibleBoltsOnFourSides
            {
                get { return mConnection.IsActive((int)Index.BOLTS_ON_FOUR_SIDES); }
            }
            /// <summary>
            /// BoltsConfiguration of the Connection
            /// </summary>
            [Property((int)Index.BOLTS_CONFIGURATION, "LABEL_MAR_0000002E", typeof(CSAStrings), OrderIndex = 5, Html = "BoltsOnFourSides", IsLeading = false)]
            public int BoltsConfiguration
            {
                // Exposed as int to match the keys 0 and 1 of BoltsConfigurationList.
                get { return Convert.ToInt32(mConnection.BoltsConfiguration); }
                // Casts to HSSSpliceMomentBoltConfiguration without a range check, so only the
                // listed keys are expected.
                set { if ((int)mConnection.BoltsConfiguration == value) return; mConnection.BoltsConfiguration = (HSSSpliceMomentBoltConfiguration)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues((int)Index.BOLTS_CONFIGURATION)]
            public DisplayedKeyValuePair<int>[] BoltsConfigurationList
            {
                // Two entries; key k selects (HSSSpliceMomentBoltConfiguration)k in the setter.
                get { return new[]{
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_MAR_00000008),
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_MAR_00000009)}; }
            }
            [PropertyVisible((int)Index.BOLTS_CONFIGURATION)]
            public bool IsVisibleBoltsConfiguration
            {
                get { return mConnection.IsActive((int)Index.BOLTS_CONFIGURATION); }
            }
            /// <summary>
            /// Bolt of the Connection
            /// </summary>
            [Property((int)Index.BOLT, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 6, Html = "BoltsAS", IsLeading = false)]
            public string Bolt
            {
                get { return mConnection.Bolt; }
                // The bolt string is picked from BoltArticleContent, which shares the BOLT index.
                set { if (mConnection.Bolt == value) return; mConnection.Bolt = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Index.BOLT)]
            public bool IsVisibleBolt
            {
                get { return mConnection.IsActive((int)Index.BOLT); }
            }
            /// <summary>
            /// Ncol of the Connection
            /// </summary>
            [Property((int)Index.NB_COLUMNS, "LABEL_MAR_0000002F", typeof(CSAStrings), OrderIndex = 7, Html = "EndPlateColumnSplice", IsLeading = false)]
            public int Ncol
            {
                get { return mConnection.Ncol; }
                // The count is passed through with no range check here; whatever value the
                // connection accepts is stored.
                set { if (mConnection.Ncol == value) return; mConnection.Ncol = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Index.NB_COLUMNS)]
            public bool IsVisibleNcol
            {
                get { return mConnection.IsActive((int)Index.NB_COLUMNS); }
            }
            /// <summary>
            /// Nrow of the Connection
            /// </summary>
            [Property((int)Index.NB_ROWS, "LABEL_MAR_00000030", typeof(CSAStrings), OrderIndex = 8, Html = "EndPlateColumnSplice", IsLeading = false)]
            public int Nrow
            {
                get { return mConnection.Nrow; }
                // Same pass-through as Ncol, with no bounds applied in the view model.
                set { if (mConnection.Nrow == value) return; mConnection.Nrow = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Index.NB_ROWS)]
            public bool IsVisibleNrow
            {
                get { return mConnection.IsActive((int)Index.NB_ROWS); }
            }
            /// <summary>
            /// Nbolts of the Connection
            /// </summary>
            [Property((int)Index.NB_BOLTS, "LABEL_MAR_00000031", typeof(CSAStrings), OrderIndex = 9, Html = "EndPlateColumnSplice", IsLeading = false)]
            public int Nbolts
            {
                get { return mConnection.Nbolts; }
                // Stored independently of Ncol and Nrow; this class does not derive it from them.
                set { if (mConnection.Nbolts == value) return; mConnection.Nbolts = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Index.NB_BOLTS)]
            public bool IsVisibleNbolts
            {
                get { return mConnection.IsActive((int)Index.NB_BOLTS); }
            }
            /// <summary>
            /// SpaH of the Connection
            /// </summary>
            [Property((int)Index.SPA_H, "LABEL_MAR_00000032", typeof(CSAStrings), OrderIndex = 10, Html = "EndPlateColumnSplice", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity SpaH
            {
                get { return mConnection.SpaH; }
                set { if (mConnection.SpaH == value) return; mConnection.SpaH = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Index.SPA_H)]
            public bool IsVisibleSpaH
            {
                get { return mConnection.IsActive((int)Index.SPA_H); }
            }
            /// <summary>
            /// SpaV of the Connection
            /// </summary>
            [Property((int)Index.SPA_V, "LABEL_MAR_00000033", typeof(CSAStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity SpaV
            {
                get { return mConnection.SpaV; }
                set { if (mConnection.SpaV == value) return; mConnection.SpaV = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Index.SPA_V)]
            public bool IsVisibleSpaV
            {
                get { return mConnection.IsActive((int)Index.SPA_V); }
            }
            /// <summary>
            /// Lev of the Connection
            /// </summary>
            [Property((int)Index.EDGE_HEIGHT, "LABEL_MAR_00000034", typeof(CSAStrings), OrderIndex = 12, Html = "EndPlateColumnSplice", IsLeading = false)]
            [QuantitySpecifications("30 mm")]
            public Quantity Lev
            {
                get { return mConnection.Lev; }
                set { if (mConnection.Lev == value) return; mConnection.Lev = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Index.EDGE_HEIGHT)]
            public bool IsVisibleLev
            {
                get { return mConnection.IsActive((int)Index.EDGE_HEIGHT); }
            }
            /// <summary>
            /// Leh of the Connection
            /// </summary>
            [Property((int)Index.EDGE_LENGTH, "LABEL_MAR_00000035", typeof(CSAStrings), OrderIndex = 13, Html = "EndPlateColumnSplice", IsLeading = false)]
            [QuantitySpecifications("30 mm")]
            public Quantity Leh
            {
                get { return mConnection.Leh; }
                set { if (mConnection.Leh == value) return; mConnection.Leh = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Index.EDGE_LENGTH)]
            public bool IsVisibleLeh
            {
                get { return mConnection.IsActive((int)Index.EDGE_LENGTH); }
            }
            /// <summary>
            /// DistanceToColumn of the Connection
            /// </summary>
            [Property((int)Index.BOLTS_DIST_COL, "LABEL_MAR_00000036", typeof(CSAStrings), OrderIndex = 14, Html = "EndPlateColumnSplice", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity DistanceToColumn
            {
                get { return mConnection.DistanceToColumn; }
                set { if (mConnection.DistanceToColumn == value) return; mConnection.DistanceToColumn = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible((int)Index.BOLTS_DIST_COL)]
            public bool IsVisibleDistanceToColumn
            {
                get { return mConnection.IsActive((int)Index.BOLTS_DIST_COL); }
            }
            /// <summary>
            /// EndPlateBoltHT of the Connection
            /// </summary>
            [Property((int)Index.BOLT_HT, "LABEL_DEP_0000010E", typeof(CSAStrings), OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int EndPlateBoltHT
            {
                // Exposed as int to match the four keys of EndPlateBoltHTList.
                get { return Convert.ToInt32(mConnection.EndPlateBoltHT); }
                // Casts to HoleTypes; the values the list offers are 0 to 3.
                set { if ((int)mConnection.EndPlateBoltHT == value) return; mConnection.EndPlateBoltHT = (HoleTypes)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues((int)Index.BOLT_HT)]
            public DisplayedKeyValuePair<int>[] EndPlateBoltHTList
            {
                // Four entries with keys 0 through 3 in order, so picking the third entry stores
                // (HoleTypes)2.
                get { return new[]{
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)}; }
            }
            [PropertyVisible((int)Index.BOLT_HT)]
            public bool IsVisibleEndPlateBoltHT
            {
                get { return mConnection.IsActive((int)Index.BOLT_HT); }
            }
            /// <summary>
            /// EndPlateBoltVertSlot of the Connection
            /// </summary>
            [Property((int)Index.BOLT_VERT_SLOT, "LABEL_DEP_0000010F", typeof(CSAStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int EndPlateBoltVertSlot
            {
                get { return Convert.ToInt32(mConnection.EndPlateBoltVertSlot); }
                // Casts to SlotDirection; the list offers only 0 and 1.
                set { if ((int)mConnection.EndPlateBoltVertSlot == value) return; mConnection.EndPlateBoltVertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }
            [PropertyValues((int)Index.BOLT_VERT_SLOT)]
            public DisplayedKeyValuePair<int>[] EndPlateBoltVertSlotList
            {
                // Two entries; each key must equal the SlotDirection value it selects.
                get { return new[]{
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000010),
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000011)}; }
            }
            [PropertyVisible((int)Index.BOLT_VERT_SLOT)]
            public bool IsVisibleEndPlateBoltVertSlot
            {
                get { return mConnection.IsActive((int)Index.BOLT_VERT_SLOT); }
            }
        }
        /// <summary>
        /// The lambda is only stored in the region here. The zone and its subscription come into
        /// being only when the region control invokes it.
        /// </summary>
        private RegionZonesControl.IRegion CreateRegion0()
        {
            return new RegionZonesControl.Region(CSAStrings.LABEL_DEP_00000052, true, (aZones, aOwner, aParent) =>
            {
                // Creates a new zone on every invocation. If the callback runs twice, mZones holds
                // two zones for this region, and both receive notifications.
                EndPlateBS_VM_Zone0 vRZVM = new EndPlateBS_VM_Zone0(mConnection, mDatabase);
                // Subscribing before AddData wires the zone to PonDataValueChanged before the
                // editor receives it.
                vRZVM.DataValueChanged += PonDataValueChanged;
                // Recording the zone is what lets NotifyZonesChange and NotifyAllDataValueChanged
                // reach it later.
                mZones.Add(vRZVM);
                aZones.AddData(aOwner, aParent, vRZVM);
            });
        }
        private RegionZonesControl.IRegion CreateRegion1()
        {
            return new RegionZonesControl.Region(CSAStrings.LABEL_DEP_00000053, true, (aZones, aOwner, aParent) =>
            {
                EndPlateBS_VM_Zone1 vRZVM = new EndPlateBS_VM_Zone1(mConnection, mDatabase);
                vRZVM.DataValueChanged += PonDataValueChanged;
                mZones.Add(vRZVM);
                // Uses the AddData overload that takes an extra label string, unlike the other two
                // regions.
                aZones.AddData(CSAStrings.LABEL_DEP_0000000D, aOwner, aParent, vRZVM);
            });
        }

        private RegionZonesControl.IRegion CreateRegion2()
        {
            // Same build pattern as the first region, here with the third zone.
            return new RegionZonesControl.Region(CSAStrings.LABEL_DEP_00000110, true, (aZones, aOwner, aParent) =>
            {
                EndPlateBS_VM_Zone2 vRZVM = new EndPlateBS_VM_Zone2(mConnection, mDatabase);
                vRZVM.DataValueChanged += PonDataValueChanged;
                mZones.Add(vRZVM);
                aZones.AddData(aOwner, aParent, vRZVM);
            });
        }
        /// <summary>
        /// Forwards the change first so outside listeners see it, then refreshes every other zone.
        /// A value set in one zone can change what IsActive reports for parameters shown in
        /// another.
        /// </summary>
        private void PonDataValueChanged(object Sender, EventArgs e)
        {
            DataValueChanged?.Invoke(Sender, e);
            // A sender that is not a RegionZoneViewModel becomes null here. No zone then matches
            // the reference test, so every recorded zone is notified.
            NotifyZonesChange(Sender as RegionZoneViewModel);
        }
        /// <summary>
        /// When one Zone is modified other zones must be noticed that something changed.
        /// Particularly usefull when a link exist between 2 different zones (for examples AddLength active / inactive)
        /// </summary>
        /// <param name="Zone">Zone that is modified</param>
        private void NotifyZonesChange(RegionZoneViewModel Zone)
        {
            foreach (RegionZoneViewModel vLoop in mZones)
            {
                // The reference comparison skips only the zone that raised the change, even if two
                // zones are otherwise alike.
                if (!ReferenceEquals(vLoop, Zone))
                {
                    vLoop.NotifyChange();
                }
            }
        }
        /// <summary>
        /// Gets the RegionZone
        /// </summary>
        /// <returns>An array of region zone</returns>
        public RegionZonesControl.IRegion[] Assemble()
        {
            // The regions are created and returned in this order: loads zone first, then beam,
            // then end plate.
            RegionZonesControl.IRegion[] vTemp = new RegionZonesControl.IRegion[] {
                 CreateRegion0(),
                 CreateRegion1(),
                 CreateRegion2()};
            // Trims the list's capacity to the zones recorded at this moment. Zones added later by
            // the region callbacks still grow the list as needed.
            mZones.TrimExcess();
            // The caller receives only the regions; the zones reach mZones as their callbacks run.
            return vTemp;
        }
    }
}
