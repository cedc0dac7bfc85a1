/*
 * Builds the property-editor view model for a fully welded connection. It exposes the fields of an
 * IFullyWeldedBCF as typed properties spread over seven nested zone classes. Assemble creates four
 * regions whose callbacks construct the zones, subscribe to each zone's DataValueChanged and
 * record the zone in a shared list. When any zone reports a change, the outer class re-raises the
 * event and asks every other recorded zone to refresh, so visibility flags read from IsActive stay
 * current. Zones read and write the connection directly; each setter skips an unchanged value and
 * otherwise notifies.
 */
using System;
using System.Collections.Generic;

using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;

using Bentley.Structural.Units;

using SteelFrameConnectionElements;

using ConnectionDesignFramework.Database;
using General.Core;

using AISCConnectionDesign.Connections;

using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Top-level view model handed to the connection UI through IConnectionViewModel. It stores no
    /// field values of its own: every editable value lives on the wrapped connection, and this
    /// class owns only the zone list and the event wiring between zones. Assemble must run before
    /// zones exist, and NotifyAllDataValueChanged and the cross-zone refresh reach only zones that
    /// the region callbacks have already created and added to mZones.
    /// </summary>
    public class FullyWeldedBCF_VM : IConnectionViewModel
    {
        /// <summary>
        /// Connection shared by reference with every zone built here. Zones write to it directly,
        /// so a value set through one zone is what every other zone returns on its next read.
        /// </summary>
        private readonly IFullyWeldedBCF mConnection;
        /// <summary>
        /// Catalogue database passed unchanged to each zone constructor. The zones that offer
        /// pickers build their filtered article factories from its Sections, Materials and Welds
        /// collections.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Holds every zone created by the region callbacks, in the order those callbacks ran.
        /// Nothing in this class removes entries, so if a callback runs a second time its new zone
        /// is appended and the earlier zone stays subscribed and keeps receiving refreshes.
        /// </summary>
        private List<ConnectionDesignFrameworkVM.RegionZoneViewModel> mZones;

        /// <summary>
        /// Only stores the two references and creates an empty zone list. No zone exists until the
        /// regions from Assemble invoke their callbacks, so a NotifyAllDataValueChanged call made
        /// straight after construction loops over nothing.
        /// </summary>
        public FullyWeldedBCF_VM(IFullyWeldedBCF Connection, IConnectionDatabase Database)
        {
            this.mConnection = Connection;
            this.mDatabase = Database;
            // The list must exist before any region callback runs, because each callback calls
            // mZones.Add and PonDataValueChanged iterates it.
            this.mZones = new List<ConnectionDesignFrameworkVM.RegionZoneViewModel>();
        }

        /// <summary>
        /// Raised from PonDataValueChanged with the sender set to the zone that changed, not to
        /// this view model, so a subscriber can tell which zone triggered it.
        /// </summary>
        public event EventHandler DataValueChanged;

        /// <summary>
        /// Refreshes every recorded zone, including one that has just changed; unlike
        /// NotifyZonesChange it excludes none. With an empty list the loop body never runs. Use
        /// this after the connection has been changed from outside the zones, since no zone event
        /// fires in that case.
        /// </summary>
        public void NotifyAllDataValueChanged()
        {
            for (int i = 0; i < mZones.Count; i++)
            {
                mZones[i].NotifyChange();
            }
        }

        /// <summary>
        /// Region holding the single general-settings zone, Zone0. The lambda is handed to the
        /// Region constructor rather than run here, so the zone is built, wired to
        /// PonDataValueChanged and added to mZones only when the region invokes it.
        /// </summary>
        private IRegion CreateRegion0()
        {
            return new Region(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000064, true, (z0, Owner0, Parent0) =>
            {
                // The steps run in this order on purpose. The handler is attached before the zone
                // is given to AddData, so any change the zone reports once shown reaches
                // PonDataValueChanged. Adding the zone to mZones lets changes in other zones
                // refresh it.
                FullyWeldedBCF_VM_Zone0 loZone = new FullyWeldedBCF_VM_Zone0(mConnection, mDatabase); loZone.DataValueChanged += PonDataValueChanged; mZones.Add(loZone); z0.AddData(Owner0, Parent0, loZone);
                return;
            });
        }
        /// <summary>
        /// Region with one data zone, Zone1, plus three child zones, Zone2, Zone3 and Zone4,
        /// supplied through a nested AddChildren callback. Each child AddData call takes its own
        /// label resource as the first argument, while the top-level AddData call takes none.
        /// </summary>
        private IRegion CreateRegion1()
        {
            return new Region(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000065, true, (z0, Owner0, Parent0) =>
            {
                FullyWeldedBCF_VM_Zone1 loZone = new FullyWeldedBCF_VM_Zone1(mConnection, mDatabase); loZone.DataValueChanged += PonDataValueChanged; mZones.Add(loZone); z0.AddData(Owner0, Parent0, loZone);
                // The children callback receives its own z1, Owner1 and Parent1 from the framework
                // and passes them on unchanged. Child zones are wired exactly like top-level
                // zones, so a change in any of them also refreshes Zone1 and every other recorded
                // zone, and the reverse holds too.
                z0.AddChildren(Owner0, Parent0, (z1, Owner1, Parent1) =>
                {
                    // The label resources used in these three AddData calls differ from the
                    // PropertyGroup labels declared on the zone classes themselves; both are
                    // passed to the framework as they stand.
                    FullyWeldedBCF_VM_Zone2 loZone0 = new FullyWeldedBCF_VM_Zone2(mConnection, mDatabase); loZone0.DataValueChanged += PonDataValueChanged; mZones.Add(loZone0); z1.AddData(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000003, Owner1, Parent1, loZone0);
                    FullyWeldedBCF_VM_Zone3 loZone1 = new FullyWeldedBCF_VM_Zone3(mConnection, mDatabase); loZone1.DataValueChanged += PonDataValueChanged; mZones.Add(loZone1); z1.AddData(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000011A, Owner1, Parent1, loZone1);
                    FullyWeldedBCF_VM_Zone4 loZone2 = new FullyWeldedBCF_VM_Zone4(mConnection, mDatabase); loZone2.DataValueChanged += PonDataValueChanged; mZones.Add(loZone2); z1.AddData(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000005, Owner1, Parent1, loZone2);
                    return;
                });
                return;
            });
        }
        private IRegion CreateRegion2()
        {
            // Region containing only Zone5, the weld settings. It is built the same way as
            // CreateRegion0, with a different label resource.
            return new Region(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_MAR_00000040, true, (z0, Owner0, Parent0) =>
            {
                FullyWeldedBCF_VM_Zone5 loZone = new FullyWeldedBCF_VM_Zone5(mConnection, mDatabase); loZone.DataValueChanged += PonDataValueChanged; mZones.Add(loZone); z0.AddData(Owner0, Parent0, loZone);
                return;
            });
        }
        private IRegion CreateRegion3()
        {
            // Region containing only Zone6, the stiffener and doubler settings, wired the same way
            // as the other single-zone regions.
            return new Region(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000000E5, true, (z0, Owner0, Parent0) =>
            {
                FullyWeldedBCF_VM_Zone6 loZone = new FullyWeldedBCF_VM_Zone6(mConnection, mDatabase); loZone.DataValueChanged += PonDataValueChanged; mZones.Add(loZone); z0.AddData(Owner0, Parent0, loZone);
                return;
            });
        }

        public IRegion[] Assemble()
        {
            // The array initializer calls CreateRegion0 to CreateRegion3 left to right, which
            // fixes the region order the caller receives. Calling Assemble twice builds a second
            // set of regions whose callbacks add more zones to the same mZones list.
            IRegion[] regions = { CreateRegion0(), CreateRegion1(), CreateRegion2(), CreateRegion3() };
            // TrimExcess only shrinks the list's capacity to its current Count; it removes no
            // zones. Later Add calls from region callbacks still work and grow the capacity again.
            mZones.TrimExcess();
            return regions;
        }

        #region Zone 0 - Region #1

        /// <summary>
        /// Zone for property IDs 1 to 3: the load table, the design code and the frame-stability
        /// switch. The two group ranges, 0–0 and 1–2, cover exactly the OrderIndex values 0, 1 and
        /// 2 of the properties below, so the loads table sits alone in the first group.
        /// </summary>
        [PropertyGroup("LABEL_SCR_0000005C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 0)]
        [PropertyGroup("LABEL_SCR_0000005D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 1, 2)]
        private class FullyWeldedBCF_VM_Zone0 : RegionZoneViewModel
        {
            /// <summary>
            /// Same connection instance the outer view model holds. The zone keeps no copies of
            /// values, so every getter returns live connection state.
            /// </summary>
            private readonly IFullyWeldedBCF mConnection;
            /// <summary>
            /// Stored for symmetry with the other zones; in this zone the constructor builds no
            /// article factories from it.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Wrapper built once, in the constructor, from whatever mConnection.Loads returns at
            /// that moment; nothing in this zone rebuilds it afterwards.
            /// </summary>
            private LoadsStiffenerE_VM mLoadsContent;

            public FullyWeldedBCF_VM_Zone0(IFullyWeldedBCF Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;

                // Runs during zone construction, so mConnection.Loads is read when the region
                // callback creates the zone rather than when the editor first shows the table.
                this.mLoadsContent = new LoadsStiffenerE_VM(this.mConnection.Loads);
            }

            /// <summary>
            /// Returns true as soon as one of IDs 1, 2 or 3 is active, testing in that order, and
            /// false only when all three are inactive. The ID list must match the Property IDs
            /// declared in this zone: a property whose ID is left out here never makes the zone
            /// report active on its own.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                Int32[] liArray = { 1, 2, 3 };
                for (Int32 i0 = 0; i0 < liArray.Length; i0++)
                {
                    if (mConnection.IsActive(liArray[i0]) == true)
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// ID 1 links this property to IsVisibleLoads through PropertyVisible(1).
            /// PropertyWorksheet marks it for worksheet display under its own label, separate from
            /// the property label.
            /// </summary>
            [Property(1, "LABEL_SCR_00000014", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "LoadsBCF", IsLeading = false)]
            [PropertyWorksheet("LABEL_SCR_0000005B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public LoadsStiffenerERecord_VM[] Loads
            {
                get
                {
                    // Returns the wrapper's current Records array, not a snapshot taken at
                    // construction.
                    return this.mLoadsContent.Records;
                }
                set
                {
                    // Unlike the other setters in this file, this one has no equality check:
                    // assigning any array, even the current one, raises NotifyPropertiesChanged
                    // every time.
                    this.mLoadsContent.Records = value; base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is recomputed from the connection on every read and never cached, which
            /// is why the other zones are told to refresh whenever something changes.
            /// </summary>
            [PropertyVisible(1)]
            public Boolean IsVisibleLoads { get { return mConnection.IsActive(1); } }

            /// <summary>
            /// The enum is surfaced as an Int32 so the editor can bind it to the integer keys of
            /// DesignCodeList, linked through ID 2.
            /// </summary>
            [Property(2, "LABEL_SCR_00000018", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, IsLeading = true)]
            public Int32 DesignCode
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number, the same value the
                    // (Int32) casts in DesignCodeList produce, so the current code matches one
                    // list key whenever it is one of the six listed members.
                    return Convert.ToInt32(this.mConnection.DesignCode);
                }
                set
                {
                    // The early return keeps a re-selection of the current code from triggering
                    // NotifyPropertiesChanged and the cross-zone refresh that follows.
                    if ((Int32)this.mConnection.DesignCode == value) { return; }
                    // The cast accepts any Int32, including one with no named AISCDesignCode
                    // member; only the dropdown keys limit what the editor sends.
                    this.mConnection.DesignCode = (AISCConnectionDesign.AISCDesignCode)value; base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new six-entry array on every read, each entry pairing an AISCDesignCode
            /// value with a localized caption: ASD and LRFD variants of each of three code
            /// editions.
            /// </summary>
            [PropertyValues(2)]
            public DisplayedKeyValuePair<Int32>[] DesignCodeList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                    new DisplayedKeyValuePair<Int32>((Int32)AISCConnectionDesign.AISCDesignCode.ASD360, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_CAR_00000001),
                    new DisplayedKeyValuePair<Int32>((Int32)AISCConnectionDesign.AISCDesignCode.LRFD360, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_CAR_00000002),
                    new DisplayedKeyValuePair<Int32>((Int32)AISCConnectionDesign.AISCDesignCode.ASD325, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000087),
                    new DisplayedKeyValuePair<Int32>((Int32)AISCConnectionDesign.AISCDesignCode.LRFD325, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000088),
                    new DisplayedKeyValuePair<Int32>((Int32)AISCConnectionDesign.AISCDesignCode.ASD89, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000085),
                    new DisplayedKeyValuePair<Int32>((Int32)AISCConnectionDesign.AISCDesignCode.LRFD89, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000086)
                    };
                }
            }
            [PropertyVisible(2)]
            public Boolean IsVisibleDesignCode { get { return mConnection.IsActive(2); } }

            /// <summary>
            /// ID 3 Boolean passed straight through to the connection; it is the second property of
            /// the second group.
            /// </summary>
            [Property(3, "LABEL_SCR_000000FF", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "FrameStb", IsLeading = false)]
            public Boolean FrameStability
            {
                get { return mConnection.FrameStability; }
                set
                {
                    // For a Boolean the early return means only a real toggle is written and
                    // notified; setting true over true does nothing.
                    if (mConnection.FrameStability == value) { return; }
                    mConnection.FrameStability = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(3)]
            public Boolean IsVisibleFrameStability { get { return mConnection.IsActive(3); } }
        }
        #endregion

        #region Zone 1 - Region #2
        /// <summary>
        /// Zone for IDs 4 and 5, two Boolean switches for the opposite connection and for centered
        /// beam members. It is the data zone of Region1, whose children are Zones 2 to 4, and its
        /// single group spans OrderIndex 0–1.
        /// </summary>
        [PropertyGroup("LABEL_SCR_000000C9", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 1)]
        private class FullyWeldedBCF_VM_Zone1 : RegionZoneViewModel
        {
            private readonly IFullyWeldedBCF mConnection;
            /// <summary>
            /// Kept alongside the connection although this zone builds no pickers from it.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            public FullyWeldedBCF_VM_Zone1(IFullyWeldedBCF Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
            }

            /// <summary>
            /// Same first-match scan as Zone0, over IDs 4 and 5 only.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                Int32[] liArray = { 4, 5 };
                for (Int32 i0 = 0; i0 < liArray.Length; i0++)
                {
                    if (mConnection.IsActive(liArray[i0]) == true)
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// ID 4, OrderIndex 0. IsLeading is true here and false on CenteredBeamMembers; the
            /// attribute values are passed to the editor as they stand.
            /// </summary>
            [Property(4, "LABEL_SCR_000000A0", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "OppConnec", IsLeading = true)]
            public Boolean HasOppositeConnection
            {
                get { return mConnection.HasOppositeConnection; }
                set
                {
                    // When this value changes, the IsActive results of other zones can differ;
                    // they only re-read them after this zone raises DataValueChanged and
                    // NotifyZonesChange reaches them.
                    if (mConnection.HasOppositeConnection == value) { return; }
                    mConnection.HasOppositeConnection = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(4)]
            public Boolean IsVisibleHasOppositeConnection { get { return mConnection.IsActive(4); } }

            /// <summary>
            /// ID 5, OrderIndex 1, the last entry of this zone's only group.
            /// </summary>
            [Property(5, "LABEL_SCR_000000BB", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "Centered", IsLeading = false)]
            public Boolean CenteredBeamMembers
            {
                get { return mConnection.CenteredBeamMembers; }
                set
                {
                    if (mConnection.CenteredBeamMembers == value) { return; }
                    mConnection.CenteredBeamMembers = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(5)]
            public Boolean IsVisibleCenteredBeamMembers { get { return mConnection.IsActive(5); } }
        }
        #endregion

        #region Zone 2 - Region #3
        /// <summary>
        /// Zone for IDs 6 to 20 describing the main beam: section type, plain or tapered section,
        /// material, tapered geometry, slope, eccentricity, flange position and haunch. Groups 0–9
        /// and 10–14 split the OrderIndex values so that the haunch properties, OrderIndex 10 to
        /// 14, form the second group.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 9)]
        [PropertyGroup("LABEL_SCR_000001DE", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 10, 14)]
        private class FullyWeldedBCF_VM_Zone2 : RegionZoneViewModel
        {
            private readonly IFullyWeldedBCF mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// One catalogue factory per picker, each bound to a database collection and a key
            /// predicate. The content methods below pick the CreateCollection overload from the
            /// length of the criteria array.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryBeamSectionTapered;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryBeamSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBeamPlateMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryHaunchSection;

            public FullyWeldedBCF_VM_Zone2(IFullyWeldedBCF Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;

                // The lambda receives a catalogue key, looks it up in mDatabase.Sections and
                // accepts only I-shaped sections. The tapered and plain beam factories use
                // identical predicates but are separate instances.
                mArticleFactoryBeamSectionTapered = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    (String Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; });

                mArticleFactoryBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    (String Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; });

                // Material picker limited to entries whose MaterialType is Steel.
                mArticleFactoryBeamPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    (String Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                // Haunch sections accept I-shaped or rectangular shapes; when the first test
                // fails, the same key is looked up a second time for the rectangular test.
                mArticleFactoryHaunchSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    (String Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular; });
            }

            /// <summary>
            /// Scans the fifteen IDs 6 to 20 in ascending order and stops at the first active one.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                Int32[] liArray = { 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20 };
                for (Int32 i0 = 0; i0 < liArray.Length; i0++)
                {
                    if (mConnection.IsActive(liArray[i0]) == true)
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Catalogue source for ID 7, BeamSectionTapered. A null Criteria requests the overload
            /// with no arguments and one element passes one criterion. Any other length passes only
            /// the first two, so a three-element array drops its third, and an empty array throws
            /// IndexOutOfRangeException at Criteria[0].
            /// </summary>
            [PropertyArticleItemsValues(7, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] BeamSectionTaperedArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryBeamSectionTapered.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryBeamSectionTapered.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryBeamSectionTapered.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Same dispatch for ID 8, backed by its own factory with the same I-shape predicate as
            /// the tapered picker.
            /// </summary>
            [PropertyArticleItemsValues(8, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] BeamSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryBeamSection.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryBeamSection.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryBeamSection.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Picker for ID 9, offering steel materials only.
            /// </summary>
            [PropertyArticleItemsValues(9, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] BeamPlateMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryBeamPlateMaterial.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Picker for ID 16. It shares its label resource with the beam section pickers, while
            /// its factory also admits rectangular sections.
            /// </summary>
            [PropertyArticleItemsValues(16, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] HaunchSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryHaunchSection.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryHaunchSection.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryHaunchSection.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Section-type selector for ID 6, stored on the connection as a MemberSectionType.
            /// </summary>
            [Property(6, "LABEL_SCR_000001C2", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "BeamTypeAllCodes", IsLeading = true)]
            public Int32 BeamType
            {
                get
                {
                    // Convert.ToInt32 gives the enum's integer value, which is also the key used
                    // in BeamTypeList.
                    return Convert.ToInt32(this.mConnection.BeamType);
                }
                set
                {
                    if ((Int32)this.mConnection.BeamType == value) { return; }
                    // Casting int to MemberSectionType performs no range check; any integer the
                    // editor sends is stored.
                    this.mConnection.BeamType = (MemberSectionType)value; base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Three-entry list for Built_up, Rolled and TaperedSection, keyed by their enum
            /// integers, so the getter's result matches a key whenever the stored type is one of
            /// these three.
            /// </summary>
            [PropertyValues(6)]
            public DisplayedKeyValuePair<Int32>[] BeamTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                    new DisplayedKeyValuePair<Int32>((Int32)SteelFrameConnectionElements.MemberSectionType.Built_up, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000023),
                    new DisplayedKeyValuePair<Int32>((Int32)SteelFrameConnectionElements.MemberSectionType.Rolled, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000024),
                    new DisplayedKeyValuePair<Int32>((Int32)SteelFrameConnectionElements.MemberSectionType.TaperedSection, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000025)
                    };
                }
            }
            [PropertyVisible(6)]
            public Boolean IsVisibleBeamType { get { return mConnection.IsActive(6); } }

            /// <summary>
            /// IDs 7 and 8 share one label resource; which field the user sees depends on
            /// IsVisibleBeamSectionTapered and IsVisibleBeamSection, both read from IsActive.
            /// </summary>
            [Property(7, "LABEL_SCR_0000006D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "TaperedMember", IsLeading = true)]
            public String BeamSectionTapered
            {
                get { return mConnection.BeamSectionTapered; }
                set
                {
                    // String == compares contents, so setting the same catalogue name again
                    // returns early; null compared with null also counts as equal and returns
                    // early.
                    if (mConnection.BeamSectionTapered == value) { return; }
                    mConnection.BeamSectionTapered = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(7)]
            public Boolean IsVisibleBeamSectionTapered { get { return mConnection.IsActive(7); } }

            /// <summary>
            /// Plain beam section, ID 8, OrderIndex 2, paired with the BeamSectionArticleContent
            /// picker.
            /// </summary>
            [Property(8, "LABEL_SCR_0000006D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "ColumnGB", IsLeading = true)]
            public String BeamSection
            {
                get { return mConnection.BeamSection; }
                set
                {
                    if (mConnection.BeamSection == value) { return; }
                    mConnection.BeamSection = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(8)]
            public Boolean IsVisibleBeamSection { get { return mConnection.IsActive(8); } }

            /// <summary>
            /// ID 9, the beam plate material, chosen through the steel-only picker.
            /// </summary>
            [Property(9, "LABEL_SCR_0000006E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = true)]
            public String BeamPlateMaterial
            {
                get { return mConnection.BeamPlateMaterial; }
                set
                {
                    if (mConnection.BeamPlateMaterial == value) { return; }
                    mConnection.BeamPlateMaterial = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(9)]
            public Boolean IsVisibleBeamPlateMaterial { get { return mConnection.IsActive(9); } }

            /// <summary>
            /// The QuantitySpecifications string travels with the property to the editor; the
            /// getter and setter here pass the Quantity through unchanged.
            /// </summary>
            [Property(10, "LABEL_SCR_000001C5", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "TaperedMember", IsLeading = true)]
            [QuantitySpecifications("10 ft")]
            public Quantity BeamLength
            {
                get { return mConnection.BeamLength; }
                set
                {
                    // This early return relies on the == operator of Quantity to decide whether
                    // the new value equals the stored one.
                    if (mConnection.BeamLength == value) { return; }
                    mConnection.BeamLength = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(10)]
            public Boolean IsVisibleBeamLength { get { return mConnection.IsActive(10); } }

            /// <summary>
            /// ID 11, OrderIndex 5, the first of the two depth fields that follow BeamLength in
            /// this zone.
            /// </summary>
            [Property(11, "LABEL_SCR_000001C3", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "TaperedMember", IsLeading = true)]
            [QuantitySpecifications("20 in")]
            public Quantity BeamInitialDepth
            {
                get { return mConnection.BeamInitialDepth; }
                set
                {
                    if (mConnection.BeamInitialDepth == value) { return; }
                    mConnection.BeamInitialDepth = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(11)]
            public Boolean IsVisibleBeamInitialDepth { get { return mConnection.IsActive(11); } }

            /// <summary>
            /// ID 12, the final depth, declared with its own QuantitySpecifications string.
            /// </summary>
            [Property(12, "LABEL_SCR_000001C4", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "TaperedMember", IsLeading = true)]
            [QuantitySpecifications("10 in")]
            public Quantity BeamFinalDepth
            {
                get { return mConnection.BeamFinalDepth; }
                set
                {
                    if (mConnection.BeamFinalDepth == value) { return; }
                    mConnection.BeamFinalDepth = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(12)]
            public Boolean IsVisibleBeamFinalDepth { get { return mConnection.IsActive(12); } }

            /// <summary>
            /// A plain Double with no unit attribute, unlike the Quantity lengths around it.
            /// </summary>
            [Property(13, "LABEL_SCR_000000E8", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "SlopeAngle", IsLeading = true)]
            public Double SlopeAngle
            {
                get { return mConnection.SlopeAngle; }
                set
                {
                    // The exact == test means a value differing only in the last bit still writes
                    // and notifies, and because NaN never equals itself, assigning NaN always
                    // writes and notifies.
                    if (mConnection.SlopeAngle == value) { return; }
                    mConnection.SlopeAngle = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(13)]
            public Boolean IsVisibleSlopeAngle { get { return mConnection.IsActive(13); } }

            /// <summary>
            /// ID 14, OrderIndex 8, IsLeading false; it still belongs to the first group with the
            /// beam fields.
            /// </summary>
            [Property(14, "LABEL_SCR_00000070", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "ConnEcc", IsLeading = false)]
            [QuantitySpecifications("0 in")]
            public Quantity ConnEccHrz
            {
                get { return mConnection.ConnEccHrz; }
                set
                {
                    if (mConnection.ConnEccHrz == value) { return; }
                    mConnection.ConnEccHrz = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(14)]
            public Boolean IsVisibleConnEccHrz { get { return mConnection.IsActive(14); } }

            /// <summary>
            /// ID 15, OrderIndex 9, the last entry of the first group. The Int32 maps to
            /// BuiltUpIFlangePosition.
            /// </summary>
            [Property(15, "LABEL_SCR_0000029E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, IsLeading = true)]
            public Int32 BeamFlangePosition
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.BeamFlangePosition);
                }
                set
                {
                    if ((Int32)this.mConnection.BeamFlangePosition == value) { return; }
                    // The cast stores any integer as BuiltUpIFlangePosition; only Bottom and Top
                    // are offered in the list below.
                    this.mConnection.BeamFlangePosition = (BuiltUpIFlangePosition)value; base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two entries, Bottom then Top, each keyed by its enum integer.
            /// </summary>
            [PropertyValues(15)]
            public DisplayedKeyValuePair<Int32>[] BeamFlangePositionList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                    new DisplayedKeyValuePair<Int32>((Int32)BuiltUpIFlangePosition.Bottom, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000076),
                    new DisplayedKeyValuePair<Int32>((Int32)BuiltUpIFlangePosition.Top, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000077)
                    };
                }
            }
            [PropertyVisible(15)]
            public Boolean IsVisibleBeamFlangePosition { get { return mConnection.IsActive(15); } }

            /// <summary>
            /// The haunch section opens the second group at OrderIndex 10; its picker admits
            /// I-shaped and rectangular sections.
            /// </summary>
            [Property(16, "LABEL_SCR_00000028", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "BeamHaunchAllCodes", IsLeading = true)]
            public String HaunchSection
            {
                get { return mConnection.HaunchSection; }
                set
                {
                    if (mConnection.HaunchSection == value) { return; }
                    mConnection.HaunchSection = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(16)]
            public Boolean IsVisibleHaunchSection { get { return mConnection.IsActive(16); } }

            /// <summary>
            /// ID 17 uses the same QuantitySpecifications string as ID 12, and ID 18 uses the same
            /// one as ID 14.
            /// </summary>
            [Property(17, "LABEL_SCR_00000279", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 11, Html = "BeamHaunchAllCodes", IsLeading = true)]
            [QuantitySpecifications("10 in")]
            public Quantity HaunchInitialDepth
            {
                get { return mConnection.HaunchInitialDepth; }
                set
                {
                    if (mConnection.HaunchInitialDepth == value) { return; }
                    mConnection.HaunchInitialDepth = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(17)]
            public Boolean IsVisibleHaunchInitialDepth { get { return mConnection.IsActive(17); } }

            [Property(18, "LABEL_SCR_000001C7", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 12, Html = "BeamHaunchAllCodes", IsLeading = true)]
            [QuantitySpecifications("0 in")]
            public Quantity HaunchFinalDepth
            {
                get { return mConnection.HaunchFinalDepth; }
                set
                {
                    if (mConnection.HaunchFinalDepth == value) { return; }
                    mConnection.HaunchFinalDepth = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(18)]
            public Boolean IsVisibleHaunchFinalDepth { get { return mConnection.IsActive(18); } }

            /// <summary>
            /// ID 19, the haunch length, declared with a length specification string.
            /// </summary>
            [Property(19, "LABEL_SCR_0000027A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 13, Html = "BeamHaunchAllCodes", IsLeading = true)]
            [QuantitySpecifications("1 ft")]
            public Quantity HaunchLength
            {
                get { return mConnection.HaunchLength; }
                set
                {
                    if (mConnection.HaunchLength == value) { return; }
                    mConnection.HaunchLength = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(19)]
            public Boolean IsVisibleHaunchLength { get { return mConnection.IsActive(19); } }

            /// <summary>
            /// Last property of the zone: ID 20, OrderIndex 14, the upper bound of both the ID scan
            /// and the second group.
            /// </summary>
            [Property(20, "LABEL_SCR_000002A4", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 14, Html = "BeamHaunchAllCodes", IsLeading = false)]
            public Boolean CompressionAtHaunchFlange
            {
                get { return mConnection.CompressionAtHaunchFlange; }
                set
                {
                    if (mConnection.CompressionAtHaunchFlange == value) { return; }
                    mConnection.CompressionAtHaunchFlange = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(20)]
            public Boolean IsVisibleCompressionAtHaunchFlange { get { return mConnection.IsActive(20); } }
        }
        #endregion

        #region Zone 3 - Region #3

        /// <summary>
        /// Zone for IDs 21 to 36 describing the left beam. It mirrors the beam and haunch fields of
        /// Zone2 and adds a skew angle, a connector type, a connector thickness and an integer
        /// connector weld value. Three groups cover OrderIndex 0–8, 9–12 and 13–15: beam data,
        /// haunch data, then the moment connector.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 8)]
        [PropertyGroup("LABEL_SCR_000001DE", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 9, 12)]
        [PropertyGroup("LABEL_SCR_000001F0", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 13, 15)]
        private class FullyWeldedBCF_VM_Zone3 : RegionZoneViewModel
        {
            private readonly IFullyWeldedBCF mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Four factories with the same predicates as Zone2's, built against this zone's own
            /// database reference; the plain and tapered section factories are declared in the
            /// reverse order from Zone2.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftBeamSection;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftBeamSectionTapered;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeamMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftHaunchSection;

            public FullyWeldedBCF_VM_Zone3(IFullyWeldedBCF Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;

                mArticleFactoryLeftBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    (String Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; });

                mArticleFactoryLeftBeamSectionTapered = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    (String Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; });

                mArticleFactoryLeftBeamMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    (String Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                mArticleFactoryLeftHaunchSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    (String Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular; });
            }

            /// <summary>
            /// Sixteen IDs, 21 through 36, scanned in order until the first active one.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                Int32[] liArray = { 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36 };
                for (Int32 i0 = 0; i0 < liArray.Length; i0++)
                {
                    if (mConnection.IsActive(liArray[i0]) == true)
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Picker for ID 22; the criteria dispatch works as in Zone2's content methods,
            /// including the exception on an empty array.
            /// </summary>
            [PropertyArticleItemsValues(22, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LeftBeamSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftBeamSection.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryLeftBeamSection.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLeftBeamSection.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Picker for ID 23, the tapered left-beam section, limited to I-shapes.
            /// </summary>
            [PropertyArticleItemsValues(23, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LeftBeamSectionTaperedArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftBeamSectionTapered.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryLeftBeamSectionTapered.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLeftBeamSectionTapered.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Picker for ID 24, steel materials only.
            /// </summary>
            [PropertyArticleItemsValues(24, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LeftBeamMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftBeamMaterial.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryLeftBeamMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLeftBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Picker for ID 30, the left haunch section, admitting I-shaped and rectangular
            /// sections.
            /// </summary>
            [PropertyArticleItemsValues(30, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] LeftHaunchSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLeftHaunchSection.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryLeftHaunchSection.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLeftHaunchSection.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// ID 21 type selector. The list and the conversions match Zone2's BeamType, but the
            /// value is stored in LeftBeamType.
            /// </summary>
            [Property(21, "LABEL_SCR_000001C2", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "BeamTypeAllCodes", IsLeading = true)]
            public Int32 LeftBeamType
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.LeftBeamType);
                }
                set
                {
                    if ((Int32)this.mConnection.LeftBeamType == value) { return; }
                    this.mConnection.LeftBeamType = (MemberSectionType)value; base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(21)]
            public DisplayedKeyValuePair<Int32>[] LeftBeamTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                    new DisplayedKeyValuePair<Int32>((Int32)SteelFrameConnectionElements.MemberSectionType.Built_up, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000023),
                    new DisplayedKeyValuePair<Int32>((Int32)SteelFrameConnectionElements.MemberSectionType.Rolled, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000024),
                    new DisplayedKeyValuePair<Int32>((Int32)SteelFrameConnectionElements.MemberSectionType.TaperedSection, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000025)
                    };
                }
            }
            [PropertyVisible(21)]
            public Boolean IsVisibleLeftBeamType { get { return mConnection.IsActive(21); } }

            /// <summary>
            /// Here the plain section has OrderIndex 1 and the tapered one OrderIndex 2, the
            /// reverse of Zone2, so the two zones list these fields in different orders.
            /// </summary>
            [Property(22, "LABEL_SCR_0000006D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "ColumnGB", IsLeading = true)]
            public String LeftBeamSection
            {
                get { return mConnection.LeftBeamSection; }
                set
                {
                    if (mConnection.LeftBeamSection == value) { return; }
                    mConnection.LeftBeamSection = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(22)]
            public Boolean IsVisibleLeftBeamSection { get { return mConnection.IsActive(22); } }

            [Property(23, "LABEL_SCR_0000006D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "TaperedMember", IsLeading = true)]
            public String LeftBeamSectionTapered
            {
                get { return mConnection.LeftBeamSectionTapered; }
                set
                {
                    if (mConnection.LeftBeamSectionTapered == value) { return; }
                    mConnection.LeftBeamSectionTapered = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(23)]
            public Boolean IsVisibleLeftBeamSectionTapered { get { return mConnection.IsActive(23); } }

            /// <summary>
            /// ID 24, OrderIndex 3, the last field before the tapered-geometry quantities.
            /// </summary>
            [Property(24, "LABEL_SCR_0000006E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = true)]
            public String LeftBeamMaterial
            {
                get { return mConnection.LeftBeamMaterial; }
                set
                {
                    if (mConnection.LeftBeamMaterial == value) { return; }
                    mConnection.LeftBeamMaterial = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(24)]
            public Boolean IsVisibleLeftBeamMaterial { get { return mConnection.IsActive(24); } }

            /// <summary>
            /// The depths come before LeftBeamLength in this zone (OrderIndex 4 and 5), whereas
            /// Zone2 lists BeamLength first.
            /// </summary>
            [Property(25, "LABEL_SCR_000001C3", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "TaperedMember", IsLeading = true)]
            [QuantitySpecifications("20 in")]
            public Quantity LeftBeamInitialDepth
            {
                get { return mConnection.LeftBeamInitialDepth; }
                set
                {
                    if (mConnection.LeftBeamInitialDepth == value) { return; }
                    mConnection.LeftBeamInitialDepth = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(25)]
            public Boolean IsVisibleLeftBeamInitialDepth { get { return mConnection.IsActive(25); } }

            [Property(26, "LABEL_SCR_000001C4", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "TaperedMember", IsLeading = true)]
            [QuantitySpecifications("10 in")]
            public Quantity LeftBeamFinalDepth
            {
                get { return mConnection.LeftBeamFinalDepth; }
                set
                {
                    if (mConnection.LeftBeamFinalDepth == value) { return; }
                    mConnection.LeftBeamFinalDepth = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(26)]
            public Boolean IsVisibleLeftBeamFinalDepth { get { return mConnection.IsActive(26); } }

            /// <summary>
            /// LeftBeamLength at OrderIndex 6, after both depths.
            /// </summary>
            [Property(27, "LABEL_SCR_000001C5", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "TaperedMember", IsLeading = true)]
            [QuantitySpecifications("10 ft")]
            public Quantity LeftBeamLength
            {
                get { return mConnection.LeftBeamLength; }
                set
                {
                    if (mConnection.LeftBeamLength == value) { return; }
                    mConnection.LeftBeamLength = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(27)]
            public Boolean IsVisibleLeftBeamLength { get { return mConnection.IsActive(27); } }

            /// <summary>
            /// Skew angle, a Double with no counterpart in Zone2; it uses the same exact-equality
            /// test as the slope angles.
            /// </summary>
            [Property(28, "LABEL_SCR_0000006F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "SkewAngle", IsLeading = true)]
            public Double LeftBeamSkewAngle
            {
                get { return mConnection.LeftBeamSkewAngle; }
                set
                {
                    if (mConnection.LeftBeamSkewAngle == value) { return; }
                    mConnection.LeftBeamSkewAngle = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(28)]
            public Boolean IsVisibleLeftBeamSkewAngle { get { return mConnection.IsActive(28); } }

            /// <summary>
            /// OrderIndex 8 closes the first group, 0–8.
            /// </summary>
            [Property(29, "LABEL_SCR_000000E8", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "SlopeAngle", IsLeading = true)]
            public Double LeftBeamSlopeAngle
            {
                get { return mConnection.LeftBeamSlopeAngle; }
                set
                {
                    if (mConnection.LeftBeamSlopeAngle == value) { return; }
                    mConnection.LeftBeamSlopeAngle = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(29)]
            public Boolean IsVisibleLeftBeamSlopeAngle { get { return mConnection.IsActive(29); } }

            /// <summary>
            /// First field of the haunch group, OrderIndex 9, picked through the haunch factory.
            /// </summary>
            [Property(30, "LABEL_SCR_00000028", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "BeamHaunchAllCodes", IsLeading = true)]
            public String LeftHaunchSection
            {
                get { return mConnection.LeftHaunchSection; }
                set
                {
                    if (mConnection.LeftHaunchSection == value) { return; }
                    mConnection.LeftHaunchSection = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(30)]
            public Boolean IsVisibleLeftHaunchSection { get { return mConnection.IsActive(30); } }

            [Property(31, "LABEL_SCR_000001C6", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "BeamHaunchAllCodes", IsLeading = true)]
            [QuantitySpecifications("10 in")]
            public Quantity LeftHaunchInitialDepth
            {
                get { return mConnection.LeftHaunchInitialDepth; }
                set
                {
                    if (mConnection.LeftHaunchInitialDepth == value) { return; }
                    mConnection.LeftHaunchInitialDepth = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(31)]
            public Boolean IsVisibleLeftHaunchInitialDepth { get { return mConnection.IsActive(31); } }

            [Property(32, "LABEL_SCR_000001C7", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 11, Html = "BeamHaunchAllCodes", IsLeading = true)]
            [QuantitySpecifications("0 in")]
            public Quantity LeftHaunchFinalDepth
            {
                get { return mConnection.LeftHaunchFinalDepth; }
                set
                {
                    if (mConnection.LeftHaunchFinalDepth == value) { return; }
                    mConnection.LeftHaunchFinalDepth = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(32)]
            public Boolean IsVisibleLeftHaunchFinalDepth { get { return mConnection.IsActive(32); } }

            /// <summary>
            /// ID 33, OrderIndex 12, the upper bound of the haunch group 9–12.
            /// </summary>
            [Property(33, "LABEL_SCR_0000009E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 12, Html = "BeamHaunchAllCodes", IsLeading = true)]
            [QuantitySpecifications("1 ft")]
            public Quantity LeftHaunchLength
            {
                get { return mConnection.LeftHaunchLength; }
                set
                {
                    if (mConnection.LeftHaunchLength == value) { return; }
                    mConnection.LeftHaunchLength = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(33)]
            public Boolean IsVisibleLeftHaunchLength { get { return mConnection.IsActive(33); } }

            /// <summary>
            /// Opens the connector group at OrderIndex 13. The Int32 maps to MomentConnectorTypes
            /// through the four-entry list below.
            /// </summary>
            [Property(34, "LABEL_SCR_00000108", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 13, Html = "MomentConnector", IsLeading = false)]
            public Int32 LeftBeamConnectorType
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.LeftBeamConnectorType);
                }
                set
                {
                    if ((Int32)this.mConnection.LeftBeamConnectorType == value) { return; }
                    // As with the other enum setters, the cast performs no range check on the
                    // integer.
                    this.mConnection.LeftBeamConnectorType = (MomentConnectorTypes)value; base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four connector types in WSHAPE, WTEE, CAP_PLATE, FLANGE_PLATE order, keyed by their
            /// enum integers.
            /// </summary>
            [PropertyValues(34)]
            public DisplayedKeyValuePair<Int32>[] LeftBeamConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                    new DisplayedKeyValuePair<Int32>((Int32)MomentConnectorTypes.WSHAPE, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000056),
                    new DisplayedKeyValuePair<Int32>((Int32)MomentConnectorTypes.WTEE, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000057),
                    new DisplayedKeyValuePair<Int32>((Int32)MomentConnectorTypes.CAP_PLATE, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000058),
                    new DisplayedKeyValuePair<Int32>((Int32)MomentConnectorTypes.FLANGE_PLATE, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000059)
                    };
                }
            }
            [PropertyVisible(34)]
            public Boolean IsVisibleLeftBeamConnectorType { get { return mConnection.IsActive(34); } }

            /// <summary>
            /// ID 35, a Quantity with its own specification string.
            /// </summary>
            [Property(35, "LABEL_SCR_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 14, Html = "MomentConnector", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LeftConnectorThickness
            {
                get { return mConnection.LeftConnectorThickness; }
                set
                {
                    if (mConnection.LeftConnectorThickness == value) { return; }
                    mConnection.LeftConnectorThickness = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(35)]
            public Boolean IsVisibleLeftConnectorThickness { get { return mConnection.IsActive(35); } }

            /// <summary>
            /// LeftConnectorWeldD is an Int32 with no unit attribute; the early return compares
            /// integers exactly. It is the zone's last property, ID 36 and OrderIndex 15.
            /// </summary>
            [Property(36, "LABEL_SCR_00000109", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public Int32 LeftConnectorWeldD
            {
                get { return mConnection.LeftConnectorWeldD; }
                set
                {
                    if (mConnection.LeftConnectorWeldD == value) { return; }
                    mConnection.LeftConnectorWeldD = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(36)]
            public Boolean IsVisibleLeftConnectorWeldD { get { return mConnection.IsActive(36); } }
        }
        #endregion

        #region Zone 4 - Region #3 columns
        /// <summary>
        /// Zone for IDs 37 to 40 describing the support: section, plate material, a column-end
        /// switch and a built-up flange position. Its one group spans OrderIndex 0–3, covering all
        /// four properties.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 3)]
        private class FullyWeldedBCF_VM_Zone4 : RegionZoneViewModel
        {
            private readonly IFullyWeldedBCF mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Two pickers: support sections limited to I-shapes and plate materials limited to
            /// steel.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactorySupportSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactorySupportPlateMaterial;

            public FullyWeldedBCF_VM_Zone4(IFullyWeldedBCF Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;

                mArticleFactorySupportSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    (String Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; });

                mArticleFactorySupportPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    (String Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
            }

            /// <summary>
            /// Checks IDs 37 to 40 in order.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                Int32[] liArray = { 37, 38, 39, 40 };
                for (Int32 i0 = 0; i0 < liArray.Length; i0++)
                {
                    if (mConnection.IsActive(liArray[i0]) == true)
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Picker for ID 37, dispatched on the criteria count like the others.
            /// </summary>
            [PropertyArticleItemsValues(37, "LABEL_SCR_00000275", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] SupportSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactorySupportSection.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactorySupportSection.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactorySupportSection.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Picker for ID 38, steel materials only.
            /// </summary>
            [PropertyArticleItemsValues(38, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] SupportPlateMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactorySupportPlateMaterial.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactorySupportPlateMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactorySupportPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }


            [Property(37, "LABEL_SCR_00000076", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
            public String SupportSection
            {
                get { return mConnection.SupportSection; }
                set
                {
                    if (mConnection.SupportSection == value) { return; }
                    mConnection.SupportSection = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(37)]
            public Boolean IsVisibleSupportSection { get { return mConnection.IsActive(37); } }

            [Property(38, "LABEL_SCR_00000077", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public String SupportPlateMaterial
            {
                get { return mConnection.SupportPlateMaterial; }
                set
                {
                    if (mConnection.SupportPlateMaterial == value) { return; }
                    mConnection.SupportPlateMaterial = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(38)]
            public Boolean IsVisibleSupportPlateMaterial { get { return mConnection.IsActive(38); } }

            /// <summary>
            /// Boolean pass-through for ID 39, written and notified only when it actually toggles.
            /// </summary>
            [Property(39, "LABEL_SCR_000000E9", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "ColumnEnd", IsLeading = true)]
            public Boolean IsColumnEnd
            {
                get { return mConnection.IsColumnEnd; }
                set
                {
                    if (mConnection.IsColumnEnd == value) { return; }
                    mConnection.IsColumnEnd = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(39)]
            public Boolean IsVisibleIsColumnEnd { get { return mConnection.IsActive(39); } }

            /// <summary>
            /// Same Bottom and Top list and the same cast pattern as Zone2's BeamFlangePosition,
            /// but stored in SupportFlangePosition.
            /// </summary>
            [Property(40, "LABEL_SCR_0000029F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "FlangePosition", IsLeading = true)]
            public Int32 SupportFlangePosition
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.SupportFlangePosition);
                }
                set
                {
                    if ((Int32)this.mConnection.SupportFlangePosition == value) { return; }
                    this.mConnection.SupportFlangePosition = (BuiltUpIFlangePosition)value; base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(40)]
            public DisplayedKeyValuePair<Int32>[] SupportFlangePositionList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                    new DisplayedKeyValuePair<Int32>((Int32)BuiltUpIFlangePosition.Bottom, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000076),
                    new DisplayedKeyValuePair<Int32>((Int32)BuiltUpIFlangePosition.Top, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000077)
                    };
                }
            }
            [PropertyVisible(40)]
            public Boolean IsVisibleSupportFlangePosition { get { return mConnection.IsActive(40); } }
        }
        #endregion

        #region Zone 5 - Region #4
        /// <summary>
        /// Zone for IDs 41 to 53 covering the beam flange welds, the web shear weld and the haunch
        /// welds. Most welds have a Fillet or Groove type selector, a catalogue weld name and an
        /// integer value; the web shear and haunch-to-beam welds have no type selector. One group
        /// spans OrderIndex 0–12.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000098", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 12)]
        private class FullyWeldedBCF_VM_Zone5 : RegionZoneViewModel
        {
            private readonly IFullyWeldedBCF mConnection;
            private readonly IConnectionDatabase mDatabase;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryBeamTopFlangeWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryBeamBottomFlangeWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryWebShearWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryHaunchFlangeWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryHaunchToBeamWeld;

            public FullyWeldedBCF_VM_Zone5(IFullyWeldedBCF Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;

                // All five weld factories pass null where the section and material factories pass
                // a key predicate.
                mArticleFactoryBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryHaunchFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryHaunchToBeamWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            public override Boolean IsAnyDataActive()
            {
                // Thirteen IDs, 41 to 53.
                Int32[] liArray = { 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53 };
                for (Int32 i0 = 0; i0 < liArray.Length; i0++)
                {
                    if (mConnection.IsActive(liArray[i0]) == true)
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Picker for ID 42, the top flange weld name.
            /// </summary>
            [PropertyArticleItemsValues(42, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] BeamTopFlangeWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryBeamTopFlangeWeld.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryBeamTopFlangeWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Picker for ID 45, the bottom flange weld name.
            /// </summary>
            [PropertyArticleItemsValues(45, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] BeamBottomFlangeWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryBeamBottomFlangeWeld.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryBeamBottomFlangeWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Picker for ID 47, the web shear weld name.
            /// </summary>
            [PropertyArticleItemsValues(47, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] WebShearWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryWebShearWeld.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryWebShearWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Picker for ID 50, the haunch flange weld name.
            /// </summary>
            [PropertyArticleItemsValues(50, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] HaunchFlangeWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryHaunchFlangeWeld.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryHaunchFlangeWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryHaunchFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Picker for ID 52, the haunch-to-beam weld name.
            /// </summary>
            [PropertyArticleItemsValues(52, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] HaunchToBeamWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryHaunchToBeamWeld.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryHaunchToBeamWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryHaunchToBeamWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Top flange weld type, stored as WeldTypeDraw and surfaced as an Int32.
            /// </summary>
            [Property(41, "LABEL_SCR_000001CA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "WeldTypeAllCodes", IsLeading = false)]
            public Int32 BeamTopFlangeWeldType
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.BeamTopFlangeWeldType);
                }
                set
                {
                    if ((Int32)this.mConnection.BeamTopFlangeWeldType == value) { return; }
                    // The cast stores any integer; only Fillet and Groove are offered in the list.
                    this.mConnection.BeamTopFlangeWeldType = (WeldTypeDraw)value; base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two entries, Fillet and Groove. The same two-entry list is rebuilt on every read of
            /// every weld-type selector in this file.
            /// </summary>
            [PropertyValues(41)]
            public DisplayedKeyValuePair<Int32>[] BeamTopFlangeWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                    new DisplayedKeyValuePair<Int32>((Int32)WeldTypeDraw.Fillet, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000033),
                    new DisplayedKeyValuePair<Int32>((Int32)WeldTypeDraw.Groove, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000034)
                    };
                }
            }
            [PropertyVisible(41)]
            public Boolean IsVisibleBeamTopFlangeWeldType { get { return mConnection.IsActive(41); } }

            [Property(42, "LABEL_SCR_000001CB", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "FilletWeld", IsLeading = false)]
            public String BeamTopFlangeWeld
            {
                get { return mConnection.BeamTopFlangeWeld; }
                set
                {
                    if (mConnection.BeamTopFlangeWeld == value) { return; }
                    mConnection.BeamTopFlangeWeld = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(42)]
            public Boolean IsVisibleBeamTopFlangeWeld { get { return mConnection.IsActive(42); } }

            /// <summary>
            /// Integer value paired with the top flange weld, compared and stored as an Int32.
            /// </summary>
            [Property(43, "LABEL_SCR_000001CC", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "FilletWeld", IsLeading = false)]
            public Int32 BeamTopFlangeWeldD
            {
                get { return mConnection.BeamTopFlangeWeldD; }
                set
                {
                    if (mConnection.BeamTopFlangeWeldD == value) { return; }
                    mConnection.BeamTopFlangeWeldD = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(43)]
            public Boolean IsVisibleBeamTopFlangeWeldD { get { return mConnection.IsActive(43); } }

            /// <summary>
            /// Bottom flange weld type, OrderIndex 3, with the same list and conversions as the top
            /// flange.
            /// </summary>
            [Property(44, "LABEL_SCR_000001CD", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, Html = "WeldTypeAllCodes", IsLeading = false)]
            public Int32 BeamBottomFlangeWeldType
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.BeamBottomFlangeWeldType);
                }
                set
                {
                    if ((Int32)this.mConnection.BeamBottomFlangeWeldType == value) { return; }
                    this.mConnection.BeamBottomFlangeWeldType = (WeldTypeDraw)value; base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(44)]
            public DisplayedKeyValuePair<Int32>[] BeamBottomFlangeWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                    new DisplayedKeyValuePair<Int32>((Int32)WeldTypeDraw.Fillet, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000033),
                    new DisplayedKeyValuePair<Int32>((Int32)WeldTypeDraw.Groove, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000034)
                    };
                }
            }
            [PropertyVisible(44)]
            public Boolean IsVisibleBeamBottomFlangeWeldType { get { return mConnection.IsActive(44); } }

            [Property(45, "LABEL_SCR_000001CE", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "FilletWeld", IsLeading = false)]
            public String BeamBottomFlangeWeld
            {
                get { return mConnection.BeamBottomFlangeWeld; }
                set
                {
                    if (mConnection.BeamBottomFlangeWeld == value) { return; }
                    mConnection.BeamBottomFlangeWeld = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(45)]
            public Boolean IsVisibleBeamBottomFlangeWeld { get { return mConnection.IsActive(45); } }

            [Property(46, "LABEL_SCR_000001CF", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "FilletWeld", IsLeading = false)]
            public Int32 BeamBottomFlangeWeldD
            {
                get { return mConnection.BeamBottomFlangeWeldD; }
                set
                {
                    if (mConnection.BeamBottomFlangeWeldD == value) { return; }
                    mConnection.BeamBottomFlangeWeldD = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(46)]
            public Boolean IsVisibleBeamBottomFlangeWeldD { get { return mConnection.IsActive(46); } }

            /// <summary>
            /// Web shear weld, ID 47, which has no type selector of its own.
            /// </summary>
            [Property(47, "LABEL_SCR_000001D0", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "FilletWeld", IsLeading = false)]
            public String WebShearWeld
            {
                get { return mConnection.WebShearWeld; }
                set
                {
                    if (mConnection.WebShearWeld == value) { return; }
                    mConnection.WebShearWeld = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(47)]
            public Boolean IsVisibleWebShearWeld { get { return mConnection.IsActive(47); } }

            [Property(48, "LABEL_SCR_000001D1", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "FilletWeld", IsLeading = false)]
            public Int32 WebShearWeldD
            {
                get { return mConnection.WebShearWeldD; }
                set
                {
                    if (mConnection.WebShearWeldD == value) { return; }
                    mConnection.WebShearWeldD = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(48)]
            public Boolean IsVisibleWebShearWeldD { get { return mConnection.IsActive(48); } }

            /// <summary>
            /// Haunch flange weld type, ID 49, with the same Fillet and Groove list.
            /// </summary>
            [Property(49, "LABEL_SCR_000001D2", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "FilletWeld", IsLeading = false)]
            public Int32 HaunchFlangeWeldType
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.HaunchFlangeWeldType);
                }
                set
                {
                    if ((Int32)this.mConnection.HaunchFlangeWeldType == value) { return; }
                    this.mConnection.HaunchFlangeWeldType = (WeldTypeDraw)value; base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(49)]
            public DisplayedKeyValuePair<Int32>[] HaunchFlangeWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                    new DisplayedKeyValuePair<Int32>((Int32)WeldTypeDraw.Fillet, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000033),
                    new DisplayedKeyValuePair<Int32>((Int32)WeldTypeDraw.Groove, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000034)
                    };
                }
            }
            [PropertyVisible(49)]
            public Boolean IsVisibleHaunchFlangeWeldType { get { return mConnection.IsActive(49); } }

            [Property(50, "LABEL_SCR_000001D3", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "FilletWeld", IsLeading = false)]
            public String HaunchFlangeWeld
            {
                get { return mConnection.HaunchFlangeWeld; }
                set
                {
                    if (mConnection.HaunchFlangeWeld == value) { return; }
                    mConnection.HaunchFlangeWeld = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(50)]
            public Boolean IsVisibleHaunchFlangeWeld { get { return mConnection.IsActive(50); } }

            [Property(51, "LABEL_SCR_000001D4", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "FilletWeld", IsLeading = false)]
            public Int32 HaunchFlangeWeldD
            {
                get { return mConnection.HaunchFlangeWeldD; }
                set
                {
                    if (mConnection.HaunchFlangeWeldD == value) { return; }
                    mConnection.HaunchFlangeWeldD = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(51)]
            public Boolean IsVisibleHaunchFlangeWeldD { get { return mConnection.IsActive(51); } }

            /// <summary>
            /// Haunch-to-beam weld, ID 52, without a type selector.
            /// </summary>
            [Property(52, "LABEL_SCR_000001D5", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 11, Html = "FilletWeld", IsLeading = false)]
            public String HaunchToBeamWeld
            {
                get { return mConnection.HaunchToBeamWeld; }
                set
                {
                    if (mConnection.HaunchToBeamWeld == value) { return; }
                    mConnection.HaunchToBeamWeld = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(52)]
            public Boolean IsVisibleHaunchToBeamWeld { get { return mConnection.IsActive(52); } }

            /// <summary>
            /// Last property, ID 53 and OrderIndex 12, the upper bound of the group and of the ID
            /// scan.
            /// </summary>
            [Property(53, "LABEL_SCR_000001D6", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 12, Html = "FilletWeld", IsLeading = false)]
            public Int32 HaunchToBeamWeldD
            {
                get { return mConnection.HaunchToBeamWeldD; }
                set
                {
                    if (mConnection.HaunchToBeamWeldD == value) { return; }
                    mConnection.HaunchToBeamWeldD = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(53)]
            public Boolean IsVisibleHaunchToBeamWeldD { get { return mConnection.IsActive(53); } }
        }
        #endregion

        #region Zone 6 - Region #5
        /// <summary>
        /// Zone for IDs 54 to 76. Transverse stiffeners come first (IDs 54–65, OrderIndex 0–11),
        /// then web panel-zone stiffeners and doublers (IDs 66–76, OrderIndex 12–22), matching the
        /// two group ranges.
        /// </summary>
        [PropertyGroup("LABEL_JOA_00000009", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 11)]
        [PropertyGroup("LABEL_SCR_00000119", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 12, 22)]
        private class FullyWeldedBCF_VM_Zone6 : RegionZoneViewModel
        {
            private readonly IFullyWeldedBCF mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Material factories filter to steel; weld factories pass null, as in Zone5.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryStiffenersMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryStiffenersWeld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryWebStiffenerMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryWebStiffenerWeld;

            public FullyWeldedBCF_VM_Zone6(IFullyWeldedBCF Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;

                mArticleFactoryStiffenersMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    (String Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                mArticleFactoryStiffenersWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                mArticleFactoryWebStiffenerMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    (String Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                mArticleFactoryWebStiffenerWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            public override Boolean IsAnyDataActive()
            {
                // Twenty-three IDs, 54 to 76, scanned in order.
                Int32[] liArray = { 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76 };
                for (Int32 i0 = 0; i0 < liArray.Length; i0++)
                {
                    if (mConnection.IsActive(liArray[i0]) == true)
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Picker for ID 62, the stiffener material.
            /// </summary>
            [PropertyArticleItemsValues(62, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] StiffenersMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryStiffenersMaterial.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryStiffenersMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryStiffenersMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Picker for ID 64, the stiffener weld name.
            /// </summary>
            [PropertyArticleItemsValues(64, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] StiffenersWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryStiffenersWeld.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryStiffenersWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryStiffenersWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Picker for ID 73, the web stiffener material, backed by its own steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues(73, "LABEL_SCR_00000276", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] WebStiffenerMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryWebStiffenerMaterial.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryWebStiffenerMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryWebStiffenerMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Picker for ID 75, the web stiffener weld name.
            /// </summary>
            [PropertyArticleItemsValues(75, "LABEL_SCR_00000277", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
            public NameImagePair[] WebStiffenerWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryWebStiffenerWeld.CreateCollection();
                }
                else if (Criteria.Length == 1)
                {
                    return mArticleFactoryWebStiffenerWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryWebStiffenerWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }


            /// <summary>
            /// Location selector mapped to TransverseStiffenerLocation; the list offers four
            /// members, including None.
            /// </summary>
            [Property(54, "LABEL_SCR_0000010A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 0, Html = "TransverseStiffener", IsLeading = false)]
            public Int32 TransverseStiffenersLocation
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.TransverseStiffenersLocation);
                }
                set
                {
                    if ((Int32)this.mConnection.TransverseStiffenersLocation == value) { return; }
                    // The cast performs no range check, so integers outside the four listed
                    // members are still stored.
                    this.mConnection.TransverseStiffenersLocation = (TransverseStiffenerLocation)value; base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Entries in Interior, One_Sided_INT, one_side, None order, keyed by their enum
            /// integers.
            /// </summary>
            [PropertyValues(54)]
            public DisplayedKeyValuePair<Int32>[] TransverseStiffenersLocationList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                    new DisplayedKeyValuePair<Int32>((Int32)TransverseStiffenerLocation.Interior, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000001),
                    new DisplayedKeyValuePair<Int32>((Int32)TransverseStiffenerLocation.One_Sided_INT, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000010),
                    new DisplayedKeyValuePair<Int32>((Int32)TransverseStiffenerLocation.one_side, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000012),
                    new DisplayedKeyValuePair<Int32>((Int32)TransverseStiffenerLocation.None, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000005A)
                    };
                }
            }
            [PropertyVisible(54)]
            public Boolean IsVisibleTransverseStiffenersLocation { get { return mConnection.IsActive(54); } }

            /// <summary>
            /// IsFullDepth and IsSloped are Boolean pass-throughs written only on a real toggle.
            /// </summary>
            [Property(55, "LABEL_SCR_0000010B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 1, Html = "TransverseStiffener", IsLeading = false)]
            public Boolean IsFullDepth
            {
                get { return mConnection.IsFullDepth; }
                set
                {
                    if (mConnection.IsFullDepth == value) { return; }
                    mConnection.IsFullDepth = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(55)]
            public Boolean IsVisibleIsFullDepth { get { return mConnection.IsActive(55); } }

            [Property(56, "LABEL_SCR_0000010C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 2, Html = "TransverseStiffener", IsLeading = false)]
            public Boolean IsSloped
            {
                get { return mConnection.IsSloped; }
                set
                {
                    if (mConnection.IsSloped == value) { return; }
                    mConnection.IsSloped = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(56)]
            public Boolean IsVisibleIsSloped { get { return mConnection.IsActive(56); } }

            /// <summary>
            /// Ls, Bs and Ts are Quantity pass-throughs named as they stand; each carries its own
            /// specification string.
            /// </summary>
            [Property(57, "LABEL_SCR_0000010D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 3, IsLeading = false)]
            [QuantitySpecifications("6 in")]
            public Quantity Ls
            {
                get { return mConnection.Ls; }
                set
                {
                    if (mConnection.Ls == value) { return; }
                    mConnection.Ls = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(57)]
            public Boolean IsVisibleLs { get { return mConnection.IsActive(57); } }

            [Property(58, "LABEL_SCR_0000010E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 4, Html = "TStiffeners", IsLeading = false)]
            [QuantitySpecifications("5 in")]
            public Quantity Bs
            {
                get { return mConnection.Bs; }
                set
                {
                    if (mConnection.Bs == value) { return; }
                    mConnection.Bs = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(58)]
            public Boolean IsVisibleBs { get { return mConnection.IsActive(58); } }

            /// <summary>
            /// CcLength and CcWidth use the same specification string and the same label resources
            /// as WebStiffenerCcLength and WebStiffenerCcWidth further down.
            /// </summary>
            [Property(59, "LABEL_SCR_0000010F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 5, Html = "TStiffeners", IsLeading = false)]
            [QuantitySpecifications("1 in")]
            public Quantity CcLength
            {
                get { return mConnection.CcLength; }
                set
                {
                    if (mConnection.CcLength == value) { return; }
                    mConnection.CcLength = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(59)]
            public Boolean IsVisibleCcLength { get { return mConnection.IsActive(59); } }

            [Property(60, "LABEL_SCR_00000110", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 6, Html = "TStiffeners", IsLeading = false)]
            [QuantitySpecifications("1 in")]
            public Quantity CcWidth
            {
                get { return mConnection.CcWidth; }
                set
                {
                    if (mConnection.CcWidth == value) { return; }
                    mConnection.CcWidth = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(60)]
            public Boolean IsVisibleCcWidth { get { return mConnection.IsActive(60); } }

            [Property(61, "LABEL_SCR_00000111", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "TStiffeners", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity Ts
            {
                get { return mConnection.Ts; }
                set
                {
                    if (mConnection.Ts == value) { return; }
                    mConnection.Ts = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(61)]
            public Boolean IsVisibleTs { get { return mConnection.IsActive(61); } }

            /// <summary>
            /// Stiffener material, ID 62, chosen through the steel-only picker.
            /// </summary>
            [Property(62, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "Material", IsLeading = false)]
            public String StiffenersMaterial
            {
                get { return mConnection.StiffenersMaterial; }
                set
                {
                    if (mConnection.StiffenersMaterial == value) { return; }
                    mConnection.StiffenersMaterial = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(62)]
            public Boolean IsVisibleStiffenersMaterial { get { return mConnection.IsActive(62); } }

            /// <summary>
            /// Stiffener weld type mapped to WeldTypeDraw, with the shared Fillet and Groove list.
            /// </summary>
            [Property(63, "LABEL_SCR_00000041", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, IsLeading = false)]
            public Int32 StiffenerWeldType
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.StiffenerWeldType);
                }
                set
                {
                    if ((Int32)this.mConnection.StiffenerWeldType == value) { return; }
                    this.mConnection.StiffenerWeldType = (WeldTypeDraw)value; base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(63)]
            public DisplayedKeyValuePair<Int32>[] StiffenerWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                    new DisplayedKeyValuePair<Int32>((Int32)WeldTypeDraw.Fillet, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000033),
                    new DisplayedKeyValuePair<Int32>((Int32)WeldTypeDraw.Groove, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000034)
                    };
                }
            }
            [PropertyVisible(63)]
            public Boolean IsVisibleStiffenerWeldType { get { return mConnection.IsActive(63); } }

            [Property(64, "LABEL_SCR_00000093", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "FilletWeld", IsLeading = false)]
            public String StiffenersWeld
            {
                get { return mConnection.StiffenersWeld; }
                set
                {
                    if (mConnection.StiffenersWeld == value) { return; }
                    mConnection.StiffenersWeld = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(64)]
            public Boolean IsVisibleStiffenersWeld { get { return mConnection.IsActive(64); } }

            /// <summary>
            /// StiffenersWeldD closes the first group at OrderIndex 11.
            /// </summary>
            [Property(65, "LABEL_SCR_00000109", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 11, Html = "FilletWeld", IsLeading = false)]
            public Int32 StiffenersWeldD
            {
                get { return mConnection.StiffenersWeldD; }
                set
                {
                    if (mConnection.StiffenersWeldD == value) { return; }
                    mConnection.StiffenersWeldD = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(65)]
            public Boolean IsVisibleStiffenersWeldD { get { return mConnection.IsActive(65); } }

            /// <summary>
            /// Opens the second group at OrderIndex 12; the list offers None, One_Sided and
            /// Two_Sided from WebStiffenerType.
            /// </summary>
            [Property(66, "LABEL_SCR_00000112", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 12, Html = "WebPanelZoneStiffeners", IsLeading = false)]
            public Int32 WebPanelZoneStiffenersType
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.WebPanelZoneStiffenersType);
                }
                set
                {
                    if ((Int32)this.mConnection.WebPanelZoneStiffenersType == value) { return; }
                    this.mConnection.WebPanelZoneStiffenersType = (WebStiffenerType)value; base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(66)]
            public DisplayedKeyValuePair<Int32>[] WebPanelZoneStiffenersTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                    new DisplayedKeyValuePair<Int32>((Int32)WebStiffenerType.None, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000005B),
                    new DisplayedKeyValuePair<Int32>((Int32)WebStiffenerType.One_Sided, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000005C),
                    new DisplayedKeyValuePair<Int32>((Int32)WebStiffenerType.Two_Sided, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000005D)
                    };
                }
            }
            [PropertyVisible(66)]
            public Boolean IsVisibleWebPanelZoneStiffenersType { get { return mConnection.IsActive(66); } }

            /// <summary>
            /// Shares its label resource with TransverseStiffenersLocation (ID 54) but maps to
            /// WebDoublerLocation, offering Interior and One_Sided_Ext.
            /// </summary>
            [Property(67, "LABEL_SCR_0000010A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 13, Html = "Doubler", IsLeading = false)]
            public Int32 DoublerLocation
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.DoublerLocation);
                }
                set
                {
                    if ((Int32)this.mConnection.DoublerLocation == value) { return; }
                    this.mConnection.DoublerLocation = (WebDoublerLocation)value; base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(67)]
            public DisplayedKeyValuePair<Int32>[] DoublerLocationList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                    new DisplayedKeyValuePair<Int32>((Int32)WebDoublerLocation.Interior, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000005F),
                    new DisplayedKeyValuePair<Int32>((Int32)WebDoublerLocation.One_Sided_Ext, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000060)
                    };
                }
            }
            [PropertyVisible(67)]
            public Boolean IsVisibleDoublerLocation { get { return mConnection.IsActive(67); } }

            /// <summary>
            /// Boolean pass-through for ID 68, grouped with the doubler location.
            /// </summary>
            [Property(68, "LABEL_SCR_00000113", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 14, Html = "Doubler", IsLeading = false)]
            public Boolean DoublersFlush
            {
                get { return mConnection.DoublersFlush; }
                set
                {
                    if (mConnection.DoublersFlush == value) { return; }
                    mConnection.DoublersFlush = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(68)]
            public Boolean IsVisibleDoublersFlush { get { return mConnection.IsActive(68); } }

            [Property(69, "LABEL_SCR_00000114", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 15, Html = "WebPanelZoneStiffeners", IsLeading = false)]
            [QuantitySpecifications("5 in")]
            public Quantity WebStiffenerWidth
            {
                get { return mConnection.WebStiffenerWidth; }
                set
                {
                    if (mConnection.WebStiffenerWidth == value) { return; }
                    mConnection.WebStiffenerWidth = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(69)]
            public Boolean IsVisibleWebStiffenerWidth { get { return mConnection.IsActive(69); } }

            [Property(70, "LABEL_SCR_00000115", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 16, Html = "WebPanelZoneStiffeners", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity WebStiffenerTp
            {
                get { return mConnection.WebStiffenerTp; }
                set
                {
                    if (mConnection.WebStiffenerTp == value) { return; }
                    mConnection.WebStiffenerTp = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(70)]
            public Boolean IsVisibleWebStiffenerTp { get { return mConnection.IsActive(70); } }

            [Property(71, "LABEL_SCR_0000010F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 17, Html = "WebPanelZoneStiffeners", IsLeading = false)]
            [QuantitySpecifications("1 in")]
            public Quantity WebStiffenerCcLength
            {
                get { return mConnection.WebStiffenerCcLength; }
                set
                {
                    if (mConnection.WebStiffenerCcLength == value) { return; }
                    mConnection.WebStiffenerCcLength = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(71)]
            public Boolean IsVisibleWebStiffenerCcLength { get { return mConnection.IsActive(71); } }

            [Property(72, "LABEL_SCR_00000110", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 18, Html = "WebPanelZoneStiffeners", IsLeading = false)]
            [QuantitySpecifications("1 in")]
            public Quantity WebStiffenerCcWidth
            {
                get { return mConnection.WebStiffenerCcWidth; }
                set
                {
                    if (mConnection.WebStiffenerCcWidth == value) { return; }
                    mConnection.WebStiffenerCcWidth = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(72)]
            public Boolean IsVisibleWebStiffenerCcWidth { get { return mConnection.IsActive(72); } }

            /// <summary>
            /// Separate from StiffenersMaterial, with its own steel-only factory, although both use
            /// the same label resource.
            /// </summary>
            [Property(73, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 19, Html = "Material", IsLeading = false)]
            public String WebStiffenerMaterial
            {
                get { return mConnection.WebStiffenerMaterial; }
                set
                {
                    if (mConnection.WebStiffenerMaterial == value) { return; }
                    mConnection.WebStiffenerMaterial = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(73)]
            public Boolean IsVisibleWebStiffenerMaterial { get { return mConnection.IsActive(73); } }

            /// <summary>
            /// Web stiffener weld type with the shared Fillet and Groove list.
            /// </summary>
            [Property(74, "LABEL_SCR_00000116", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 20, IsLeading = false)]
            public Int32 WebStiffenerWeldType
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.WebStiffenerWeldType);
                }
                set
                {
                    if ((Int32)this.mConnection.WebStiffenerWeldType == value) { return; }
                    this.mConnection.WebStiffenerWeldType = (WeldTypeDraw)value; base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(74)]
            public DisplayedKeyValuePair<Int32>[] WebStiffenerWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                    new DisplayedKeyValuePair<Int32>((Int32)WeldTypeDraw.Fillet, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000033),
                    new DisplayedKeyValuePair<Int32>((Int32)WeldTypeDraw.Groove, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000034)
                    };
                }
            }
            [PropertyVisible(74)]
            public Boolean IsVisibleWebStiffenerWeldType { get { return mConnection.IsActive(74); } }

            [Property(75, "LABEL_SCR_00000093", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 21, Html = "FilletWeld", IsLeading = false)]
            public String WebStiffenerWeld
            {
                get { return mConnection.WebStiffenerWeld; }
                set
                {
                    if (mConnection.WebStiffenerWeld == value) { return; }
                    mConnection.WebStiffenerWeld = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(75)]
            public Boolean IsVisibleWebStiffenerWeld { get { return mConnection.IsActive(75); } }

            /// <summary>
            /// Last property: ID 76, OrderIndex 22, the upper bound of both the ID scan and the
            /// second group.
            /// </summary>
            [Property(76, "LABEL_SCR_00000109", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 22, Html = "FilletWeld", IsLeading = false)]
            public Int32 WebStiffenerWeldD
            {
                get { return mConnection.WebStiffenerWeldD; }
                set
                {
                    if (mConnection.WebStiffenerWeldD == value) { return; }
                    mConnection.WebStiffenerWeldD = value; base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(76)]
            public Boolean IsVisibleWebStiffenerWeldD { get { return mConnection.IsActive(76); } }
        }
        #endregion

        #region Specific Connection related Methods

        /// <summary>
        /// Notes changes on any of the view model object in this connection
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void PonDataValueChanged(Object Sender, EventArgs e)
        {
            // Re-raises the zone's event with the zone as sender, then refreshes the others. The
            // null check skips the raise when nothing is subscribed, but the refresh of the other
            // zones runs either way.
            if (DataValueChanged != null)
            {
                DataValueChanged(Sender, e);
            }
            // The as cast yields null when Sender is not a RegionZoneViewModel; since recorded
            // zones are non-null, none then matches and every zone is refreshed.
            NotifyZonesChange(Sender as RegionZoneViewModel);
        }

        /// <summary>
        /// Notifies Zone Changes for all other regions (zones) other than the provided zone
        /// </summary>
        /// <param name="Zone"></param>
        private void NotifyZonesChange(RegionZoneViewModel Zone)
        {
            // Every recorded zone except the sender gets NotifyChange. For example, with seven
            // zones Z0 to Z6 and Sender Z3, six zones are refreshed and Z3 is not, because the
            // sender already raised its own notification.
            for (Int32 i = 0; i < this.mZones.Count; i++)
            {
                if (this.mZones[i] != Zone)
                {
                    this.mZones[i].NotifyChange();
                }
            }
        }
        #endregion

        #region IConnectionViewModel 

        /// <summary>
        /// Gets and Sets the connection name used for the connection file base name
        /// </summary>
        public String Name
        {
            // Reads and writes straight through to the connection; no notification is raised and
            // no zone is refreshed.
            get
            {
                return this.mConnection.Name;
            }
            set
            {
                this.mConnection.Name = value;
            }
        }

        /// <summary>
        /// Gets and Sets the optimize/design switch
        /// </summary>
        public Boolean Optimize
        {
            // Same pass-through as Name: the switch lives on the connection, and setting it raises
            // no event.
            get
            {
                return this.mConnection.Optimize;
            }
            set
            {
                this.mConnection.Optimize = value;
            }
        }
        #endregion

    }
}
