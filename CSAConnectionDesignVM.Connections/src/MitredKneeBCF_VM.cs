/*
 * Exposes the design inputs of one IMitredKneeBCF connection to a region-and-zone property editor.
 * Assemble builds three regions, and their build callbacks create four zone view models, subscribe
 * to each zone's DataValueChanged and record it in mZones; the second region nests two zones under
 * captioned child entries. Every zone property reads and writes straight through to the one shared
 * connection object. Each property's visibility comes from IsActive called with that property's
 * numeric id, and ids 1 to 58 are split across the four zones. When a zone reports a change, this
 * class re-raises it to its own listeners and then asks every other recorded zone to refresh, so
 * an edit made in one zone shows up in the others.
 */
using Bentley.Structural.Units;
using CSAConnectionDesign;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// Top-level view model for the connection. It holds the connection and database passed to its
    /// constructor and hands those same two references to every zone it creates, so all zones edit
    /// one object. The zones are the only place property values live in the editor; this class
    /// keeps no copies of its own, only the list of zones used for refresh broadcasts.
    /// </summary>
    public class MitredKneeBCF_VM : IConnectionViewModel
    {   
        #region Fields
        /// <summary>
        /// The single connection instance shared with every zone. A setter in any zone writes here,
        /// and the others see the new value on their next refresh.
        /// </summary>
        private readonly IMitredKneeBCF mConnection;
        /// <summary>
        /// Passed unchanged to each zone, where it supplies the section, material, bolt and weld
        /// tables behind the catalogue pickers.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        
        /// <summary>
        /// Every zone built by a region callback, in creation order. Entries are only added, inside
        /// those callbacks. NotifyAllDataValueChanged and NotifyZonesChange walk this list, so a
        /// zone that is never added here never receives refresh requests.
        /// </summary>
        private List<RegionZoneViewModel> mZones;

        #endregion

        #region Constructors
        
        /// <summary>
        /// Stores both references as given, with no checks. The zone list starts empty, so refresh
        /// calls made before any region callback has run reach no zone.
        /// </summary>
        public MitredKneeBCF_VM(IMitredKneeBCF Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;

            // Created before Assemble can run, so the region callbacks always have a list to add
            // to.
            mZones = new List<RegionZoneViewModel>();
        }

        #endregion

        #region Assembling
        
        /// <summary>
        /// Builds the first region, which holds Zone0 placed directly under the region with no
        /// caption of its own. The callback creates the zone, hooks its change event, records it in
        /// mZones and then hands it to the zone builder. A zone exists only once the region runs
        /// this callback.
        /// </summary>
        private IRegion CreateRegion0()
        {
            // The second argument, true, is passed the same way to all three regions; the
            // callback's three parameters are the zone builder, an owner and a parent that AddData
            // needs in turn.
            return new Region(
                    CSAStrings.LABEL_DEP_00000052,
                    true,
                    (z0, Owner0, Parent0) =>
                    {
                        { MitredKneeBCF_VM_Zone0 e = new MitredKneeBCF_VM_Zone0(this.mConnection, mDatabase); e.DataValueChanged += this.PonDataValueChanged; this.mZones.Add(e); z0.AddData(Owner0, Parent0, e); }
                    }
                );
        }

        /// <summary>
        /// Builds the second region. Instead of adding data straight to the region, it opens a
        /// child level and places two captioned entries there: Zone1 first, then Zone2. The order
        /// of the two blocks sets both their order under the region and their order in mZones.
        /// </summary>
        private IRegion CreateRegion1()
        {
            return new Region(
                    CSAStrings.LABEL_DEP_00000053,
                    true,
                    (z0, Owner0, Parent0) =>
                    {
                        // The nested callback receives its own builder, owner and parent, and both
                        // zones must be added through these. Using the outer z0, Owner0 or Parent0
                        // here would attach the zones one level higher.
                        z0.AddChildren(Owner0, Parent0, (z1, Owner1, Parent1) =>
                            {
                                { MitredKneeBCF_VM_Zone1 e = new MitredKneeBCF_VM_Zone1(this.mConnection, mDatabase); e.DataValueChanged += this.PonDataValueChanged; this.mZones.Add(e); z1.AddData(CSAStrings.LABEL_DEP_0000000D, Owner1, Parent1, e); }
                                { MitredKneeBCF_VM_Zone2 e = new MitredKneeBCF_VM_Zone2(this.mConnection, mDatabase); e.DataValueChanged += this.PonDataValueChanged; this.mZones.Add(e); z1.AddData(CSAStrings.LABEL_DEP_00000005, Owner1, Parent1, e); }
                            });
                    }
                );
        }

        /// <summary>
        /// Builds the third region, which holds Zone3, the largest zone, added directly under the
        /// region in the same way as Zone0.
        /// </summary>
        private IRegion CreateRegion2()
        {
            return new Region(
                    CSAStrings.LABEL_DEP_000000DD,
                    true,
                    (z0, Owner0, Parent0) =>
                    {
                        { MitredKneeBCF_VM_Zone3 e = new MitredKneeBCF_VM_Zone3(this.mConnection, mDatabase); e.DataValueChanged += this.PonDataValueChanged; this.mZones.Add(e); z0.AddData(Owner0, Parent0, e); }
                    }
                );
        }

        /// <summary>
        /// Produces the editor's regions in a fixed order: the one with Zone0, the one with Zone1
        /// and Zone2, then the one with Zone3. Reordering the array changes the order the regions
        /// are shown in. If the Region constructor runs its callback immediately, the finished list
        /// holds the zones in the order Zone0, Zone1, Zone2, Zone3.
        /// </summary>
        public IRegion[] Assemble()
        {
            // Each CreateRegion call returns a new Region, so calling Assemble twice yields
            // separate regions. Any zones their callbacks create are appended to the same mZones
            // list.
            IRegion[] regions = new[]
                {
                    CreateRegion0(), CreateRegion1(), CreateRegion2()
                };

            // Sets the list's capacity to its current count. This affects memory only; a later Add
            // just grows the list again.
            this.mZones.TrimExcess();

            // Callers get the array itself. The zones inside the regions stay tied to this object
            // through their event subscriptions.
            return regions;
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// Passes the name straight to the connection, with no change notification raised from
        /// here.
        /// </summary>
        public string Name
        {
            get { return mConnection.Name; }
            set { mConnection.Name = value; }
        }

        /// <summary>
        /// Passes the optimize flag straight to the connection. Like Name, setting it does not
        /// refresh any zone.
        /// </summary>
        public bool Optimize
        {
            get { return mConnection.Optimize; }
            set { mConnection.Optimize = value; }
        }

        /// <summary>
        /// Raised from PonDataValueChanged whenever any recorded zone raises its own
        /// DataValueChanged. The sender passed on is the zone, not this object.
        /// </summary>
        public event EventHandler DataValueChanged;

        #endregion

        #region Methodss

        /// <summary>
        /// Asks every recorded zone to refresh. This is for changes made to the connection outside
        /// the editor, where no single zone started the change. With an empty mZones it does
        /// nothing.
        /// </summary>
        public void NotifyAllDataValueChanged()
        {
            // Walks mZones in creation order; each zone's NotifyChange runs before the next one's.
            foreach (RegionZoneViewModel rv in this.mZones)
                rv.NotifyChange();
        }

        /// <summary>
        /// Handler attached to every zone's DataValueChanged in the region callbacks. It first
        /// passes the event to this object's own listeners, with the same sender and arguments, and
        /// then refreshes the other zones. The effect is that outside listeners hear of the edit
        /// before the sibling zones re-read the connection.
        /// </summary>
        private void PonDataValueChanged(Object Sender, EventArgs e)
        {
            // The null check means a zone edit with no outer subscriber skips straight to
            // refreshing the zones instead of throwing a NullReferenceException.
            if (DataValueChanged != null)
                DataValueChanged(Sender, e);

            // The as-cast yields null when the sender is not a RegionZoneViewModel.
            // NotifyZonesChange then matches no zone against null and refreshes all of them.
            NotifyZonesChange(Sender as RegionZoneViewModel);
        }

        /// <summary>
        /// Refreshes every recorded zone except the one given. For example, an edit in Zone1 leads
        /// to NotifyChange on Zone0, Zone2 and Zone3, in that order, while Zone1 is left alone
        /// because it raised the change itself.
        /// </summary>
        private void NotifyZonesChange(RegionZoneViewModel Zone)
        {
            // Compares each entry against the originating zone with the != operator, so only the
            // matching entry is skipped and every other entry is refreshed.
            foreach (RegionZoneViewModel rv in this.mZones)
                if (rv != Zone)
                    rv.NotifyChange();
        }

        #endregion

        #region Classes
            
        /// <summary>
        /// Zone with the loads table and general design options, covering property ids 1 to 8. The
        /// numeric pairs in these PropertyGroup attributes match the OrderIndex values of the
        /// properties below: 0 is Loads; 1 and 2 are the seismic pair; 3 to 7 are the bolt, edge,
        /// thread, slip and surface settings. Each property is tied by number to an IsVisible
        /// property and, for choice lists, to a values list.
        /// </summary>
        [PropertyGroup("LABEL_DEP_00000047", typeof(CSAStrings), 0, 0)]
        [PropertyGroup("LABEL_DEP_00000048", typeof(CSAStrings), 1, 2)]
        [PropertyGroup("LABEL_DEP_000000D4", typeof(CSAStrings), 3, 7)]
        private class MitredKneeBCF_VM_Zone0 : RegionZoneViewModel
        {
            private readonly IMitredKneeBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Wraps the connection's loads for the worksheet editor. The Loads property reads and
            /// writes this wrapper's Records, not the connection directly.
            /// </summary>
            private LoadsMitredKnee_VM mLoadsContent;

            public MitredKneeBCF_VM_Zone0(IMitredKneeBCF Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                // The wrapper is built once, from the Loads value the connection returns when this
                // zone is constructed. Later calls to the Loads property reuse that same wrapper.
                this.mLoadsContent = new LoadsMitredKnee_VM(this.mConnection.Loads);
            }

            /// <summary>
            /// Reports whether any of this zone's property ids, 1 through 8, is active on the
            /// connection. It stops at the first active id. It returns false only after all eight
            /// calls to IsActive return false. The list must match the ids used in this zone's
            /// PropertyAttribute and PropertyVisible attributes, or the answer covers the wrong
            /// properties.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The array is rebuilt on every call. Adding a property to this zone means adding
                // its id here too.
                foreach (Int32 pr in new[] { 1, 2, 3, 4, 5, 6, 7, 8 })
                    if (mConnection.IsActive(pr))
                        return true;

                return false;
            }

            #region Properties
            
            /// <summary>
            /// Shown as a worksheet, with id 1. Unlike the other setters in this file, this one has
            /// no equality check.
            /// </summary>
            [PropertyWorksheet("LABEL_DEP_00000049", typeof(CSAStrings))]    
            [PropertyAttribute(1, "LABEL_DEP_00000014", typeof(CSAStrings), OrderIndex = 0, Html = "LoadsBCF", IsLeading = false)]
            public LoadsMitredKneeRecord_VM[] Loads
            {
                // Returns the wrapper's current Records array rather than anything read from the
                // connection at call time.
                get { return mLoadsContent.Records; }
                // Every assignment replaces the records and notifies, even when the same array is
                // assigned again.
                set { mLoadsContent.Records = value; base.NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// Each IsVisible property asks the connection whether its id is active and carries
            /// that id in PropertyVisible. Here id 1 governs the loads worksheet.
            /// </summary>
            [PropertyVisible(1)]
            public Boolean IsVisibleLoads
            {
                get { return mConnection.IsActive(1); }
            }
            
            /// <summary>
            /// Every plain setter in the zones follows this shape: it compares the incoming value
            /// with the connection's current value, writes only on a difference and then calls
            /// NotifyPropertiesChanged. Assigning an equal value therefore neither writes nor
            /// notifies.
            /// </summary>
            [PropertyAttribute(2, "LABEL_DEP_000000B8", typeof(CSAStrings), OrderIndex = 1, Html = "SeismicCSA", IsLeading = true)]
            public Boolean SeismicProvisions
            {
                get { return mConnection.SeismicProvisions; }
                // The write comes before the notification, so anything reacting to the
                // notification already sees the new value on the connection.
                set { if (mConnection.SeismicProvisions != value) {mConnection.SeismicProvisions = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(2)]
            public Boolean IsVisibleSeismicProvisions
            {
                get { return mConnection.IsActive(2); }
            }

            /// <summary>
            /// The editor works with an int while the connection holds a MomentFrameType.
            /// Convert.ToInt32 on the enum gives its underlying number, and the setter casts the
            /// int back.
            /// </summary>
            [PropertyAttribute(3, "LABEL_DEP_000000B9", typeof(CSAStrings), OrderIndex = 2, Html = "SeismicLoadResistingFrameAllCodes", IsLeading = true)]
            public Int32 SeismicLoadResistingSystem
            {
                // For example, if the connection holds the member whose value is 2, this getter
                // returns 2. That is the key of the third entry in the list below.
                get { return Convert.ToInt32(mConnection.SeismicLoadResistingSystem); }
                // The comparison is done on the numbers. A C# cast to an enum accepts any int, so
                // a number outside the listed keys still reaches the connection.
                set { if ((Int32)mConnection.SeismicLoadResistingSystem != value) {mConnection.SeismicLoadResistingSystem = (MomentFrameType)value; base.NotifyPropertiesChanged(); } }
            }

            /// <summary>
            /// Choices for property id 3. Each key is an underlying MomentFrameType value, paired
            /// with the label shown for it. The getter builds a fresh array on every read.
            /// </summary>
            [PropertyValues(3)]
            public DisplayedKeyValuePair<Int32>[] SeismicLoadResistingSystemList
            {
                // There are four choices, keys 0 through 3, in the order they are listed.
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(0, CSAStrings.DROPDOWN_DEP_0000002B),
                        new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_0000004D),
                        new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_0000004E),
                        new DisplayedKeyValuePair<Int32>(3, CSAStrings.DROPDOWN_DEP_0000004F),
                        }; }
            }

            [PropertyVisible(3)]
            public Boolean IsVisibleSeismicLoadResistingSystem
            {
                get { return mConnection.IsActive(3); }
            }

            /// <summary>
            /// A plain boolean pass-through for id 4, using the same compare, write and notify
            /// setter as the others.
            /// </summary>
            [PropertyAttribute(4, "LABEL_DEP_000000BA", typeof(CSAStrings), OrderIndex = 3, Html = "SnugTightBoltsCSA", IsLeading = false)]
            public Boolean SnugTightBolts
            {
                get { return mConnection.SnugTightBolts; }
                set { if (mConnection.SnugTightBolts != value) {mConnection.SnugTightBolts = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(4)]
            public Boolean IsVisibleSnugTightBolts
            {
                get { return mConnection.IsActive(4); }
            }

            /// <summary>
            /// Boolean pass-through for id 5. Its help page name is shared with other zones and
            /// codes.
            /// </summary>
            [PropertyAttribute(5, "LABEL_DEP_00000015", typeof(CSAStrings), OrderIndex = 4, Html = "ShearedEdgesAllCodes", IsLeading = false)]
            public Boolean ShearedEdges
            {
                get { return mConnection.ShearedEdges; }
                set { if (mConnection.ShearedEdges != value) {mConnection.ShearedEdges = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(5)]
            public Boolean IsVisibleShearedEdges
            {
                get { return mConnection.IsActive(5); }
            }

            /// <summary>
            /// Id 6 is the one property in this zone with no Html value set, so it carries only its
            /// label.
            /// </summary>
            [PropertyAttribute(6, "LABEL_DEP_00000016", typeof(CSAStrings), OrderIndex = 5, IsLeading = false)]
            public Boolean ThreadsIncludedInShearPlane
            {
                get { return mConnection.ThreadsIncludedInShearPlane; }
                set { if (mConnection.ThreadsIncludedInShearPlane != value) {mConnection.ThreadsIncludedInShearPlane = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(6)]
            public Boolean IsVisibleThreadsIncludedInShearPlane
            {
                get { return mConnection.IsActive(6); }
            }

            /// <summary>
            /// Id 7. It shares its help page name with ContactSurfaceClass, id 8, which is the next
            /// property in order.
            /// </summary>
            [PropertyAttribute(7, "LABEL_DEP_00000017", typeof(CSAStrings), OrderIndex = 6, Html = "SlipResistanceAllCodes", IsLeading = false)]
            public Boolean ConsiderSlipResistanceAtBeam
            {
                get { return mConnection.ConsiderSlipResistanceAtBeam; }
                set { if (mConnection.ConsiderSlipResistanceAtBeam != value) {mConnection.ConsiderSlipResistanceAtBeam = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(7)]
            public Boolean IsVisibleConsiderSlipResistanceAtBeam
            {
                get { return mConnection.IsActive(7); }
            }
            
            /// <summary>
            /// Maps the connection's SurfaceClass to an int in the same way as the other
            /// enum-backed properties.
            /// </summary>
            [PropertyAttribute(8, "LABEL_DEP_00000018", typeof(CSAStrings), OrderIndex = 7, Html = "SlipResistanceAllCodes", IsLeading = false)]
            public Int32 ContactSurfaceClass
            {
                // The getter returns the enum's underlying number; the setter casts any int back
                // to SurfaceClass.
                get { return Convert.ToInt32(mConnection.ContactSurfaceClass); }
                set { if ((Int32)mConnection.ContactSurfaceClass != value) {mConnection.ContactSurfaceClass = (SurfaceClass)value; base.NotifyPropertiesChanged(); } }
            }

            /// <summary>
            /// Three choices, keys 0 to 2, for id 8. They are listed in the order they appear in
            /// the editor list.
            /// </summary>
            [PropertyValues(8)]
            public DisplayedKeyValuePair<Int32>[] ContactSurfaceClassList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(0, CSAStrings.DROPDOWN_DEP_00000004),
                        new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_00000005),
                        new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_00000006),
                        }; }
            }

            [PropertyVisible(8)]
            public Boolean IsVisibleContactSurfaceClass
            {
                get { return mConnection.IsActive(8); }
            }

            #endregion
        }

        /// <summary>
        /// Zone with the beam and haunch inputs, covering property ids 9 to 19. Its groups span
        /// OrderIndex 0 to 5 (the beam and its supports), 6 to 9 (the haunch) and 10 on its own
        /// (the gravity shear). Three catalogue factories supply the pick lists for the section and
        /// material text properties.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 5)]
        [PropertyGroup("LABEL_DEP_000000D6", typeof(CSAStrings), 6, 9)]
        [PropertyGroup("LABEL_DEP_000000D7", typeof(CSAStrings), 10, 10)]
        private class MitredKneeBCF_VM_Zone1 : RegionZoneViewModel
        {
            private readonly IMitredKneeBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Source for the beam section picker, filtered in the constructor to rectangular
            /// sections.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter> mArticleFactoryBeamSection;
            /// <summary>
            /// Source for the beam plate material picker, filtered in the constructor to steel
            /// materials.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBeamPlateMaterial;
            /// <summary>
            /// Source for the haunch section picker. Its filter is wider than the beam section
            /// filter.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter> mArticleFactoryHaunchSection;
            
            /// <summary>
            /// Builds the three catalogue factories over the database's tables. Each filter is a
            /// lambda that looks up the item by key in the table each time it is evaluated, instead
            /// of a list fixed at construction.
            /// </summary>
            public MitredKneeBCF_VM_Zone1(IMitredKneeBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Keeps only section entries whose Shape is Rectangular.
                mArticleFactoryBeamSection = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.Rectangular);
                // Keeps only material entries whose MaterialType is Steel. The same test is used
                // for every material picker in this file.
                mArticleFactoryBeamPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Accepts a section when its shape is either Rectangular or IBeam. A section of
                // any other shape is left out of the haunch list.
                mArticleFactoryHaunchSection = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.IBeam);
            }
            
            /// <summary>
            /// Checks ids 9 through 19, eleven in all, and returns true as soon as one of them is
            /// active on the connection.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // This list must stay in step with the ids on this zone's attributes.
                foreach (Int32 pr in new[] { 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19 })
                    if (mConnection.IsActive(pr))
                        return true;

                return false;
            }

            #region Properties
            
            /// <summary>
            /// Beam type as an int over MemberSectionType. It uses the same compare-on-number,
            /// cast-back setter as the other enum properties.
            /// </summary>
            [PropertyAttribute(9, "LABEL_DEP_000000E2", typeof(CSAStrings), OrderIndex = 0, Html = "BeamTypeAllCodes", IsLeading = true)]
            public Int32 BeamType
            {
                get { return Convert.ToInt32(mConnection.BeamType); }
                // Casting the int straight to MemberSectionType means a value outside the list
                // still reaches the connection unchanged.
                set { if ((Int32)mConnection.BeamType != value) {mConnection.BeamType = (MemberSectionType)value; base.NotifyPropertiesChanged(); } }
            }

            /// <summary>
            /// Three choices, keys 0 to 2. ColumnType in Zone2 reuses the first two labels but
            /// leaves out key 2.
            /// </summary>
            [PropertyValues(9)]
            public DisplayedKeyValuePair<Int32>[] BeamTypeList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(0, CSAStrings.DROPDOWN_DEP_0000001E),
                        new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_0000001F),
                        new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_00000050),
                        }; }
            }

            [PropertyVisible(9)]
            public Boolean IsVisibleBeamType
            {
                get { return mConnection.IsActive(9); }
            }
            
            /// <summary>
            /// The section is held as a string. The picker below supplies the candidate names, and
            /// the setter stores whatever text it is given.
            /// </summary>
            [PropertyAttribute(10, "LABEL_DEP_00000019", typeof(CSAStrings), OrderIndex = 1, Html = "SectionCSA", IsLeading = true)]
            public String BeamSection
            {
                get { return mConnection.BeamSection; }
                // The string comparison is by value, so reassigning the same name does not notify.
                set { if (mConnection.BeamSection != value) {mConnection.BeamSection = value; base.NotifyPropertiesChanged(); } }
            }
            /// <summary>
            /// Builds the pick list for property id 10 from the beam section factory. A null
            /// criteria array gives the unnarrowed collection. An array of one element passes that
            /// element, and a longer array passes only the first two elements. For example, {a, b,
            /// c} calls CreateCollection(a, b), and c is ignored.
            /// </summary>
            [PropertyArticleItemsValues(10, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] BeamSectionArticleContent(String[] Criteria)
            {
                // The null case is checked first, so the Length test below only runs on a real
                // array.
                if (Criteria == null) return this.mArticleFactoryBeamSection.CreateCollection();
                // With Length 1 this passes the only element.
                if (Criteria.Length <= 1) return this.mArticleFactoryBeamSection.CreateCollection(Criteria[0]);
                // Reached only when there are at least two elements, so both indexes exist.
                return this.mArticleFactoryBeamSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisible(10)]
            public Boolean IsVisibleBeamSection
            {
                get { return mConnection.IsActive(10); }
            }
            
            /// <summary>
            /// Plate material name for the beam, chosen from the steel-only material factory.
            /// </summary>
            [PropertyAttribute(11, "LABEL_DEP_0000001A", typeof(CSAStrings), OrderIndex = 2, Html = "MaterialCSA", IsLeading = true)]
            public String BeamPlateMaterial
            {
                get { return mConnection.BeamPlateMaterial; }
                set { if (mConnection.BeamPlateMaterial != value) {mConnection.BeamPlateMaterial = value; base.NotifyPropertiesChanged(); } }
            }
            /// <summary>
            /// Same null, one-element, two-element dispatch as the section picker, over the steel
            /// material factory.
            /// </summary>
            [PropertyArticleItemsValues(11, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] BeamPlateMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryBeamPlateMaterial.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0]);
                return this.mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisible(11)]
            public Boolean IsVisibleBeamPlateMaterial
            {
                get { return mConnection.IsActive(11); }
            }

            /// <summary>
            /// A double compared exactly with !=, so any change in the value, however small, writes
            /// and notifies.
            /// </summary>
            [PropertyAttribute(12, "LABEL_DEP_0000001C", typeof(CSAStrings), OrderIndex = 3, Html = "SlopeAngle", IsLeading = true)]
            public Double BeamSlopeAngle
            {
                get { return mConnection.BeamSlopeAngle; }
                // Stored on the connection as given. The value is not rounded or range-checked in
                // this zone.
                set { if (mConnection.BeamSlopeAngle != value) {mConnection.BeamSlopeAngle = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(12)]
            public Boolean IsVisibleBeamSlopeAngle
            {
                get { return mConnection.IsActive(12); }
            }

            /// <summary>
            /// Flange position over BuiltUpIFlangePosition, converted to an int for the editor.
            /// </summary>
            [PropertyAttribute(13, "LABEL_DEP_0000001F", typeof(CSAStrings), OrderIndex = 4, Html = "FlangePosition", IsLeading = true)]
            public Int32 BeamFlangePosition
            {
                get { return Convert.ToInt32(mConnection.BeamFlangePosition); }
                set { if ((Int32)mConnection.BeamFlangePosition != value) {mConnection.BeamFlangePosition = (BuiltUpIFlangePosition)value; base.NotifyPropertiesChanged(); } }
            }

            /// <summary>
            /// Only keys 1 and 2 are offered, so the underlying value 0 has no entry in this list.
            /// A connection holding 0 would return 0 from the getter, and 0 matches no listed key.
            /// </summary>
            [PropertyValues(13)]
            public DisplayedKeyValuePair<Int32>[] BeamFlangePositionList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_00000007),
                        new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_00000008),
                        }; }
            }

            [PropertyVisible(13)]
            public Boolean IsVisibleBeamFlangePosition
            {
                get { return mConnection.IsActive(13); }
            }

            /// <summary>
            /// The quantity text in this attribute goes with the property for the editor framework
            /// to read. Getter and setter pass the Quantity object through, and the setter compares
            /// with the Quantity type's != before writing.
            /// </summary>
            [QuantitySpecifications("3 mt")]    
            [PropertyAttribute(14, "LABEL_DEP_000000BD", typeof(CSAStrings), OrderIndex = 5, Html = "LengthBetweenSupportsAllCodes", IsLeading = true)]
            public Quantity LengthBetweenSupports
            {
                get { return mConnection.LengthBetweenSupports; }
                set { if (mConnection.LengthBetweenSupports != value) {mConnection.LengthBetweenSupports = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(14)]
            public Boolean IsVisibleLengthBetweenSupports
            {
                get { return mConnection.IsActive(14); }
            }
            
            /// <summary>
            /// Haunch section name, picked from the factory that admits both rectangular and I-beam
            /// sections.
            /// </summary>
            [PropertyAttribute(15, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 6, Html = "BeamHaunchAllCodes", IsLeading = true)]
            public String HaunchSection
            {
                get { return mConnection.HaunchSection; }
                set { if (mConnection.HaunchSection != value) {mConnection.HaunchSection = value; base.NotifyPropertiesChanged(); } }
            }
            /// <summary>
            /// Same dispatch on the criteria array as the other pickers, over the haunch factory.
            /// </summary>
            [PropertyArticleItemsValues(15, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] HaunchSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryHaunchSection.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryHaunchSection.CreateCollection(Criteria[0]);
                return this.mArticleFactoryHaunchSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisible(15)]
            public Boolean IsVisibleHaunchSection
            {
                get { return mConnection.IsActive(15); }
            }

            /// <summary>
            /// The first of three haunch dimensions, ids 16 to 18, which all share one help page
            /// name.
            /// </summary>
            [QuantitySpecifications("200 mm")]    
            [PropertyAttribute(16, "LABEL_DEP_000000BE", typeof(CSAStrings), OrderIndex = 7, Html = "BeamHaunchAllCodes", IsLeading = true)]
            public Quantity HaunchInitialDepth
            {
                get { return mConnection.HaunchInitialDepth; }
                set { if (mConnection.HaunchInitialDepth != value) {mConnection.HaunchInitialDepth = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(16)]
            public Boolean IsVisibleHaunchInitialDepth
            {
                get { return mConnection.IsActive(16); }
            }

            /// <summary>
            /// Final depth, id 17. It is set up the same way as the initial depth but carries a
            /// different quantity text.
            /// </summary>
            [QuantitySpecifications("0 mm")]    
            [PropertyAttribute(17, "LABEL_DEP_000000BF", typeof(CSAStrings), OrderIndex = 8, Html = "BeamHaunchAllCodes", IsLeading = true)]
            public Quantity HaunchFinalDepth
            {
                get { return mConnection.HaunchFinalDepth; }
                set { if (mConnection.HaunchFinalDepth != value) {mConnection.HaunchFinalDepth = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(17)]
            public Boolean IsVisibleHaunchFinalDepth
            {
                get { return mConnection.IsActive(17); }
            }

            /// <summary>
            /// Haunch length, id 18. It is the last entry of the 6 to 9 OrderIndex group.
            /// </summary>
            [QuantitySpecifications("300 mm")]    
            [PropertyAttribute(18, "LABEL_DEP_000000C0", typeof(CSAStrings), OrderIndex = 9, Html = "BeamHaunchAllCodes", IsLeading = true)]
            public Quantity HaunchLength
            {
                get { return mConnection.HaunchLength; }
                set { if (mConnection.HaunchLength != value) {mConnection.HaunchLength = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(18)]
            public Boolean IsVisibleHaunchLength
            {
                get { return mConnection.IsActive(18); }
            }

            /// <summary>
            /// The only property in the 10 to 10 group, so it sits under a group caption of its
            /// own.
            /// </summary>
            [QuantitySpecifications("0 kn")]    
            [PropertyAttribute(19, "LABEL_DEP_000000C1", typeof(CSAStrings), OrderIndex = 10, Html = "VgCSA", IsLeading = true)]
            public Quantity GravityPlasticHingeShear
            {
                get { return mConnection.GravityPlasticHingeShear; }
                set { if (mConnection.GravityPlasticHingeShear != value) {mConnection.GravityPlasticHingeShear = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(19)]
            public Boolean IsVisibleGravityPlasticHingeShear
            {
                get { return mConnection.IsActive(19); }
            }
            
            #endregion
        }

        /// <summary>
        /// Zone with the column inputs, covering property ids 20 to 26, all in one group spanning
        /// OrderIndex 0 to 6. It mirrors the beam half of Zone1 but has its own ids, two catalogue
        /// factories and tapered-member dimensions.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 6)]
        private class MitredKneeBCF_VM_Zone2 : RegionZoneViewModel
        {
            private readonly IMitredKneeBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Column section picker source, restricted in the constructor to rectangular sections
            /// just like the beam section factory.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter> mArticleFactoryColumnSection;
            /// <summary>
            /// Column material picker source, restricted to steel.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryColumnMaterial;
            
            public MitredKneeBCF_VM_Zone2(IMitredKneeBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The column section filter uses only the Rectangular shape, unlike the haunch
                // filter, which also admits IBeam.
                mArticleFactoryColumnSection = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.Rectangular);
                // Same steel test as the beam plate material factory, but a separate factory
                // instance.
                mArticleFactoryColumnMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }
            
            /// <summary>
            /// Checks ids 20 through 26, seven in all, and stops at the first active one.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Keep this list in step with the ids used on this zone's attributes.
                foreach (Int32 pr in new[] { 20, 21, 22, 23, 24, 25, 26 })
                    if (mConnection.IsActive(pr))
                        return true;

                return false;
            }

            #region Properties
            
            /// <summary>
            /// Column type over MemberSectionType. It uses the same enum as BeamType but has its
            /// own id.
            /// </summary>
            [PropertyAttribute(20, "LABEL_DEP_000000BC", typeof(CSAStrings), OrderIndex = 0, Html = "BeamTypeAllCodes", IsLeading = true)]
            public Int32 ColumnType
            {
                get { return Convert.ToInt32(mConnection.ColumnType); }
                set { if ((Int32)mConnection.ColumnType != value) {mConnection.ColumnType = (MemberSectionType)value; base.NotifyPropertiesChanged(); } }
            }

            /// <summary>
            /// Only keys 0 and 1 are offered here, while BeamTypeList also offers 2.
            /// </summary>
            [PropertyValues(20)]
            public DisplayedKeyValuePair<Int32>[] ColumnTypeList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(0, CSAStrings.DROPDOWN_DEP_0000001E),
                        new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_0000001F),
                        }; }
            }

            [PropertyVisible(20)]
            public Boolean IsVisibleColumnType
            {
                get { return mConnection.IsActive(20); }
            }
            
            /// <summary>
            /// Column section name. Its label text is shared with HaunchSection, and its picker is
            /// the column factory.
            /// </summary>
            [PropertyAttribute(21, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 1, Html = "SectionCSA", IsLeading = true)]
            public String ColumnSection
            {
                get { return mConnection.ColumnSection; }
                set { if (mConnection.ColumnSection != value) {mConnection.ColumnSection = value; base.NotifyPropertiesChanged(); } }
            }
            /// <summary>
            /// Same criteria handling as every picker in this file: null gives all, one element
            /// passes it, two or more pass the first two.
            /// </summary>
            [PropertyArticleItemsValues(21, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] ColumnSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryColumnSection.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryColumnSection.CreateCollection(Criteria[0]);
                return this.mArticleFactoryColumnSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisible(21)]
            public Boolean IsVisibleColumnSection
            {
                get { return mConnection.IsActive(21); }
            }
            
            /// <summary>
            /// Column material name, checked against nothing in this zone beyond what the picker
            /// offers.
            /// </summary>
            [PropertyAttribute(22, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 2, Html = "MaterialCSA", IsLeading = true)]
            public String ColumnMaterial
            {
                get { return mConnection.ColumnMaterial; }
                set { if (mConnection.ColumnMaterial != value) {mConnection.ColumnMaterial = value; base.NotifyPropertiesChanged(); } }
            }
            [PropertyArticleItemsValues(22, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] ColumnMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryColumnMaterial.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryColumnMaterial.CreateCollection(Criteria[0]);
                return this.mArticleFactoryColumnMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisible(22)]
            public Boolean IsVisibleColumnMaterial
            {
                get { return mConnection.IsActive(22); }
            }

            /// <summary>
            /// Initial depth for a tapered column, id 23. Ids 23 to 25 share one help page name.
            /// </summary>
            [QuantitySpecifications("400 mm")]    
            [PropertyAttribute(23, "LABEL_DEP_0000014E", typeof(CSAStrings), OrderIndex = 3, Html = "TaperedMember", IsLeading = true)]
            public Quantity ColumnInitialDepth
            {
                get { return mConnection.ColumnInitialDepth; }
                set { if (mConnection.ColumnInitialDepth != value) {mConnection.ColumnInitialDepth = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(23)]
            public Boolean IsVisibleColumnInitialDepth
            {
                get { return mConnection.IsActive(23); }
            }

            [QuantitySpecifications("200 mm")]    
            [PropertyAttribute(24, "LABEL_DEP_0000014F", typeof(CSAStrings), OrderIndex = 4, Html = "TaperedMember", IsLeading = true)]
            public Quantity ColumnFinalDepth
            {
                get { return mConnection.ColumnFinalDepth; }
                set { if (mConnection.ColumnFinalDepth != value) {mConnection.ColumnFinalDepth = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(24)]
            public Boolean IsVisibleColumnFinalDepth
            {
                get { return mConnection.IsActive(24); }
            }

            /// <summary>
            /// Column length, id 25. It carries the same quantity text as LengthBetweenSupports in
            /// Zone1.
            /// </summary>
            [QuantitySpecifications("3 mt")]    
            [PropertyAttribute(25, "LABEL_DEP_000000C0", typeof(CSAStrings), OrderIndex = 5, Html = "TaperedMember", IsLeading = true)]
            public Quantity ColumnLength
            {
                get { return mConnection.ColumnLength; }
                set { if (mConnection.ColumnLength != value) {mConnection.ColumnLength = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(25)]
            public Boolean IsVisibleColumnLength
            {
                get { return mConnection.IsActive(25); }
            }

            /// <summary>
            /// Column flange position over the same enum and keys as BeamFlangePosition.
            /// </summary>
            [PropertyAttribute(26, "LABEL_DEP_00000027", typeof(CSAStrings), OrderIndex = 6, Html = "FlangePosition", IsLeading = true)]
            public Int32 ColumnFlangePosition
            {
                get { return Convert.ToInt32(mConnection.ColumnFlangePosition); }
                set { if ((Int32)mConnection.ColumnFlangePosition != value) {mConnection.ColumnFlangePosition = (BuiltUpIFlangePosition)value; base.NotifyPropertiesChanged(); } }
            }

            /// <summary>
            /// Keys 1 and 2 only, with the same labels as the beam flange position list.
            /// </summary>
            [PropertyValues(26)]
            public DisplayedKeyValuePair<Int32>[] ColumnFlangePositionList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_00000007),
                        new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_00000008),
                        }; }
            }

            [PropertyVisible(26)]
            public Boolean IsVisibleColumnFlangePosition
            {
                get { return mConnection.IsActive(26); }
            }

            #endregion
        }

        /// <summary>
        /// Zone with the end plate, bolts, welds, bolt layouts, column holes and stiffener,
        /// covering property ids 27 to 58, thirty-two in all. Its seven groups split OrderIndex 0
        /// to 31 as follows: 0 to 8 for bolts and plate, 9 to 11 for the flange weld, 12 to 14 for
        /// the web weld, 15 to 19 for the top bolts, 20 to 24 for the bottom bolts, 25 to 26 for
        /// the column holes and 27 to 31 for the stiffener. Top and bottom bolt layouts each come
        /// as a general and a seismic property with separate ids.
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004E", typeof(CSAStrings), 0, 8)]
        [PropertyGroup("LABEL_DEP_000000D8", typeof(CSAStrings), 9, 11)]
        [PropertyGroup("LABEL_DEP_000000D9", typeof(CSAStrings), 12, 14)]
        [PropertyGroup("LABEL_DEP_000000DA", typeof(CSAStrings), 15, 19)]
        [PropertyGroup("LABEL_DEP_000000DB", typeof(CSAStrings), 20, 24)]
        [PropertyGroup("LABEL_DEP_00000050", typeof(CSAStrings), 25, 26)]
        [PropertyGroup("LABEL_DEP_000000DC", typeof(CSAStrings), 27, 31)]
        private class MitredKneeBCF_VM_Zone3 : RegionZoneViewModel
        {
            private readonly IMitredKneeBCF mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Bolt picker source, built without a filter.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryBolt;
            /// <summary>
            /// End plate material picker source, restricted to steel.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryEndPlateMaterial;
            /// <summary>
            /// Flange weld picker source. Each weld property has its own factory even though all
            /// three read the same table.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryFlangeWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryWebWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryStiffenerWeld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBeamStiffenerMaterial;
            
            public MitredKneeBCF_VM_Zone3(IMitredKneeBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // No filter lambda is passed, so this uses the constructor form that takes only
                // the table.
                mArticleFactoryBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryEndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // The flange, web and stiffener weld factories are built identically over the
                // Welds table, one per picker property.
                mArticleFactoryFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryWebWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // The third identical weld factory, used only by StiffenerWeldArticleContent.
                mArticleFactoryStiffenerWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // The second steel-only material factory in this zone, used only by the stiffener
                // material picker.
                mArticleFactoryBeamStiffenerMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
            }
            
            /// <summary>
            /// Checks ids 27 through 58 in order and returns true at the first one the connection
            /// reports active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The array lists every id from 27 to 58 with no gaps. A property added to this
                // zone needs its id here as well as on its attributes.
                foreach (Int32 pr in new[] { 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58 })
                    if (mConnection.IsActive(pr))
                        return true;

                return false;
            }

            #region Properties
            
            /// <summary>
            /// Bolt designation stored as a string and picked from the unfiltered bolt catalogue.
            /// </summary>
            [PropertyAttribute(27, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 0, Html = "BoltsCSA", IsLeading = false)]
            public String Bolt
            {
                get { return mConnection.Bolt; }
                set { if (mConnection.Bolt != value) {mConnection.Bolt = value; base.NotifyPropertiesChanged(); } }
            }
            /// <summary>
            /// Criteria dispatch over the bolt factory, the same as for the other pickers.
            /// </summary>
            [PropertyArticleItemsValues(27, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] BoltArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryBolt.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryBolt.CreateCollection(Criteria[0]);
                return this.mArticleFactoryBolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisible(27)]
            public Boolean IsVisibleBolt
            {
                get { return mConnection.IsActive(27); }
            }

            /// <summary>
            /// Boolean pass-through, id 28. It sits in the first group with the bolt and end plate
            /// inputs.
            /// </summary>
            [PropertyAttribute(28, "LABEL_DEP_000000E6", typeof(CSAStrings), OrderIndex = 1, Html = "IncludeStitchBolts", IsLeading = false)]
            public Boolean IncludeStitchBolts
            {
                get { return mConnection.IncludeStitchBolts; }
                set { if (mConnection.IncludeStitchBolts != value) {mConnection.IncludeStitchBolts = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(28)]
            public Boolean IsVisibleIncludeStitchBolts
            {
                get { return mConnection.IsActive(28); }
            }
            
            /// <summary>
            /// End plate material name from the steel-only factory, id 29.
            /// </summary>
            [PropertyAttribute(29, "LABEL_DEP_000000C2", typeof(CSAStrings), OrderIndex = 2, Html = "MaterialCSA", IsLeading = false)]
            public String EndPlateMaterial
            {
                get { return mConnection.EndPlateMaterial; }
                set { if (mConnection.EndPlateMaterial != value) {mConnection.EndPlateMaterial = value; base.NotifyPropertiesChanged(); } }
            }
            [PropertyArticleItemsValues(29, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] EndPlateMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryEndPlateMaterial.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryEndPlateMaterial.CreateCollection(Criteria[0]);
                return this.mArticleFactoryEndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisible(29)]
            public Boolean IsVisibleEndPlateMaterial
            {
                get { return mConnection.IsActive(29); }
            }

            /// <summary>
            /// End plate thickness, id 30. It is the first of four plate dimensions, ids 30 to 33,
            /// which share one help page name.
            /// </summary>
            [QuantitySpecifications("28 mm")]    
            [PropertyAttribute(30, "LABEL_DEP_000000C3", typeof(CSAStrings), OrderIndex = 3, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public Quantity EndPlateThickness
            {
                get { return mConnection.EndPlateThickness; }
                set { if (mConnection.EndPlateThickness != value) {mConnection.EndPlateThickness = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(30)]
            public Boolean IsVisibleEndPlateThickness
            {
                get { return mConnection.IsActive(30); }
            }

            [QuantitySpecifications("40 mm")]    
            [PropertyAttribute(31, "LABEL_DEP_000000C4", typeof(CSAStrings), OrderIndex = 4, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public Quantity EndPlateLeV
            {
                get { return mConnection.EndPlateLeV; }
                set { if (mConnection.EndPlateLeV != value) {mConnection.EndPlateLeV = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(31)]
            public Boolean IsVisibleEndPlateLeV
            {
                get { return mConnection.IsActive(31); }
            }

            [QuantitySpecifications("35 mm")]    
            [PropertyAttribute(32, "LABEL_DEP_000000C5", typeof(CSAStrings), OrderIndex = 5, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public Quantity EndPlateLeH
            {
                get { return mConnection.EndPlateLeH; }
                set { if (mConnection.EndPlateLeH != value) {mConnection.EndPlateLeH = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(32)]
            public Boolean IsVisibleEndPlateLeH
            {
                get { return mConnection.IsActive(32); }
            }

            [QuantitySpecifications("140 mm")]    
            [PropertyAttribute(33, "LABEL_DEP_000000E7", typeof(CSAStrings), OrderIndex = 6, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public Quantity EndPlateSpaH
            {
                get { return mConnection.EndPlateSpaH; }
                set { if (mConnection.EndPlateSpaH != value) {mConnection.EndPlateSpaH = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(33)]
            public Boolean IsVisibleEndPlateSpaH
            {
                get { return mConnection.IsActive(33); }
            }

            /// <summary>
            /// Hole type over HoleTypes. The same enum and choice list are used for ColumnHoleType,
            /// id 52.
            /// </summary>
            [PropertyAttribute(34, "LABEL_DEP_000000C7", typeof(CSAStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 EndPlateHoleType
            {
                get { return Convert.ToInt32(mConnection.EndPlateHoleType); }
                set { if ((Int32)mConnection.EndPlateHoleType != value) {mConnection.EndPlateHoleType = (HoleTypes)value; base.NotifyPropertiesChanged(); } }
            }

            /// <summary>
            /// Four choices, keys 0 to 3. The getter returns a new array on every read.
            /// </summary>
            [PropertyValues(34)]
            public DisplayedKeyValuePair<Int32>[] EndPlateHoleTypeList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<Int32>(3, CSAStrings.DROPDOWN_DEP_0000000F),
                        }; }
            }

            [PropertyVisible(34)]
            public Boolean IsVisibleEndPlateHoleType
            {
                get { return mConnection.IsActive(34); }
            }

            /// <summary>
            /// Slot direction over SlotDirection, with keys 0 and 1. This is the last property in
            /// the 0 to 8 group.
            /// </summary>
            [PropertyAttribute(35, "LABEL_DEP_000000C8", typeof(CSAStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 EndPlateVertSlot
            {
                get { return Convert.ToInt32(mConnection.EndPlateVertSlot); }
                set { if ((Int32)mConnection.EndPlateVertSlot != value) {mConnection.EndPlateVertSlot = (SlotDirection)value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyValues(35)]
            public DisplayedKeyValuePair<Int32>[] EndPlateVertSlotList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(0, CSAStrings.DROPDOWN_DEP_00000010),
                        new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_00000011),
                        }; }
            }

            [PropertyVisible(35)]
            public Boolean IsVisibleEndPlateVertSlot
            {
                get { return mConnection.IsActive(35); }
            }

            /// <summary>
            /// Flange weld type over WeldTypeDraw. The web and stiffener weld types use the same
            /// enum and the same two choices.
            /// </summary>
            [PropertyAttribute(36, "LABEL_DEP_00000088", typeof(CSAStrings), OrderIndex = 9, Html = "WeldTypeCSA", IsLeading = false)]
            public Int32 FlangeWeldType
            {
                get { return Convert.ToInt32(mConnection.FlangeWeldType); }
                set { if ((Int32)mConnection.FlangeWeldType != value) {mConnection.FlangeWeldType = (WeldTypeDraw)value; base.NotifyPropertiesChanged(); } }
            }

            /// <summary>
            /// Keys 0 and 1, with the same labels as WebWeldTypeList and StiffenerWeldTypeList.
            /// </summary>
            [PropertyValues(36)]
            public DisplayedKeyValuePair<Int32>[] FlangeWeldTypeList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(0, CSAStrings.DROPDOWN_DEP_00000030),
                        new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_00000031),
                        }; }
            }

            [PropertyVisible(36)]
            public Boolean IsVisibleFlangeWeldType
            {
                get { return mConnection.IsActive(36); }
            }
            
            /// <summary>
            /// Flange weld designation, picked from its own weld factory, id 37.
            /// </summary>
            [PropertyAttribute(37, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 10, Html = "FilletWeldsCSA", IsLeading = false)]
            public String FlangeWeld
            {
                get { return mConnection.FlangeWeld; }
                set { if (mConnection.FlangeWeld != value) {mConnection.FlangeWeld = value; base.NotifyPropertiesChanged(); } }
            }
            /// <summary>
            /// Criteria dispatch over the flange weld factory.
            /// </summary>
            [PropertyArticleItemsValues(37, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] FlangeWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryFlangeWeld.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryFlangeWeld.CreateCollection(Criteria[0]);
                return this.mArticleFactoryFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisible(37)]
            public Boolean IsVisibleFlangeWeld
            {
                get { return mConnection.IsActive(37); }
            }

            [QuantitySpecifications("10 mm")]    
            [PropertyAttribute(38, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 11, Html = "FilletWeldsCSA", IsLeading = false)]
            public Quantity FlangeWeldSize
            {
                get { return mConnection.FlangeWeldSize; }
                set { if (mConnection.FlangeWeldSize != value) {mConnection.FlangeWeldSize = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(38)]
            public Boolean IsVisibleFlangeWeldSize
            {
                get { return mConnection.IsActive(38); }
            }

            /// <summary>
            /// Web weld type, id 39. It shares its label text with FlangeWeldType and opens the 12
            /// to 14 group.
            /// </summary>
            [PropertyAttribute(39, "LABEL_DEP_00000088", typeof(CSAStrings), OrderIndex = 12, Html = "WeldTypeCSA", IsLeading = false)]
            public Int32 WebWeldType
            {
                get { return Convert.ToInt32(mConnection.WebWeldType); }
                set { if ((Int32)mConnection.WebWeldType != value) {mConnection.WebWeldType = (WeldTypeDraw)value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyValues(39)]
            public DisplayedKeyValuePair<Int32>[] WebWeldTypeList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(0, CSAStrings.DROPDOWN_DEP_00000030),
                        new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_00000031),
                        }; }
            }

            [PropertyVisible(39)]
            public Boolean IsVisibleWebWeldType
            {
                get { return mConnection.IsActive(39); }
            }
            
            [PropertyAttribute(40, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 13, Html = "FilletWeldsCSA", IsLeading = false)]
            public String WebWeld
            {
                get { return mConnection.WebWeld; }
                set { if (mConnection.WebWeld != value) {mConnection.WebWeld = value; base.NotifyPropertiesChanged(); } }
            }
            [PropertyArticleItemsValues(40, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] WebWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryWebWeld.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryWebWeld.CreateCollection(Criteria[0]);
                return this.mArticleFactoryWebWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisible(40)]
            public Boolean IsVisibleWebWeld
            {
                get { return mConnection.IsActive(40); }
            }

            [QuantitySpecifications("10 mm")]    
            [PropertyAttribute(41, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
            public Quantity WebWeldSize
            {
                get { return mConnection.WebWeldSize; }
                set { if (mConnection.WebWeldSize != value) {mConnection.WebWeldSize = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(41)]
            public Boolean IsVisibleWebWeldSize
            {
                get { return mConnection.IsActive(41); }
            }

            /// <summary>
            /// Top bolt layout over BEPBoltConfiguration. TopBoltConfigurationSeismic, id 43,
            /// writes to a separate connection property of the same enum type.
            /// </summary>
            [PropertyAttribute(42, "LABEL_DEP_000000CA", typeof(CSAStrings), OrderIndex = 15, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public Int32 TopBoltConfiguration
            {
                get { return Convert.ToInt32(mConnection.TopBoltConfiguration); }
                set { if ((Int32)mConnection.TopBoltConfiguration != value) {mConnection.TopBoltConfiguration = (BEPBoltConfiguration)value; base.NotifyPropertiesChanged(); } }
            }

            /// <summary>
            /// All seven layouts, keys 0 to 6.
            /// </summary>
            [PropertyValues(42)]
            public DisplayedKeyValuePair<Int32>[] TopBoltConfigurationList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(0, CSAStrings.DROPDOWN_DEP_00000051),
                        new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_00000052),
                        new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_00000053),
                        new DisplayedKeyValuePair<Int32>(3, CSAStrings.DROPDOWN_DEP_00000054),
                        new DisplayedKeyValuePair<Int32>(4, CSAStrings.DROPDOWN_DEP_00000055),
                        new DisplayedKeyValuePair<Int32>(5, CSAStrings.DROPDOWN_DEP_00000056),
                        new DisplayedKeyValuePair<Int32>(6, CSAStrings.DROPDOWN_DEP_00000057),
                        }; }
            }

            [PropertyVisible(42)]
            public Boolean IsVisibleTopBoltConfiguration
            {
                get { return mConnection.IsActive(42); }
            }

            /// <summary>
            /// Seismic counterpart of the top bolt layout, with its own id. It also converts to and
            /// from BEPBoltConfiguration, and its label text is shared with the general layout.
            /// </summary>
            [PropertyAttribute(43, "LABEL_DEP_000000CA", typeof(CSAStrings), OrderIndex = 16, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public Int32 TopBoltConfigurationSeismic
            {
                get { return Convert.ToInt32(mConnection.TopBoltConfigurationSeismic); }
                set { if ((Int32)mConnection.TopBoltConfigurationSeismic != value) {mConnection.TopBoltConfigurationSeismic = (BEPBoltConfiguration)value; base.NotifyPropertiesChanged(); } }
            }

            /// <summary>
            /// Offers only keys 2 and 6, with the same labels those keys have in the full list. For
            /// example, choosing the second entry sends 6 to the setter, which casts it to the
            /// seventh BEPBoltConfiguration value.
            /// </summary>
            [PropertyValues(43)]
            public DisplayedKeyValuePair<Int32>[] TopBoltConfigurationSeismicList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_00000053),
                        new DisplayedKeyValuePair<Int32>(6, CSAStrings.DROPDOWN_DEP_00000057),
                        }; }
            }

            [PropertyVisible(43)]
            public Boolean IsVisibleTopBoltConfigurationSeismic
            {
                get { return mConnection.IsActive(43); }
            }

            /// <summary>
            /// Vertical top bolt spacing, id 44. It carries the same quantity text as
            /// BottomBoltSpaV.
            /// </summary>
            [QuantitySpecifications("70 mm")]    
            [PropertyAttribute(44, "LABEL_DEP_000000CB", typeof(CSAStrings), OrderIndex = 17, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public Quantity TopBoltSpaV
            {
                get { return mConnection.TopBoltSpaV; }
                set { if (mConnection.TopBoltSpaV != value) {mConnection.TopBoltSpaV = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(44)]
            public Boolean IsVisibleTopBoltSpaV
            {
                get { return mConnection.IsActive(44); }
            }

            [QuantitySpecifications("65 mm")]    
            [PropertyAttribute(45, "LABEL_DEP_000000CC", typeof(CSAStrings), OrderIndex = 18, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public Quantity OuterTopBoltBeamFlangeDistance
            {
                get { return mConnection.OuterTopBoltBeamFlangeDistance; }
                set { if (mConnection.OuterTopBoltBeamFlangeDistance != value) {mConnection.OuterTopBoltBeamFlangeDistance = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(45)]
            public Boolean IsVisibleOuterTopBoltBeamFlangeDistance
            {
                get { return mConnection.IsActive(45); }
            }

            [QuantitySpecifications("65 mm")]    
            [PropertyAttribute(46, "LABEL_DEP_000000CD", typeof(CSAStrings), OrderIndex = 19, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public Quantity InnerTopBoltBeamFlangeDistance
            {
                get { return mConnection.InnerTopBoltBeamFlangeDistance; }
                set { if (mConnection.InnerTopBoltBeamFlangeDistance != value) {mConnection.InnerTopBoltBeamFlangeDistance = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(46)]
            public Boolean IsVisibleInnerTopBoltBeamFlangeDistance
            {
                get { return mConnection.IsActive(46); }
            }

            /// <summary>
            /// Bottom bolt layout. It mirrors the top bolt layout with its own ids, 47 and 48 for
            /// the seismic form.
            /// </summary>
            [PropertyAttribute(47, "LABEL_DEP_000000CA", typeof(CSAStrings), OrderIndex = 20, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public Int32 BottomBoltConfiguration
            {
                get { return Convert.ToInt32(mConnection.BottomBoltConfiguration); }
                set { if ((Int32)mConnection.BottomBoltConfiguration != value) {mConnection.BottomBoltConfiguration = (BEPBoltConfiguration)value; base.NotifyPropertiesChanged(); } }
            }

            /// <summary>
            /// The full seven-entry list, identical to TopBoltConfigurationList.
            /// </summary>
            [PropertyValues(47)]
            public DisplayedKeyValuePair<Int32>[] BottomBoltConfigurationList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(0, CSAStrings.DROPDOWN_DEP_00000051),
                        new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_00000052),
                        new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_00000053),
                        new DisplayedKeyValuePair<Int32>(3, CSAStrings.DROPDOWN_DEP_00000054),
                        new DisplayedKeyValuePair<Int32>(4, CSAStrings.DROPDOWN_DEP_00000055),
                        new DisplayedKeyValuePair<Int32>(5, CSAStrings.DROPDOWN_DEP_00000056),
                        new DisplayedKeyValuePair<Int32>(6, CSAStrings.DROPDOWN_DEP_00000057),
                        }; }
            }

            [PropertyVisible(47)]
            public Boolean IsVisibleBottomBoltConfiguration
            {
                get { return mConnection.IsActive(47); }
            }

            /// <summary>
            /// Seismic bottom layout, kept on a separate connection property from
            /// BottomBoltConfiguration.
            /// </summary>
            [PropertyAttribute(48, "LABEL_DEP_000000CA", typeof(CSAStrings), OrderIndex = 21, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public Int32 BottomBoltConfigurationSeismic
            {
                get { return Convert.ToInt32(mConnection.BottomBoltConfigurationSeismic); }
                set { if ((Int32)mConnection.BottomBoltConfigurationSeismic != value) {mConnection.BottomBoltConfigurationSeismic = (BEPBoltConfiguration)value; base.NotifyPropertiesChanged(); } }
            }

            /// <summary>
            /// Restricted to keys 2 and 6, matching the seismic top list.
            /// </summary>
            [PropertyValues(48)]
            public DisplayedKeyValuePair<Int32>[] BottomBoltConfigurationSeismicList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_00000053),
                        new DisplayedKeyValuePair<Int32>(6, CSAStrings.DROPDOWN_DEP_00000057),
                        }; }
            }

            [PropertyVisible(48)]
            public Boolean IsVisibleBottomBoltConfigurationSeismic
            {
                get { return mConnection.IsActive(48); }
            }

            [QuantitySpecifications("70 mm")]    
            [PropertyAttribute(49, "LABEL_DEP_000000CB", typeof(CSAStrings), OrderIndex = 22, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public Quantity BottomBoltSpaV
            {
                get { return mConnection.BottomBoltSpaV; }
                set { if (mConnection.BottomBoltSpaV != value) {mConnection.BottomBoltSpaV = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(49)]
            public Boolean IsVisibleBottomBoltSpaV
            {
                get { return mConnection.IsActive(49); }
            }

            [QuantitySpecifications("65 mm")]    
            [PropertyAttribute(50, "LABEL_DEP_000000CC", typeof(CSAStrings), OrderIndex = 23, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public Quantity OuterBottomBoltBeamFlangeDistance
            {
                get { return mConnection.OuterBottomBoltBeamFlangeDistance; }
                set { if (mConnection.OuterBottomBoltBeamFlangeDistance != value) {mConnection.OuterBottomBoltBeamFlangeDistance = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(50)]
            public Boolean IsVisibleOuterBottomBoltBeamFlangeDistance
            {
                get { return mConnection.IsActive(50); }
            }

            [QuantitySpecifications("65 mm")]    
            [PropertyAttribute(51, "LABEL_DEP_000000CE", typeof(CSAStrings), OrderIndex = 24, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public Quantity InnerBottomBoltBeamFlangeDistance
            {
                get { return mConnection.InnerBottomBoltBeamFlangeDistance; }
                set { if (mConnection.InnerBottomBoltBeamFlangeDistance != value) {mConnection.InnerBottomBoltBeamFlangeDistance = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(51)]
            public Boolean IsVisibleInnerBottomBoltBeamFlangeDistance
            {
                get { return mConnection.IsActive(51); }
            }

            /// <summary>
            /// Column hole type, id 52. It shares the HoleTypes choices with EndPlateHoleType and
            /// opens the 25 to 26 group.
            /// </summary>
            [PropertyAttribute(52, "LABEL_DEP_00000043", typeof(CSAStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 ColumnHoleType
            {
                get { return Convert.ToInt32(mConnection.ColumnHoleType); }
                set { if ((Int32)mConnection.ColumnHoleType != value) {mConnection.ColumnHoleType = (HoleTypes)value; base.NotifyPropertiesChanged(); } }
            }

            /// <summary>
            /// Same four keys and labels as EndPlateHoleTypeList.
            /// </summary>
            [PropertyValues(52)]
            public DisplayedKeyValuePair<Int32>[] ColumnHoleTypeList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<Int32>(3, CSAStrings.DROPDOWN_DEP_0000000F),
                        }; }
            }

            [PropertyVisible(52)]
            public Boolean IsVisibleColumnHoleType
            {
                get { return mConnection.IsActive(52); }
            }

            /// <summary>
            /// Column bolt slot direction over SlotDirection, keys 0 and 1, and the last entry of
            /// the 25 to 26 group.
            /// </summary>
            [PropertyAttribute(53, "LABEL_DEP_00000044", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 ColumnBoltsVertSlot
            {
                get { return Convert.ToInt32(mConnection.ColumnBoltsVertSlot); }
                set { if ((Int32)mConnection.ColumnBoltsVertSlot != value) {mConnection.ColumnBoltsVertSlot = (SlotDirection)value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyValues(53)]
            public DisplayedKeyValuePair<Int32>[] ColumnBoltsVertSlotList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(0, CSAStrings.DROPDOWN_DEP_00000010),
                        new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_00000011),
                        }; }
            }

            [PropertyVisible(53)]
            public Boolean IsVisibleColumnBoltsVertSlot
            {
                get { return mConnection.IsActive(53); }
            }

            /// <summary>
            /// Stiffener thickness, id 54, which opens the 27 to 31 stiffener group.
            /// </summary>
            [QuantitySpecifications("10 mm")]    
            [PropertyAttribute(54, "LABEL_DEP_000000CF", typeof(CSAStrings), OrderIndex = 27, Html = "BeamFlangeStiffenerCSA", IsLeading = false)]
            public Quantity ThicknessOfStiffener
            {
                get { return mConnection.ThicknessOfStiffener; }
                set { if (mConnection.ThicknessOfStiffener != value) {mConnection.ThicknessOfStiffener = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(54)]
            public Boolean IsVisibleThicknessOfStiffener
            {
                get { return mConnection.IsActive(54); }
            }

            /// <summary>
            /// Stiffener weld type over WeldTypeDraw, with the same two choices as the flange and
            /// web weld types.
            /// </summary>
            [PropertyAttribute(55, "LABEL_DEP_000000D0", typeof(CSAStrings), OrderIndex = 28, Html = "WeldTypeCSA", IsLeading = false)]
            public Int32 StiffenerWeldType
            {
                get { return Convert.ToInt32(mConnection.StiffenerWeldType); }
                set { if ((Int32)mConnection.StiffenerWeldType != value) {mConnection.StiffenerWeldType = (WeldTypeDraw)value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyValues(55)]
            public DisplayedKeyValuePair<Int32>[] StiffenerWeldTypeList
            {
                get { return new[] 
                    { 
                        new DisplayedKeyValuePair<Int32>(0, CSAStrings.DROPDOWN_DEP_00000030),
                        new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_DEP_00000031),
                        }; }
            }

            [PropertyVisible(55)]
            public Boolean IsVisibleStiffenerWeldType
            {
                get { return mConnection.IsActive(55); }
            }
            
            /// <summary>
            /// Stiffener weld designation, id 56, picked from the third weld factory.
            /// </summary>
            [PropertyAttribute(56, "LABEL_DEP_000000D1", typeof(CSAStrings), OrderIndex = 29, Html = "FilletWeldsCSA", IsLeading = false)]
            public String StiffenerWeld
            {
                get { return mConnection.StiffenerWeld; }
                set { if (mConnection.StiffenerWeld != value) {mConnection.StiffenerWeld = value; base.NotifyPropertiesChanged(); } }
            }
            /// <summary>
            /// Criteria dispatch over the stiffener weld factory: null gives everything, one
            /// element passes it, two or more pass the first two.
            /// </summary>
            [PropertyArticleItemsValues(56, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] StiffenerWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryStiffenerWeld.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryStiffenerWeld.CreateCollection(Criteria[0]);
                return this.mArticleFactoryStiffenerWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyVisible(56)]
            public Boolean IsVisibleStiffenerWeld
            {
                get { return mConnection.IsActive(56); }
            }

            /// <summary>
            /// Stiffener weld size, id 57. Its label differs from the one shared by the flange and
            /// web weld sizes.
            /// </summary>
            [QuantitySpecifications("5 mm")]    
            [PropertyAttribute(57, "LABEL_DEP_000000D2", typeof(CSAStrings), OrderIndex = 30, Html = "FilletWeldsCSA", IsLeading = false)]
            public Quantity StiffenerWeldSize
            {
                get { return mConnection.StiffenerWeldSize; }
                set { if (mConnection.StiffenerWeldSize != value) {mConnection.StiffenerWeldSize = value; base.NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(57)]
            public Boolean IsVisibleStiffenerWeldSize
            {
                get { return mConnection.IsActive(57); }
            }
            
            /// <summary>
            /// Stiffener material name, id 58. This is the highest id in the zone and the last one
            /// checked by IsAnyDataActive.
            /// </summary>
            [PropertyAttribute(58, "LABEL_DEP_000000D3", typeof(CSAStrings), OrderIndex = 31, Html = "MaterialCSA", IsLeading = false)]
            public String BeamStiffenerMaterial
            {
                get { return mConnection.BeamStiffenerMaterial; }
                set { if (mConnection.BeamStiffenerMaterial != value) {mConnection.BeamStiffenerMaterial = value; base.NotifyPropertiesChanged(); } }
            }
            /// <summary>
            /// Criteria dispatch over the stiffener material factory, which is restricted to steel.
            /// </summary>
            [PropertyArticleItemsValues(58, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] BeamStiffenerMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) return this.mArticleFactoryBeamStiffenerMaterial.CreateCollection();
                if (Criteria.Length <= 1) return this.mArticleFactoryBeamStiffenerMaterial.CreateCollection(Criteria[0]);
                return this.mArticleFactoryBeamStiffenerMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Visibility for the last property, id 58, read from the connection on each get.
            /// </summary>
            [PropertyVisible(58)]
            public Boolean IsVisibleBeamStiffenerMaterial
            {
                get { return mConnection.IsActive(58); }
            }

            #endregion
        }
        
        #endregion
    }
}
