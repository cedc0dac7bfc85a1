/*
 * Builds the property-editor view model for a base plate connection. Assemble returns three
 * regions, and each region's delegate creates one nested zone object whose properties read and
 * write a shared IBasePlate directly. Every editable property carries a DataSpec number that also
 * names its IsActive check, its PropertyVisible flag and, for choice or catalog values, its
 * PropertyValues list or article lookup; numbers 1–25, 26–34 and 35–100 belong to the three zones
 * in turn. Zones are collected in mZones as they are created. When one raises DataValueChanged,
 * the outer class re-raises the event and calls NotifyChange on every other zone. Catalog fields
 * draw their choices from ArticleCollectionFactory instances filtered against the connection
 * database.
 */
using System;
using System.Collections.Generic;

using Bentley.Structural.Units;
using AISCConnectionDesign;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFrameworkVM;


namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Sits between one IBasePlate and the region/zone editor. It holds the connection and database
    /// that all three zones share, keeps every zone it has built, and relays their change events
    /// outward and sideways to the sibling zones.
    /// </summary>
    public class BasePlate_VM : IConnectionViewModel
    {
        #region Fields

        /// <summary>
        /// The connection every zone edits. The same reference is handed to each zone constructor,
        /// so a value written through one zone is what the other zones' getters read back, because
        /// those getters go straight to mConnection.
        /// </summary>
        private readonly IBasePlate mConnection;
        /// <summary>
        /// Not read by this outer class except to pass it on. The zones use it to build their
        /// article factories and filter predicates.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Filled only by the region delegates below, one entry per delegate call. Nothing in this
        /// class removes entries, so every zone built stays in the list and keeps receiving
        /// NotifyChange calls.
        /// </summary>
        private List<RegionZoneViewModel> mZones;

        #endregion

        #region Events

        /// <summary>
        /// Raised only from PonDataValueChanged, with the zone that reported the change as sender.
        /// Subscribers therefore see a zone object as sender, never this view model.
        /// </summary>
        public event System.EventHandler DataValueChanged;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores both arguments without checks. A null connection or database does not fail here;
        /// it fails later, when a zone constructor dereferences it, for example mConnection.Loads
        /// in the first zone or mDatabase.Sections in the second.
        /// </summary>
        public BasePlate_VM(IBasePlate Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;
            // Starts empty. Zones are added only when Region invokes the creation delegates, so
            // before Assemble's regions are used the list has no members to notify.
            mZones = new List<RegionZoneViewModel>();
        }

        #endregion

        #region Methods



        /// <summary>
        /// Calls NotifyChange on every zone built so far, with none skipped, and does not raise
        /// DataValueChanged. NotifyZonesChange, by contrast, leaves out the zone that reported a
        /// change.
        /// </summary>
        public void NotifyAllDataValueChanged()
        {
            foreach (RegionZoneViewModel Zone in mZones)
            {
                Zone.NotifyChange();
            }
        }

        /// <summary>
        /// Builds the first region, whose caption is a resource string. The zone is not created
        /// here but inside the delegate, which Region calls with the zone list, the owning region
        /// and the parent zone under which the data is attached.
        /// </summary>
        private IRegion CreateRegion0()
        {
            IRegion Region = new Region(
                                AISCStrings.LABEL_SCR_00000064,
                                true,
                                delegate (ZoneList z0, IRegion Owner, IZone Parent)
                                {
                                    // A new zone instance is built on each delegate call, sharing
                                    // this view model's connection and database with the other
                                    // zones.
                                    BasePlate_VM_Zone0 _Zone0 = new BasePlate_VM_Zone0(mConnection, mDatabase);
                                    // The handler is attached before the zone is added to mZones
                                    // and passed to z0.AddData. Any change the zone reports from
                                    // the moment it is attached therefore goes through
                                    // PonDataValueChanged.
                                    _Zone0.DataValueChanged += new EventHandler(PonDataValueChanged);
                                    // Registering the zone lets NotifyAllDataValueChanged and
                                    // NotifyZonesChange reach it later.
                                    mZones.Add(_Zone0);
                                    // Hands the zone to the editor's zone list under the owner
                                    // region and parent zone supplied by the caller of the
                                    // delegate.
                                    z0.AddData(Owner, Parent, _Zone0);

                                }
            );
            return Region;
        }

        /// <summary>
        /// Same pattern as CreateRegion0, for the zone holding column type, column sections,
        /// tapered-member dimensions, column material and column offsets (DataSpec numbers 26–34).
        /// </summary>
        private IRegion CreateRegion1()
        {
            IRegion Region = new Region(
                                AISCStrings.LABEL_SCR_00000065,
                                true,
                                delegate (ZoneList z0, IRegion Owner, IZone Parent)
                                {
                                    // Each call builds a fresh second zone with its own section
                                    // and material factories, wired to the same relay handler as
                                    // the other zones.
                                    BasePlate_VM_Zone1 _Zone1 = new BasePlate_VM_Zone1(mConnection, mDatabase);
                                    _Zone1.DataValueChanged += new EventHandler(PonDataValueChanged);
                                    mZones.Add(_Zone1);
                                    z0.AddData(Owner, Parent, _Zone1);

                                }
            );
            return Region;
        }

        /// <summary>
        /// Same pattern again, for the zone covering plate geometry, welds, shear lug, support and
        /// grout, anchor layout and anchor reinforcement (DataSpec numbers 35–100).
        /// </summary>
        private IRegion CreateRegion2()
        {
            IRegion Region = new Region(
                                AISCStrings.LABEL_SCR_00000066,
                                true,
                                delegate (ZoneList z0, IRegion Owner, IZone Parent)
                                {
                                    // The third zone's constructor builds six article factories
                                    // and the anchor coordinate wrapper, so its construction reads
                                    // mDatabase and mConnection.AnchorCoordinates immediately.
                                    BasePlate_VM_Zone2 _Zone2 = new BasePlate_VM_Zone2(mConnection, mDatabase);
                                    _Zone2.DataValueChanged += new EventHandler(PonDataValueChanged);
                                    mZones.Add(_Zone2);
                                    z0.AddData(Owner, Parent, _Zone2);

                                }
            );
            return Region;
        }

        /// <summary>
        /// Common handler for every zone's DataValueChanged. The order is fixed: outer subscribers
        /// first, then sibling zones. Example: if the second zone reports a change, subscribers
        /// receive (second zone, e), then the first and third zones get NotifyChange while the
        /// second does not.
        /// </summary>
        private void PonDataValueChanged(object Sender, EventArgs e)
        {
            // The null check covers the case where nothing has subscribed yet. Sender and
            // arguments are passed through unchanged.
            if (DataValueChanged != null) DataValueChanged(Sender, e);
            // The as cast yields null when the sender is not a RegionZoneViewModel. In that case
            // no zone equals the argument and NotifyZonesChange notifies every zone.
            NotifyZonesChange(Sender as RegionZoneViewModel);
        }

        /// <summary>
        /// Calls NotifyChange on every zone except the one passed in, using reference comparison.
        /// With a null argument no zone matches, so all of them are notified.
        /// </summary>
        private void NotifyZonesChange(RegionZoneViewModel Zone)
        {
            foreach (RegionZoneViewModel z in mZones)
            {
                // The changed zone is excluded because it is the one that raised the event.
                if (z != Zone) z.NotifyChange();
            }
        }

        #endregion

        #region IConnectionViewModel methods

        /// <summary>
        /// Returns the three regions in fixed order, matching the array positions. Each call builds
        /// new Region objects, and when their delegates run they add further zones to the same
        /// mZones list.
        /// </summary>
        public IRegion[] Assemble()
        {
            // Array order is region order: the first-zone region, then the second, then the third.
            // Swapping entries here changes which region comes first in the returned array.
            IRegion[] Regions = new IRegion[]
            {
                CreateRegion0(),
                CreateRegion1(),
                CreateRegion2(),
            };
            // TrimExcess only lowers the list's capacity to its current count. Zones that region
            // delegates add afterwards are still appended normally.
            mZones.TrimExcess();
            return Regions;
        }

        #endregion

        #region IConnectionViewModel Properties

        /// <summary>
        /// Forwarded straight to the connection. Unlike the zone setters, there is no equality
        /// check and no change notification.
        /// </summary>
        public string Name
        {
            get { return mConnection.Name; }
            set { mConnection.Name = value; }
        }

        /// <summary>
        /// Pass-through to the connection's Optimize flag, again with no notification. The
        /// per-field optimization switches live in the first zone.
        /// </summary>
        public bool Optimize
        {
            get { return mConnection.Optimize; }
            set { mConnection.Optimize = value; }
        }

        #endregion

        #region Regions

        /// <summary>
        /// First zone: the load table and the design, seismic, friction and optimization settings,
        /// DataSpec numbers 1–25. The three PropertyGroup ranges 0–3, 4–10 and 11–24 together cover
        /// exactly the OrderIndex values 0–24 used below. Keep them in step when inserting or
        /// moving a property.
        /// </summary>
        [PropertyGroup("LABEL_SCR_0000005C", typeof(AISCStrings), 0, 3)]
        [PropertyGroup("LABEL_SCR_0000005D", typeof(AISCStrings), 4, 10)]
        [PropertyGroup("LABEL_SCR_0000005E", typeof(AISCStrings), 11, 24)]
        private class BasePlate_VM_Zone0 : RegionZoneViewModel
        {
            #region Fields

            /// <summary>
            /// Same connection instance as the outer class and the other zones. Every getter and
            /// setter in this zone goes straight to it.
            /// </summary>
            private readonly IBasePlate mConnection;
            /// <summary>
            /// Kept for symmetry with the other zones; this zone's members shown here do not read
            /// it.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Built once in the constructor around the connection's Loads. The Loads property
            /// reads and writes its Records, not the connection directly.
            /// </summary>
            private LoadsAxV2V3M2M3_VM mLoadsContent;

            #endregion

            #region Constructors

            public BasePlate_VM_Zone0(IBasePlate Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Reads mConnection.Loads immediately, so the connection must already be non-null
                // and have its loads in place when the zone is built.
                mLoadsContent = new LoadsAxV2V3M2M3_VM(mConnection.Loads);
            }

            #endregion

            #region Methods

            /// <summary>
            /// Returns true as soon as any of DataSpec numbers 1–25 is active in the connection,
            /// scanning in ascending order, and false only if all 25 are inactive. Example: if only
            /// number 3 is active, it queries 1, 2 and 3, then returns true without querying 4–25.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // This list must name the same numbers as the PropertyAttribute numbers in this
                // zone. A property numbered 26 or higher, or one added below but left out here,
                // does not count towards the result.
                int[] DataSpecs = new int[]
                    {
                        1,  2,  3,  4,  5,  6,  7,  8,  9, 10,
                        11, 12, 13, 14, 15, 16, 17, 18, 19, 20,
                        21, 22, 23, 24, 25
                    };
                foreach (int DataSpec in DataSpecs)
                {
                    if (mConnection.IsActive(DataSpec)) return true;
                }
                return false;
            }

            #endregion

            #region Data
            /// <summary>
            /// DataSpec 1. The setter replaces the records and notifies unconditionally. Unlike the
            /// scalar setters there is no equality check, so assigning the same array again still
            /// calls NotifyPropertiesChanged.
            /// </summary>
            [PropertyAttribute(1, "LABEL_SCR_00000014", typeof(AISCStrings), OrderIndex = 0, IsLeading = false)]
            [PropertyWorksheetAttribute("LABEL_SCR_0000005B", typeof(AISCStrings))]
            public LoadsAxV2V3M2M3Record_VM[] Loads { get { return mLoadsContent.Records; } set { mLoadsContent.Records = value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Visibility for number 1 is simply the connection's IsActive answer. Every IsVisible
            /// property in these zones follows this rule with its own number, so whether a field
            /// shows is decided by the connection model, not by this class.
            /// </summary>
            [PropertyVisible(1)]
            public bool IsVisibleLoads
            {
                get { return mConnection.IsActive(1); }
            }

            /// <summary>
            /// Exposed as Int32 so it can be paired with BasePlateDesignAxisList through the shared
            /// number 2. The getter casts the enum to int and the setter casts back. A C# enum cast
            /// does not validate, so an int with no named member would be stored as is.
            /// </summary>
            [PropertyAttribute(2, "LABEL_SCR_00000015", typeof(AISCStrings), OrderIndex = 1, Html = "BPDesignAxisAllCodes", IsLeading = false)]
            public Int32 BasePlateDesignAxis
            {
                get { return (Int32)mConnection.BasePlateDesignAxis; }
                set
                {
                    // Compares as integers and returns before writing when nothing changed, so no
                    // notification fires. Example: current value 2, set 2, nothing happens; set 3,
                    // the enum is written and NotifyPropertiesChanged runs.
                    if ((Int32)mConnection.BasePlateDesignAxis == value) return;
                    mConnection.BasePlateDesignAxis = (SteelFrameConnectionElements.BasePlateDesignAxisOption)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0–3 are the integers the setter casts into BasePlateDesignAxisOption; each
            /// label is a resource string. A new array is built on every get.
            /// </summary>
            [PropertyValues(2)]
            public DisplayedKeyValuePair<Int32>[] BasePlateDesignAxisList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_0000000A),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000000B),
                            new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000000C),
                            new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_0000000D)
                        };
                    return mList;
                }
            }
            [PropertyVisible(2)]
            public bool IsVisibleBasePlateDesignAxis
            {
                get { return mConnection.IsActive(2); }
            }

            /// <summary>
            /// DataSpec 3. Same int-to-enum pattern, cast into BasePlatePressureDistributionTypes,
            /// with choices from PressureDistributionList.
            /// </summary>
            [PropertyAttribute(3, "LABEL_SCR_00000016", typeof(AISCStrings), OrderIndex = 2, Html = "BPPressureDistributionAllCodes", IsLeading = false)]
            public Int32 PressureDistribution
            {
                get { return (Int32)mConnection.PressureDistribution; }
                set
                {
                    if ((Int32)mConnection.PressureDistribution == value) return;
                    mConnection.PressureDistribution = (SteelFrameConnectionElements.BasePlatePressureDistributionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices, keys 0 and 1. Any other integer reaching the setter is still cast and
            /// stored.
            /// </summary>
            [PropertyValues(3)]
            public DisplayedKeyValuePair<Int32>[] PressureDistributionList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_0000001F),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000020)
                        };
                    return mList;
                }
            }
            [PropertyVisible(3)]
            public bool IsVisiblePressureDistribution
            {
                get { return mConnection.IsActive(3); }
            }

            /// <summary>
            /// DataSpec 4. A plain bool pass-through with the usual guard: only a real true/false
            /// flip writes and notifies.
            /// </summary>
            [PropertyAttribute(4, "LABEL_SCR_00000017", typeof(AISCStrings), OrderIndex = 3, Html = "BPStrainCompatibilityAllCodes", IsLeading = false)]
            public Boolean ConsiderStrainCompatibility
            {
                get { return mConnection.ConsiderStrainCompatibility; }
                set
                {
                    if (mConnection.ConsiderStrainCompatibility == value) return;
                    mConnection.ConsiderStrainCompatibility = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(4)]
            public bool IsVisibleConsiderStrainCompatibility
            {
                get { return mConnection.IsActive(4); }
            }

            /// <summary>
            /// DataSpec 5. The setter casts the integer into AISCDesignCode. The key set offered is
            /// {0,1,2,3,4,5}, listed below in a different order.
            /// </summary>
            [PropertyAttribute(5, "LABEL_SCR_00000260", typeof(AISCStrings), OrderIndex = 4, IsLeading = true)]
            public Int32 DesignCode
            {
                get { return (Int32)mConnection.DesignCode; }
                set
                {
                    if ((Int32)mConnection.DesignCode == value) return;
                    mConnection.DesignCode = (AISCDesignCode)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Entries are listed with keys 4, 5, 2, 3, 0, 1. The key, not the position, is what
            /// reaches the setter, so reordering entries changes only their sequence in the list,
            /// not which enum value each label writes.
            /// </summary>
            [PropertyValues(5)]
            public DisplayedKeyValuePair<Int32>[] DesignCodeList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(4, AISCStrings.DROPDOWN_CAR_00000001),
                            new DisplayedKeyValuePair<Int32>(5, AISCStrings.DROPDOWN_CAR_00000002),
                            new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_00000087),
                            new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_00000088),
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000085),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000086)
                        };
                    return mList;
                }
            }
            [PropertyVisible(5)]
            public bool IsVisibleDesignCode
            {
                get { return mConnection.IsActive(5); }
            }

            /// <summary>
            /// DataSpec 6. Same pattern, cast into ACIDesignCode. Its two keys are listed as 1 then
            /// 0.
            /// </summary>
            [PropertyAttribute(6, "LABEL_SCR_0000025B", typeof(AISCStrings), OrderIndex = 5, Html = "ConcreteDesignCode", IsLeading = false)]
            public Int32 ConcreteDesignCode
            {
                get { return (Int32)mConnection.ConcreteDesignCode; }
                set
                {
                    if ((Int32)mConnection.ConcreteDesignCode == value) return;
                    mConnection.ConcreteDesignCode = (ACIDesignCode)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 1 and 0 in that order. As with the design code list, position does not affect
            /// the value stored.
            /// </summary>
            [PropertyValues(6)]
            public DisplayedKeyValuePair<Int32>[] ConcreteDesignCodeList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_SCR_0000001A),
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_SCR_00000019)
                        };
                    return mList;
                }
            }
            [PropertyVisible(6)]
            public bool IsVisibleConcreteDesignCode
            {
                get { return mConnection.IsActive(6); }
            }

            /// <summary>
            /// DataSpec 7. A bool flag; writing the value it already has is a no-op.
            /// </summary>
            [PropertyAttribute(7, "LABEL_SCR_00000019", typeof(AISCStrings), OrderIndex = 6, Html = "BPSeismicProvisions", IsLeading = true)]
            public Boolean SeismicProvisions
            {
                get { return mConnection.SeismicProvisions; }
                set
                {
                    if (mConnection.SeismicProvisions == value) return;
                    mConnection.SeismicProvisions = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(7)]
            public bool IsVisibleSeismicProvisions
            {
                get { return mConnection.IsActive(7); }
            }

            /// <summary>
            /// DataSpec 8. Cast into SeismicDesignCategory, with its six choices keyed 0–5 in
            /// SeismicDesignCategoryList.
            /// </summary>
            [PropertyAttribute(8, "LABEL_SCR_0000005A", typeof(AISCStrings), OrderIndex = 7, Html = "BPSeismicProvisions", IsLeading = true)]
            public Int32 SeismicDesignCategory
            {
                get { return (Int32)mConnection.SeismicDesignCategory; }
                set
                {
                    if ((Int32)mConnection.SeismicDesignCategory == value) return;
                    mConnection.SeismicDesignCategory = (SteelFrameConnectionElements.SeismicDesignCategory)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys run 0–5 in ascending order. The setter does not range-check, so the list is
            /// what limits the choices offered.
            /// </summary>
            [PropertyValues(8)]
            public DisplayedKeyValuePair<Int32>[] SeismicDesignCategoryList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_0000004D),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000004E),
                            new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_00000017),
                            new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_0000004F),
                            new DisplayedKeyValuePair<Int32>(4, AISCStrings.DROPDOWN_JOA_00000050),
                            new DisplayedKeyValuePair<Int32>(5, AISCStrings.DROPDOWN_JOA_00000051)
                        };
                    return mList;
                }
            }
            [PropertyVisible(8)]
            public bool IsVisibleSeismicDesignCategory
            {
                get { return mConnection.IsActive(8); }
            }

            /// <summary>
            /// DataSpec 9. Cast into BearingStressCalcMethod; the two keys are 0 and 1.
            /// </summary>
            [PropertyAttribute(9, "LABEL_SCR_0000001A", typeof(AISCStrings), OrderIndex = 8, Html = "BPBearingStressCalculation", IsLeading = false)]
            public Int32 BearingStressCalculationMethod
            {
                get { return (Int32)mConnection.BearingStressCalculationMethod; }
                set
                {
                    if ((Int32)mConnection.BearingStressCalculationMethod == value) return;
                    mConnection.BearingStressCalculationMethod = (SteelFrameConnectionElements.BearingStressCalcMethod)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(9)]
            public DisplayedKeyValuePair<Int32>[] BearingStressCalculationMethodList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_0000001D),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000001E)
                        };
                    return mList;
                }
            }
            [PropertyVisible(9)]
            public bool IsVisibleBearingStressCalculationMethod
            {
                get { return mConnection.IsActive(9); }
            }

            /// <summary>
            /// DataSpec 10. A bool, followed by the friction coefficient (number 11) that sits in
            /// the same OrderIndex group.
            /// </summary>
            [PropertyAttribute(10, "LABEL_SCR_00000252", typeof(AISCStrings), OrderIndex = 9, Html = "BPFrictionEffect", IsLeading = false)]
            public Boolean IncludeFrictionBetweenBasePlateAndConcrete
            {
                get { return mConnection.IncludeFrictionBetweenBasePlateAndConcrete; }
                set
                {
                    if (mConnection.IncludeFrictionBetweenBasePlateAndConcrete == value) return;
                    mConnection.IncludeFrictionBetweenBasePlateAndConcrete = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(10)]
            public bool IsVisibleIncludeFrictionBetweenBasePlateAndConcrete
            {
                get { return mConnection.IsActive(10); }
            }

            /// <summary>
            /// DataSpec 11, a Double compared with ==. Because NaN never equals itself, assigning
            /// NaN always writes and notifies, even when NaN is already stored.
            /// </summary>
            [PropertyAttribute(11, "LABEL_CAR_0000001E", typeof(AISCStrings), OrderIndex = 10, Html = "BPFrictionEffect", IsLeading = false)]
            public Double FrictionCoefficientBetweenBasePlateAndConcrete
            {
                get { return mConnection.FrictionCoefficientBetweenBasePlateAndConcrete; }
                set
                {
                    if (mConnection.FrictionCoefficientBetweenBasePlateAndConcrete == value) return;
                    mConnection.FrictionCoefficientBetweenBasePlateAndConcrete = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(11)]
            public bool IsVisibleFrictionCoefficientBetweenBasePlateAndConcrete
            {
                get { return mConnection.IsActive(11); }
            }

            /// <summary>
            /// DataSpec 12. Opens the optimization block: flags and limits numbered 12–25 that fill
            /// OrderIndex 11–24 and so form the third PropertyGroup.
            /// </summary>
            [PropertyAttribute(12, "LABEL_SCR_0000001B", typeof(AISCStrings), OrderIndex = 11, Html = "BPOptimizationCriteria", IsLeading = false)]
            public Boolean OptimizePlateThickness
            {
                get { return mConnection.OptimizePlateThickness; }
                set
                {
                    if (mConnection.OptimizePlateThickness == value) return;
                    mConnection.OptimizePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(12)]
            public bool IsVisibleOptimizePlateThickness
            {
                get { return mConnection.IsActive(12); }
            }

            /// <summary>
            /// DataSpec 13, a Quantity. The guard relies on Quantity's == operator, so whatever it
            /// considers equal, regardless of units, does not notify. The attribute string is
            /// passed as given.
            /// </summary>
            [PropertyAttribute(13, "LABEL_SCR_0000001C", typeof(AISCStrings), OrderIndex = 12, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecificationsAttribute("3 in")]
            public Bentley.Structural.Units.Quantity OptimizationPlateMaxThickness
            {
                get { return mConnection.OptimizationPlateMaxThickness; }
                set
                {
                    if (mConnection.OptimizationPlateMaxThickness == value) return;
                    mConnection.OptimizationPlateMaxThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(13)]
            public bool IsVisibleOptimizationPlateMaxThickness
            {
                get { return mConnection.IsActive(13); }
            }

            /// <summary>
            /// DataSpec 14, the lower thickness limit paired with number 13. No check here keeps it
            /// below the maximum; any such rule belongs to the connection.
            /// </summary>
            [PropertyAttribute(14, "LABEL_SCR_0000001D", typeof(AISCStrings), OrderIndex = 13, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.5 in")]
            public Bentley.Structural.Units.Quantity OptimizationPlateMinThickness
            {
                get { return mConnection.OptimizationPlateMinThickness; }
                set
                {
                    if (mConnection.OptimizationPlateMinThickness == value) return;
                    mConnection.OptimizationPlateMinThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(14)]
            public bool IsVisibleOptimizationPlateMinThickness
            {
                get { return mConnection.IsActive(14); }
            }

            /// <summary>
            /// DataSpec 15, the thickness step Quantity. Written without validation, so zero or
            /// negative values are accepted at this layer.
            /// </summary>
            [PropertyAttribute(15, "LABEL_SCR_0000001E", typeof(AISCStrings), OrderIndex = 14, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.125 in")]
            public Bentley.Structural.Units.Quantity OptimizationPlateThicknessStep
            {
                get { return mConnection.OptimizationPlateThicknessStep; }
                set
                {
                    if (mConnection.OptimizationPlateThicknessStep == value) return;
                    mConnection.OptimizationPlateThicknessStep = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(15)]
            public bool IsVisibleOptimizationPlateThicknessStep
            {
                get { return mConnection.IsActive(15); }
            }

            /// <summary>
            /// DataSpec 16. A bool switch, followed by its maximum and minimum limits (numbers 17
            /// and 18).
            /// </summary>
            [PropertyAttribute(16, "LABEL_SCR_0000001F", typeof(AISCStrings), OrderIndex = 15, Html = "BPOptimizationCriteria", IsLeading = false)]
            public Boolean OptimizeLongDim
            {
                get { return mConnection.OptimizeLongDim; }
                set
                {
                    if (mConnection.OptimizeLongDim == value) return;
                    mConnection.OptimizeLongDim = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(16)]
            public bool IsVisibleOptimizeLongDim
            {
                get { return mConnection.IsActive(16); }
            }

            /// <summary>
            /// DataSpec 17. Shares its label resource with number 20, so the two maximum-dimension
            /// fields are told apart only by their number and position.
            /// </summary>
            [PropertyAttribute(17, "LABEL_SCR_00000020", typeof(AISCStrings), OrderIndex = 16, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecificationsAttribute("15 in")]
            public Bentley.Structural.Units.Quantity OptimizationPlateMaxLongDim
            {
                get { return mConnection.OptimizationPlateMaxLongDim; }
                set
                {
                    if (mConnection.OptimizationPlateMaxLongDim == value) return;
                    mConnection.OptimizationPlateMaxLongDim = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(17)]
            public bool IsVisibleOptimizationPlateMaxLongDim
            {
                get { return mConnection.IsActive(17); }
            }

            /// <summary>
            /// DataSpec 18. Shares its label resource with number 21, in the same way as the
            /// maximum pair.
            /// </summary>
            [PropertyAttribute(18, "LABEL_SCR_00000021", typeof(AISCStrings), OrderIndex = 17, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.5 in")]
            public Bentley.Structural.Units.Quantity OptimizationPlateMinLongDim
            {
                get { return mConnection.OptimizationPlateMinLongDim; }
                set
                {
                    if (mConnection.OptimizationPlateMinLongDim == value) return;
                    mConnection.OptimizationPlateMinLongDim = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(18)]
            public bool IsVisibleOptimizationPlateMinLongDim
            {
                get { return mConnection.IsActive(18); }
            }

            /// <summary>
            /// DataSpec 19. The transverse counterpart of number 16, gating numbers 20 and 21 only
            /// through whatever IsActive reports.
            /// </summary>
            [PropertyAttribute(19, "LABEL_SCR_00000022", typeof(AISCStrings), OrderIndex = 18, Html = "BPOptimizationCriteria", IsLeading = false)]
            public Boolean OptimizeTransvDim
            {
                get { return mConnection.OptimizeTransvDim; }
                set
                {
                    if (mConnection.OptimizeTransvDim == value) return;
                    mConnection.OptimizeTransvDim = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(19)]
            public bool IsVisibleOptimizeTransvDim
            {
                get { return mConnection.IsActive(19); }
            }

            [PropertyAttribute(20, "LABEL_SCR_00000020", typeof(AISCStrings), OrderIndex = 19, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecificationsAttribute("15 in")]
            public Bentley.Structural.Units.Quantity OptimizationPlateMaxTransvDim
            {
                get { return mConnection.OptimizationPlateMaxTransvDim; }
                set
                {
                    if (mConnection.OptimizationPlateMaxTransvDim == value) return;
                    mConnection.OptimizationPlateMaxTransvDim = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(20)]
            public bool IsVisibleOptimizationPlateMaxTransvDim
            {
                get { return mConnection.IsActive(20); }
            }

            [PropertyAttribute(21, "LABEL_SCR_00000021", typeof(AISCStrings), OrderIndex = 20, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.5 in")]
            public Bentley.Structural.Units.Quantity OptimizationPlateMinTransvDim
            {
                get { return mConnection.OptimizationPlateMinTransvDim; }
                set
                {
                    if (mConnection.OptimizationPlateMinTransvDim == value) return;
                    mConnection.OptimizationPlateMinTransvDim = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(21)]
            public bool IsVisibleOptimizationPlateMinTransvDim
            {
                get { return mConnection.IsActive(21); }
            }

            /// <summary>
            /// DataSpec 22. A single step Quantity used for both dimension families, unlike the
            /// separate step for thickness (number 15).
            /// </summary>
            [PropertyAttribute(22, "LABEL_SCR_00000023", typeof(AISCStrings), OrderIndex = 21, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.5 in")]
            public Bentley.Structural.Units.Quantity OptimizationPlateDimStep
            {
                get { return mConnection.OptimizationPlateDimStep; }
                set
                {
                    if (mConnection.OptimizationPlateDimStep == value) return;
                    mConnection.OptimizationPlateDimStep = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(22)]
            public bool IsVisibleOptimizationPlateDimStep
            {
                get { return mConnection.IsActive(22); }
            }

            /// <summary>
            /// DataSpec 23. A bool, followed by the minimum effective length Quantity (number 24).
            /// </summary>
            [PropertyAttribute(23, "LABEL_SCR_00000024", typeof(AISCStrings), OrderIndex = 22, Html = "BPOptimizationCriteria", IsLeading = false)]
            public Boolean OptimizeAnchorsDiameter
            {
                get { return mConnection.OptimizeAnchorsDiameter; }
                set
                {
                    if (mConnection.OptimizeAnchorsDiameter == value) return;
                    mConnection.OptimizeAnchorsDiameter = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(23)]
            public bool IsVisibleOptimizeAnchorsDiameter
            {
                get { return mConnection.IsActive(23); }
            }

            [PropertyAttribute(24, "LABEL_SCR_00000025", typeof(AISCStrings), OrderIndex = 23, Html = "BPOptimizationCriteria", IsLeading = false)]
            [QuantitySpecificationsAttribute("2 in")]
            public Bentley.Structural.Units.Quantity OptimizationMinAnchorEffectiveLength
            {
                get { return mConnection.OptimizationMinAnchorEffectiveLength; }
                set
                {
                    if (mConnection.OptimizationMinAnchorEffectiveLength == value) return;
                    mConnection.OptimizationMinAnchorEffectiveLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(24)]
            public bool IsVisibleOptimizationMinAnchorEffectiveLength
            {
                get { return mConnection.IsActive(24); }
            }

            /// <summary>
            /// DataSpec 25, the last number listed in IsAnyDataActive for this zone. Cast into
            /// BasePlateAnchorsOptimization with keys 0 and 1.
            /// </summary>
            [PropertyAttribute(25, "LABEL_SCR_00000253", typeof(AISCStrings), OrderIndex = 24, Html = "BPOptimizationAnchors", IsLeading = false)]
            public Int32 ConserveDuringOptimization
            {
                get { return (Int32)mConnection.ConserveDuringOptimization; }
                set
                {
                    if ((Int32)mConnection.ConserveDuringOptimization == value) return;
                    mConnection.ConserveDuringOptimization = (SteelFrameConnectionElements.BasePlateAnchorsOptimization)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(25)]
            public DisplayedKeyValuePair<Int32>[] ConserveDuringOptimizationList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000021),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000022)
                        };
                    return mList;
                }
            }
            [PropertyVisible(25)]
            public bool IsVisibleConserveDuringOptimization
            {
                get { return mConnection.IsActive(25); }
            }
            #endregion
        }

        /// <summary>
        /// Second zone: the column, DataSpec numbers 26–34. A single PropertyGroup covers
        /// OrderIndex 0–8, matching its nine properties. Three article factories supply the
        /// section, tapered-section and material choices.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000005", typeof(AISCStrings), 0, 8)]
        private class BasePlate_VM_Zone1 : RegionZoneViewModel
        {
            #region Fields

            private readonly IBasePlate mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Choices for ColumnSection (number 27), filtered by section shape in the constructor.
            /// </summary>
            private readonly ArticleCollectionFactory<Section, SectionFilter>   mArticleFactoryColumnSection;
            /// <summary>
            /// Choices for ColumnTaperedSection (number 28); its filter is narrower than the plain
            /// section filter.
            /// </summary>
            private readonly ArticleCollectionFactory<Section, SectionFilter>   mArticleFactoryColumnTaperedSection;
            /// <summary>
            /// Choices for ColumnMaterial (number 32), restricted to steel materials.
            /// </summary>
            private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryColumnMaterial;

            #endregion

            #region Constructors

            public BasePlate_VM_Zone1(IBasePlate Connection, IConnectionDatabase Database)
            {
                mConnection             = Connection;
                mDatabase               = Database;
                // The predicate receives a catalog key and accepts it when that section's Shape is
                // IBeam, Channel, Rectangular or Tee. Each call indexes mDatabase.Sections again
                // with the key rather than using a cached section.
                mArticleFactoryColumnSection       = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.Channel || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular || mDatabase.Sections[Item].Shape == SectionShapes.Tee || mDatabase.Sections[Item].Shape == SectionShapes.Rectangular; } );
                // The tapered-section list accepts only IBeam shapes. For example, a Channel key
                // passes the plain section filter but not this one.
                mArticleFactoryColumnTaperedSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.IBeam; } );
                // Accepts a material key only when its MaterialType is Steel, looked up afresh in
                // mDatabase.Materials on each call.
                mArticleFactoryColumnMaterial       = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; } );
            }

            #endregion

            #region Methods

            /// <summary>
            /// Same short-circuit scan as in the first zone, over numbers 26–34. It returns true at
            /// the first active number.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] DataSpecs = new int[]
                    {
                        26, 27, 28, 29, 30, 31, 32, 33, 34
                    };
                foreach (int DataSpec in DataSpecs)
                {
                    if (mConnection.IsActive(DataSpec)) return true;
                }
                return false;
            }

            #endregion

            #region Data


            /// <summary>
            /// DataSpec 26. Cast into MemberSectionType, with keys 0 and 1 from ColumnTypeList.
            /// </summary>
            [PropertyAttribute(26, "LABEL_SCR_00000027", typeof(AISCStrings), OrderIndex = 0, Html = "ColumnTypeAllCodes", IsLeading = true)]
            public Int32 ColumnType
            {
                get { return (Int32)mConnection.ColumnType; }
                set
                {
                    if ((Int32)mConnection.ColumnType == value) return;
                    mConnection.ColumnType = (SteelFrameConnectionElements.MemberSectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(26)]
            public DisplayedKeyValuePair<Int32>[] ColumnTypeList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000023),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000024)
                        };
                    return mList;
                }
            }
            [PropertyVisible(26)]
            public bool IsVisibleColumnType
            {
                get { return mConnection.IsActive(26); }
            }

            /// <summary>
            /// Supplies catalog choices for number 27, tied to ColumnSection by the shared number.
            /// Null criteria ask for the unfiltered collection; one criterion is passed alone; two
            /// or more pass only the first two. Example: {"A","B","C"} calls
            /// CreateCollection("A","B").
            /// </summary>
            [PropertyArticleItemsValuesAttribute(27, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ColumnSectionArticleContent(string[] Criteria)
            {
                // Null is the only way to request the call without criteria.
                if (Criteria == null) return mArticleFactoryColumnSection.CreateCollection();
                // Callers must pass null or a non-empty array: an empty array also lands on this
                // branch, and indexing Criteria[0] then throws IndexOutOfRangeException.
                if (Criteria.Length <= 1) return mArticleFactoryColumnSection.CreateCollection(Criteria[0]);
                // Elements beyond the second are ignored.
                return mArticleFactoryColumnSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// DataSpec 27. A string compared with ==, which compares characters, not references.
            /// Setting null when null is stored, or an equal string, returns without notifying.
            /// </summary>
            [PropertyAttribute(27, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 1, Html = "BPColumnSectionAllCodes", IsLeading = true)]
            public String ColumnSection
            {
                get { return mConnection.ColumnSection; }
                set
                {
                    if (mConnection.ColumnSection == value) return;
                    mConnection.ColumnSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(27)]
            public bool IsVisibleColumnSection
            {
                get { return mConnection.IsActive(27); }
            }

            /// <summary>
            /// Catalog lookup for number 28. Same criteria handling as ColumnSectionArticleContent,
            /// but drawn from the IBeam-only factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(28, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ColumnTaperedSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryColumnTaperedSection.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryColumnTaperedSection.CreateCollection(Criteria[0]);
                return mArticleFactoryColumnTaperedSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// DataSpec 28. Unlike most properties here, it passes no Html argument to
            /// PropertyAttribute.
            /// </summary>
            [PropertyAttribute(28, "LABEL_SCR_00000029", typeof(AISCStrings), OrderIndex = 2, IsLeading = true)]
            public String ColumnTaperedSection
            {
                get { return mConnection.ColumnTaperedSection; }
                set
                {
                    if (mConnection.ColumnTaperedSection == value) return;
                    mConnection.ColumnTaperedSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(28)]
            public bool IsVisibleColumnTaperedSection
            {
                get { return mConnection.IsActive(28); }
            }

            /// <summary>
            /// DataSpec 29, the first of three Quantities (numbers 29–31) that share the same Html
            /// argument; initial depth, then final depth and length.
            /// </summary>
            [PropertyAttribute(29, "LABEL_SCR_0000002A", typeof(AISCStrings), OrderIndex = 3, Html = "TaperedMember", IsLeading = true)]
            [QuantitySpecificationsAttribute("10 in")]
            public Bentley.Structural.Units.Quantity ColumnInitialDepth
            {
                get { return mConnection.ColumnInitialDepth; }
                set
                {
                    if (mConnection.ColumnInitialDepth == value) return;
                    mConnection.ColumnInitialDepth = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(29)]
            public bool IsVisibleColumnInitialDepth
            {
                get { return mConnection.IsActive(29); }
            }

            /// <summary>
            /// DataSpec 30. No check here relates it to the initial depth; both are stored
            /// independently.
            /// </summary>
            [PropertyAttribute(30, "LABEL_SCR_0000002B", typeof(AISCStrings), OrderIndex = 4, Html = "TaperedMember", IsLeading = true)]
            [QuantitySpecificationsAttribute("20 in")]
            public Bentley.Structural.Units.Quantity ColumnFinalDepth
            {
                get { return mConnection.ColumnFinalDepth; }
                set
                {
                    if (mConnection.ColumnFinalDepth == value) return;
                    mConnection.ColumnFinalDepth = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(30)]
            public bool IsVisibleColumnFinalDepth
            {
                get { return mConnection.IsActive(30); }
            }

            /// <summary>
            /// DataSpec 31, a length Quantity whose attribute string uses feet where the depths use
            /// inches.
            /// </summary>
            [PropertyAttribute(31, "LABEL_SCR_0000002C", typeof(AISCStrings), OrderIndex = 5, Html = "TaperedMember", IsLeading = true)]
            [QuantitySpecificationsAttribute("10 ft")]
            public Bentley.Structural.Units.Quantity ColumnLength
            {
                get { return mConnection.ColumnLength; }
                set
                {
                    if (mConnection.ColumnLength == value) return;
                    mConnection.ColumnLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(31)]
            public bool IsVisibleColumnLength
            {
                get { return mConnection.IsActive(31); }
            }

            /// <summary>
            /// Catalog lookup for number 32, drawing on the steel-only material factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(32, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ColumnMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryColumnMaterial.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryColumnMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryColumnMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// DataSpec 32. A string key into the material catalog, stored without checking that it
            /// exists there.
            /// </summary>
            [PropertyAttribute(32, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 6, Html = "Material", IsLeading = true)]
            public String ColumnMaterial
            {
                get { return mConnection.ColumnMaterial; }
                set
                {
                    if (mConnection.ColumnMaterial == value) return;
                    mConnection.ColumnMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(32)]
            public bool IsVisibleColumnMaterial
            {
                get { return mConnection.IsActive(32); }
            }

            /// <summary>
            /// DataSpec 33, the longitudinal offset Quantity. With number 34 it closes the zone at
            /// OrderIndex 8, the end of the single group.
            /// </summary>
            [PropertyAttribute(33, "LABEL_SCR_0000002E", typeof(AISCStrings), OrderIndex = 7, Html = "BPLongitudinalEccentricity", IsLeading = false)]
            [QuantitySpecificationsAttribute("0 cm")]
            public Bentley.Structural.Units.Quantity ColumnLongitudinalOffset
            {
                get { return mConnection.ColumnLongitudinalOffset; }
                set
                {
                    if (mConnection.ColumnLongitudinalOffset == value) return;
                    mConnection.ColumnLongitudinalOffset = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(33)]
            public bool IsVisibleColumnLongitudinalOffset
            {
                get { return mConnection.IsActive(33); }
            }

            /// <summary>
            /// DataSpec 34, the transverse counterpart of number 33 and the last number in this
            /// zone's IsAnyDataActive list.
            /// </summary>
            [PropertyAttribute(34, "LABEL_SCR_0000002F", typeof(AISCStrings), OrderIndex = 8, Html = "BPTransverseEccentricity", IsLeading = false)]
            [QuantitySpecificationsAttribute("0 cm")]
            public Bentley.Structural.Units.Quantity ColumnTransversalOffset
            {
                get { return mConnection.ColumnTransversalOffset; }
                set
                {
                    if (mConnection.ColumnTransversalOffset == value) return;
                    mConnection.ColumnTransversalOffset = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(34)]
            public bool IsVisibleColumnTransversalOffset
            {
                get { return mConnection.IsActive(34); }
            }

            #endregion
        }

        /// <summary>
        /// Third zone: plate, welds, shear lug, support, grout, anchors and anchor reinforcement,
        /// DataSpec numbers 35–100. Its five PropertyGroup ranges 0–16, 17–26, 27–35, 36–55 and
        /// 56–65 together cover exactly the OrderIndex values 0–65 used below.
        /// </summary>
        [PropertyGroup("LABEL_JOA_00000001", typeof(AISCStrings), 0, 16)]
        [PropertyGroup("LABEL_SCR_00000061", typeof(AISCStrings), 17, 26)]
        [PropertyGroup("LABEL_SCR_00000062", typeof(AISCStrings), 27, 35)]
        [PropertyGroup("LABEL_SCR_00000063", typeof(AISCStrings), 36, 55)]
        [PropertyGroup("LABEL_SCR_0000025A", typeof(AISCStrings), 56, 65)]
        private class BasePlate_VM_Zone2 : RegionZoneViewModel
        {
            #region Fields

            private readonly IBasePlate mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Choices for StiffenerChannelSection (number 37), Channel shapes only.
            /// </summary>
            private readonly ArticleCollectionFactory<Section, SectionFilter>   mArticleFactoryStiffenerChannelSection;
            /// <summary>
            /// Choices for BasePlateMaterial (number 45), steel only.
            /// </summary>
            private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBasePlateMaterial;
            /// <summary>
            /// Choices for BasePlateWeld (number 46), built with no predicate.
            /// </summary>
            private readonly ArticleCollectionFactory<Weld, WeldFilter>         mArticleFactoryBasePlateWeld;
            /// <summary>
            /// A separate factory over the same weld catalog, serving ShearLugWeld (number 58).
            /// </summary>
            private readonly ArticleCollectionFactory<Weld, WeldFilter>         mArticleFactoryShearLugWeld;
            /// <summary>
            /// Choices for SupportMaterial (number 68), concrete only.
            /// </summary>
            private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactorySupportMaterial;

            /// <summary>
            /// Wraps the connection's anchor coordinates and backs the AnchorCoordinates table
            /// (number 72).
            /// </summary>
            private heBPAnchorGeometry_VM mAnchorCoordinatesContent;

            /// <summary>
            /// Choices for Anchor (number 82), built with no predicate.
            /// </summary>
            private readonly ArticleCollectionFactory<Anchor, AnchorFilter>     mArticleFactoryAnchor;
            /// <summary>
            /// Choices for AnchorMaterial (number 84), steel only, like the plate material.
            /// </summary>
            private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryAnchorMaterial;

            #endregion

            #region Constructors

            public BasePlate_VM_Zone2(IBasePlate Connection, IConnectionDatabase Database)
            {
                mConnection                         = Connection;
                mDatabase                           = Database;
                // Accepts a section key only when its Shape is Channel; the lookup happens on each
                // predicate call.
                mArticleFactoryStiffenerChannelSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.Channel; } );
                mArticleFactoryBasePlateMaterial    = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; } );
                // Passes null instead of a predicate. How the factory treats a null filter is
                // decided inside ArticleCollectionFactory.
                mArticleFactoryBasePlateWeld        = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryShearLugWeld         = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The only concrete filter in this view model, keeping support material choices
                // apart from the steel lists.
                mArticleFactorySupportMaterial      = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Concrete; } );

                // Reads mConnection.AnchorCoordinates once, at construction.
                mAnchorCoordinatesContent = new heBPAnchorGeometry_VM(mConnection.AnchorCoordinates);

                // Anchors, like welds, get no predicate.
                mArticleFactoryAnchor           = new ArticleCollectionFactory<Anchor, AnchorFilter>(mDatabase.Anchors, null);
                mArticleFactoryAnchorMaterial   = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; } );
            }

            #endregion

            #region Methods

            /// <summary>
            /// Scans numbers 35–100, 66 in all, one for each property below, and returns true at
            /// the first active one.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] DataSpecs = new int[]
                    {
                        35, 36, 37, 38, 39, 40, 41, 42, 43, 44,
                        45, 46, 47, 48, 49, 50, 51, 52, 53, 54,
                        55, 56, 57, 58, 59, 60, 61, 62, 63, 64,
                        65, 66, 67, 68, 69, 70, 71, 72, 73, 74,
                        75, 76, 77, 78, 79, 80, 81, 82, 83, 84,
                        85, 86, 87, 88, 89, 90, 91, 92, 93, 94,
                        95, 96, 97, 98, 99, 100
                    };
                foreach (int DataSpec in DataSpecs)
                {
                    if (mConnection.IsActive(DataSpec)) return true;
                }
                return false;
            }

            #endregion

            #region Data


            /// <summary>
            /// DataSpec 35. Cast into BasePlateShape with keys 0 and 1; opens the first group at
            /// OrderIndex 0.
            /// </summary>
            [PropertyAttribute(35, "LABEL_CAR_00000011", typeof(AISCStrings), OrderIndex = 0, Html = "BPShape", IsLeading = false)]
            public Int32 BasePlateShape
            {
                get { return (Int32)mConnection.BasePlateShape; }
                set
                {
                    if ((Int32)mConnection.BasePlateShape == value) return;
                    mConnection.BasePlateShape = (SteelFrameConnectionElements.BasePlateShape)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(35)]
            public DisplayedKeyValuePair<Int32>[] BasePlateShapeList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_CAR_00000010),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_CAR_0000000B)
                        };
                    return mList;
                }
            }
            [PropertyVisible(35)]
            public bool IsVisibleBasePlateShape
            {
                get { return mConnection.IsActive(35); }
            }

            /// <summary>
            /// DataSpec 36. Cast into BasePlateType; the three keys 0–2 come from
            /// BasePlateConnectionTypeList.
            /// </summary>
            [PropertyAttribute(36, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 1, Html = "BPConnectionTypeAllCodes", IsLeading = false)]
            public Int32 BasePlateConnectionType
            {
                get { return (Int32)mConnection.BasePlateConnectionType; }
                set
                {
                    if ((Int32)mConnection.BasePlateConnectionType == value) return;
                    mConnection.BasePlateConnectionType = (SteelFrameConnectionElements.BasePlateType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(36)]
            public DisplayedKeyValuePair<Int32>[] BasePlateConnectionTypeList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000026),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000027),
                            new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_00000028)
                        };
                    return mList;
                }
            }
            [PropertyVisible(36)]
            public bool IsVisibleBasePlateConnectionType
            {
                get { return mConnection.IsActive(36); }
            }

            /// <summary>
            /// Catalog lookup for number 37, from the Channel-only factory. An empty array throws
            /// on Criteria[0], as in the column lookups.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(37, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] StiffenerChannelSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryStiffenerChannelSection.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryStiffenerChannelSection.CreateCollection(Criteria[0]);
                return mArticleFactoryStiffenerChannelSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyAttribute(37, "LABEL_SCR_00000031", typeof(AISCStrings), OrderIndex = 2, Html = "BPChannelStiffenerAllCodes", IsLeading = false)]
            public String StiffenerChannelSection
            {
                get { return mConnection.StiffenerChannelSection; }
                set
                {
                    if (mConnection.StiffenerChannelSection == value) return;
                    mConnection.StiffenerChannelSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(37)]
            public bool IsVisibleStiffenerChannelSection
            {
                get { return mConnection.IsActive(37); }
            }

            /// <summary>
            /// DataSpec 38. A bool; flipping it writes and notifies.
            /// </summary>
            [PropertyAttribute(38, "LABEL_CAR_00000013", typeof(AISCStrings), OrderIndex = 3, Html = "BPIncludeOpening", IsLeading = false)]
            public Boolean IncludeOpening
            {
                get { return mConnection.IncludeOpening; }
                set
                {
                    if (mConnection.IncludeOpening == value) return;
                    mConnection.IncludeOpening = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(38)]
            public bool IsVisibleIncludeOpening
            {
                get { return mConnection.IsActive(38); }
            }

            /// <summary>
            /// DataSpec 39, the largest plain choice list in this zone. Cast into
            /// BasePlateLocationOnSupport with keys 0–8.
            /// </summary>
            [PropertyAttribute(39, "LABEL_SCR_00000032", typeof(AISCStrings), OrderIndex = 4, Html = "BPBasePlateLocation", IsLeading = false)]
            public Int32 BasePlateLocation
            {
                get { return (Int32)mConnection.BasePlateLocation; }
                set
                {
                    if ((Int32)mConnection.BasePlateLocation == value) return;
                    mConnection.BasePlateLocation = (SteelFrameConnectionElements.BasePlateLocationOnSupport)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(39)]
            public DisplayedKeyValuePair<Int32>[] BasePlateLocationList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000029),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000002A),
                            new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000002B),
                            new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_0000002C),
                            new DisplayedKeyValuePair<Int32>(4, AISCStrings.DROPDOWN_JOA_00000011),
                            new DisplayedKeyValuePair<Int32>(5, AISCStrings.DROPDOWN_JOA_0000002D),
                            new DisplayedKeyValuePair<Int32>(6, AISCStrings.DROPDOWN_JOA_0000002E),
                            new DisplayedKeyValuePair<Int32>(7, AISCStrings.DROPDOWN_JOA_0000002F),
                            new DisplayedKeyValuePair<Int32>(8, AISCStrings.DROPDOWN_JOA_00000030)
                        };
                    return mList;
                }
            }
            [PropertyVisible(39)]
            public bool IsVisibleBasePlateLocation
            {
                get { return mConnection.IsActive(39); }
            }

            /// <summary>
            /// DataSpec 40. With number 41 it shares the same Html argument as number 39.
            /// </summary>
            [PropertyAttribute(40, "LABEL_SCR_00000033", typeof(AISCStrings), OrderIndex = 5, Html = "BPBasePlateLocation", IsLeading = false)]
            [QuantitySpecificationsAttribute("1 in")]
            public Bentley.Structural.Units.Quantity BasePlateLongitudinalOffset
            {
                get { return mConnection.BasePlateLongitudinalOffset; }
                set
                {
                    if (mConnection.BasePlateLongitudinalOffset == value) return;
                    mConnection.BasePlateLongitudinalOffset = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(40)]
            public bool IsVisibleBasePlateLongitudinalOffset
            {
                get { return mConnection.IsActive(40); }
            }

            [PropertyAttribute(41, "LABEL_SCR_00000034", typeof(AISCStrings), OrderIndex = 6, Html = "BPBasePlateLocation", IsLeading = false)]
            [QuantitySpecificationsAttribute("1 in")]
            public Bentley.Structural.Units.Quantity BasePlateTransversalOffset
            {
                get { return mConnection.BasePlateTransversalOffset; }
                set
                {
                    if (mConnection.BasePlateTransversalOffset == value) return;
                    mConnection.BasePlateTransversalOffset = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(41)]
            public bool IsVisibleBasePlateTransversalOffset
            {
                get { return mConnection.IsActive(41); }
            }

            /// <summary>
            /// DataSpec 42, a plate dimension Quantity. With numbers 43 and 44 it uses the same
            /// Html argument.
            /// </summary>
            [PropertyAttribute(42, "LABEL_SCR_00000289", typeof(AISCStrings), OrderIndex = 7, Html = "BPBasePlate", IsLeading = false)]
            [QuantitySpecificationsAttribute("30 in")]
            public Bentley.Structural.Units.Quantity BasePlateLongitudinalDim
            {
                get { return mConnection.BasePlateLongitudinalDim; }
                set
                {
                    if (mConnection.BasePlateLongitudinalDim == value) return;
                    mConnection.BasePlateLongitudinalDim = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(42)]
            public bool IsVisibleBasePlateLongitudinalDim
            {
                get { return mConnection.IsActive(42); }
            }

            [PropertyAttribute(43, "LABEL_SCR_0000028A", typeof(AISCStrings), OrderIndex = 8, Html = "BPBasePlate", IsLeading = false)]
            [QuantitySpecificationsAttribute("20 in")]
            public Bentley.Structural.Units.Quantity BasePlateTransversalDim
            {
                get { return mConnection.BasePlateTransversalDim; }
                set
                {
                    if (mConnection.BasePlateTransversalDim == value) return;
                    mConnection.BasePlateTransversalDim = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(43)]
            public bool IsVisibleBasePlateTransversalDim
            {
                get { return mConnection.IsActive(43); }
            }

            /// <summary>
            /// DataSpec 44. Its label resource is also used by numbers 56 and 67, so those three
            /// fields are told apart by their group and position.
            /// </summary>
            [PropertyAttribute(44, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 9, Html = "BPBasePlate", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.5 in")]
            public Bentley.Structural.Units.Quantity BasePlateThickness
            {
                get { return mConnection.BasePlateThickness; }
                set
                {
                    if (mConnection.BasePlateThickness == value) return;
                    mConnection.BasePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(44)]
            public bool IsVisibleBasePlateThickness
            {
                get { return mConnection.IsActive(44); }
            }

            /// <summary>
            /// Catalog lookup for number 45, steel only.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(45, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] BasePlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryBasePlateMaterial.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryBasePlateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryBasePlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyAttribute(45, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 10, Html = "Material", IsLeading = false)]
            public String BasePlateMaterial
            {
                get { return mConnection.BasePlateMaterial; }
                set
                {
                    if (mConnection.BasePlateMaterial == value) return;
                    mConnection.BasePlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(45)]
            public bool IsVisibleBasePlateMaterial
            {
                get { return mConnection.IsActive(45); }
            }

            /// <summary>
            /// Catalog lookup for number 46. Its factory was built with a null predicate.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(46, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] BasePlateWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryBasePlateWeld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryBasePlateWeld.CreateCollection(Criteria[0]);
                return mArticleFactoryBasePlateWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyAttribute(46, "LABEL_SCR_00000038", typeof(AISCStrings), OrderIndex = 11, Html = "BPFilletWeld", IsLeading = false)]
            public String BasePlateWeld
            {
                get { return mConnection.BasePlateWeld; }
                set
                {
                    if (mConnection.BasePlateWeld == value) return;
                    mConnection.BasePlateWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(46)]
            public bool IsVisibleBasePlateWeld
            {
                get { return mConnection.IsActive(46); }
            }

            /// <summary>
            /// DataSpec 47. A bool pass-through.
            /// </summary>
            [PropertyAttribute(47, "LABEL_SCR_00000262", typeof(AISCStrings), OrderIndex = 12, Html = "BPExternalFlangeFaceWeldOnly", IsLeading = false)]
            public Boolean ConsiderExternalFlangeFaceWeldOnly
            {
                get { return mConnection.ConsiderExternalFlangeFaceWeldOnly; }
                set
                {
                    if (mConnection.ConsiderExternalFlangeFaceWeldOnly == value) return;
                    mConnection.ConsiderExternalFlangeFaceWeldOnly = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(47)]
            public bool IsVisibleConsiderExternalFlangeFaceWeldOnly
            {
                get { return mConnection.IsActive(47); }
            }

            /// <summary>
            /// DataSpec 48, a plain Int32 with no enum cast and no PropertyValues list, so the
            /// editor gets no fixed choices for it and any integer is stored.
            /// </summary>
            [PropertyAttribute(48, "LABEL_SCR_0000028B", typeof(AISCStrings), OrderIndex = 13, Html = "BPFilletWeld", IsLeading = false)]
            public Int32 BasePlateWeldD
            {
                get { return mConnection.BasePlateWeldD; }
                set
                {
                    if (mConnection.BasePlateWeldD == value) return;
                    mConnection.BasePlateWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(48)]
            public bool IsVisibleBasePlateWeldD
            {
                get { return mConnection.IsActive(48); }
            }

            /// <summary>
            /// DataSpec 49. A bool paired with the ratio at number 50, sharing its Html argument.
            /// </summary>
            [PropertyAttribute(49, "LABEL_SCR_0000003A", typeof(AISCStrings), OrderIndex = 14, Html = "BPOverrideA2A1RatioAllCodes", IsLeading = false)]
            public Boolean OverrideConcreteAreaPlateAreaRatio
            {
                get { return mConnection.OverrideConcreteAreaPlateAreaRatio; }
                set
                {
                    if (mConnection.OverrideConcreteAreaPlateAreaRatio == value) return;
                    mConnection.OverrideConcreteAreaPlateAreaRatio = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(49)]
            public bool IsVisibleOverrideConcreteAreaPlateAreaRatio
            {
                get { return mConnection.IsActive(49); }
            }

            /// <summary>
            /// DataSpec 50, a Double with an exact == guard. The same NaN behaviour applies as for
            /// the friction coefficient in the first zone.
            /// </summary>
            [PropertyAttribute(50, "LABEL_SCR_0000003B", typeof(AISCStrings), OrderIndex = 15, Html = "BPOverrideA2A1RatioAllCodes", IsLeading = false)]
            public Double ConcreteAreaPlateAreaRatio
            {
                get { return mConnection.ConcreteAreaPlateAreaRatio; }
                set
                {
                    if (mConnection.ConcreteAreaPlateAreaRatio == value) return;
                    mConnection.ConcreteAreaPlateAreaRatio = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(50)]
            public bool IsVisibleConcreteAreaPlateAreaRatio
            {
                get { return mConnection.IsActive(50); }
            }

            /// <summary>
            /// DataSpec 51. Starts the shear lug block, numbers 51–61.
            /// </summary>
            [PropertyAttribute(51, "LABEL_SCR_0000003C", typeof(AISCStrings), OrderIndex = 16, Html = "BPShearLug", IsLeading = false)]
            public Boolean ConsiderShearLug
            {
                get { return mConnection.ConsiderShearLug; }
                set
                {
                    if (mConnection.ConsiderShearLug == value) return;
                    mConnection.ConsiderShearLug = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(51)]
            public bool IsVisibleConsiderShearLug
            {
                get { return mConnection.IsActive(51); }
            }

            /// <summary>
            /// DataSpec 52. Cast into BasePlateShearLugOrientation with keys 0 and 1.
            /// </summary>
            [PropertyAttribute(52, "LABEL_SCR_0000003D", typeof(AISCStrings), OrderIndex = 17, Html = "BPShearLug", IsLeading = false)]
            public Int32 ShearLugOrientation
            {
                get { return (Int32)mConnection.ShearLugOrientation; }
                set
                {
                    if ((Int32)mConnection.ShearLugOrientation == value) return;
                    mConnection.ShearLugOrientation = (SteelFrameConnectionElements.BasePlateShearLugOrientation)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(52)]
            public DisplayedKeyValuePair<Int32>[] ShearLugOrientationList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000031),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000032)
                        };
                    return mList;
                }
            }
            [PropertyVisible(52)]
            public bool IsVisibleShearLugOrientation
            {
                get { return mConnection.IsActive(52); }
            }

            /// <summary>
            /// DataSpec 53. A bool followed by the width Quantity (number 54). No code here links
            /// the two, so width stays editable whenever IsActive says so.
            /// </summary>
            [PropertyAttribute(53, "LABEL_SCR_0000003E", typeof(AISCStrings), OrderIndex = 18, Html = "BPShearLug", IsLeading = false)]
            public Boolean ConsiderShearLugWidthAsBasePlate
            {
                get { return mConnection.ConsiderShearLugWidthAsBasePlate; }
                set
                {
                    if (mConnection.ConsiderShearLugWidthAsBasePlate == value) return;
                    mConnection.ConsiderShearLugWidthAsBasePlate = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(53)]
            public bool IsVisibleConsiderShearLugWidthAsBasePlate
            {
                get { return mConnection.IsActive(53); }
            }

            [PropertyAttribute(54, "LABEL_SCR_0000003F", typeof(AISCStrings), OrderIndex = 19, Html = "BPShearLug", IsLeading = false)]
            [QuantitySpecificationsAttribute("5 in")]
            public Bentley.Structural.Units.Quantity ShearLugWidth
            {
                get { return mConnection.ShearLugWidth; }
                set
                {
                    if (mConnection.ShearLugWidth == value) return;
                    mConnection.ShearLugWidth = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(54)]
            public bool IsVisibleShearLugWidth
            {
                get { return mConnection.IsActive(54); }
            }

            [PropertyAttribute(55, "LABEL_SCR_00000040", typeof(AISCStrings), OrderIndex = 20, Html = "BPShearLug", IsLeading = false)]
            [QuantitySpecificationsAttribute("5 in")]
            public Bentley.Structural.Units.Quantity ShearLugDepth
            {
                get { return mConnection.ShearLugDepth; }
                set
                {
                    if (mConnection.ShearLugDepth == value) return;
                    mConnection.ShearLugDepth = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(55)]
            public bool IsVisibleShearLugDepth
            {
                get { return mConnection.IsActive(55); }
            }

            [PropertyAttribute(56, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 21, Html = "BPShearLug", IsLeading = false)]
            [QuantitySpecificationsAttribute("1 in")]
            public Bentley.Structural.Units.Quantity ShearLugThickness
            {
                get { return mConnection.ShearLugThickness; }
                set
                {
                    if (mConnection.ShearLugThickness == value) return;
                    mConnection.ShearLugThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(56)]
            public bool IsVisibleShearLugThickness
            {
                get { return mConnection.IsActive(56); }
            }

            /// <summary>
            /// DataSpec 57. Cast into WeldTypeDraw with keys 0 and 1. Its Html argument differs
            /// from those of the neighbouring shear lug fields.
            /// </summary>
            [PropertyAttribute(57, "LABEL_SCR_00000041", typeof(AISCStrings), OrderIndex = 22, Html = "White", IsLeading = false)]
            public Int32 ShearLugWeldType
            {
                get { return (Int32)mConnection.ShearLugWeldType; }
                set
                {
                    if ((Int32)mConnection.ShearLugWeldType == value) return;
                    mConnection.ShearLugWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(57)]
            public DisplayedKeyValuePair<Int32>[] ShearLugWeldTypeList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000033),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000034)
                        };
                    return mList;
                }
            }
            [PropertyVisible(57)]
            public bool IsVisibleShearLugWeldType
            {
                get { return mConnection.IsActive(57); }
            }

            /// <summary>
            /// Catalog lookup for number 58, from the second weld factory. That factory is separate
            /// from the plate weld one but built over the same catalog with no predicate.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(58, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ShearLugWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryShearLugWeld.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryShearLugWeld.CreateCollection(Criteria[0]);
                return mArticleFactoryShearLugWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyAttribute(58, "LABEL_SCR_00000042", typeof(AISCStrings), OrderIndex = 23, Html = "BPFilletWeld", IsLeading = false)]
            public String ShearLugWeld
            {
                get { return mConnection.ShearLugWeld; }
                set
                {
                    if (mConnection.ShearLugWeld == value) return;
                    mConnection.ShearLugWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(58)]
            public bool IsVisibleShearLugWeld
            {
                get { return mConnection.IsActive(58); }
            }

            /// <summary>
            /// DataSpec 59, a plain Int32 like BasePlateWeldD, with no choice list.
            /// </summary>
            [PropertyAttribute(59, "LABEL_SCR_00000043", typeof(AISCStrings), OrderIndex = 24, Html = "BPFilletWeld", IsLeading = false)]
            public Int32 ShearLugWeldD
            {
                get { return mConnection.ShearLugWeldD; }
                set
                {
                    if (mConnection.ShearLugWeldD == value) return;
                    mConnection.ShearLugWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(59)]
            public bool IsVisibleShearLugWeldD
            {
                get { return mConnection.IsActive(59); }
            }

            /// <summary>
            /// DataSpec 60. A bool; with the Double at number 61 it ends the shear lug block.
            /// </summary>
            [PropertyAttribute(60, "LABEL_SCR_00000044", typeof(AISCStrings), OrderIndex = 25, Html = "BPShearLug", IsLeading = false)]
            public Boolean AnchorsLugConsiderFriction
            {
                get { return mConnection.AnchorsLugConsiderFriction; }
                set
                {
                    if (mConnection.AnchorsLugConsiderFriction == value) return;
                    mConnection.AnchorsLugConsiderFriction = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(60)]
            public bool IsVisibleAnchorsLugConsiderFriction
            {
                get { return mConnection.IsActive(60); }
            }

            /// <summary>
            /// DataSpec 61, a Double friction value compared exactly.
            /// </summary>
            [PropertyAttribute(61, "LABEL_SCR_00000045", typeof(AISCStrings), OrderIndex = 26, Html = "BPShearLug", IsLeading = false)]
            public Double AnchorsLugFrictionValue
            {
                get { return mConnection.AnchorsLugFrictionValue; }
                set
                {
                    if (mConnection.AnchorsLugFrictionValue == value) return;
                    mConnection.AnchorsLugFrictionValue = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(61)]
            public bool IsVisibleAnchorsLugFrictionValue
            {
                get { return mConnection.IsActive(61); }
            }

            /// <summary>
            /// DataSpec 62. A bool that comes before the pedestal dimensions (numbers 63 and 64)
            /// and the support dimensions (numbers 65–67).
            /// </summary>
            [PropertyAttribute(62, "LABEL_SCR_00000046", typeof(AISCStrings), OrderIndex = 27, Html = "BPFooting", IsLeading = false)]
            public Boolean SupportWithPedestal
            {
                get { return mConnection.SupportWithPedestal; }
                set
                {
                    if (mConnection.SupportWithPedestal == value) return;
                    mConnection.SupportWithPedestal = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(62)]
            public bool IsVisibleSupportWithPedestal
            {
                get { return mConnection.IsActive(62); }
            }

            /// <summary>
            /// DataSpec 63, a pedestal Quantity stored independently of the support dimensions that
            /// follow.
            /// </summary>
            [PropertyAttribute(63, "LABEL_SCR_00000047", typeof(AISCStrings), OrderIndex = 28, Html = "BPFooting", IsLeading = false)]
            [QuantitySpecificationsAttribute("80 in")]
            public Bentley.Structural.Units.Quantity SupportPedestalLongitudinalDim
            {
                get { return mConnection.SupportPedestalLongitudinalDim; }
                set
                {
                    if (mConnection.SupportPedestalLongitudinalDim == value) return;
                    mConnection.SupportPedestalLongitudinalDim = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(63)]
            public bool IsVisibleSupportPedestalLongitudinalDim
            {
                get { return mConnection.IsActive(63); }
            }

            [PropertyAttribute(64, "LABEL_SCR_00000048", typeof(AISCStrings), OrderIndex = 29, Html = "BPFooting", IsLeading = false)]
            [QuantitySpecificationsAttribute("40 in")]
            public Bentley.Structural.Units.Quantity SupportPedestalTransversalDim
            {
                get { return mConnection.SupportPedestalTransversalDim; }
                set
                {
                    if (mConnection.SupportPedestalTransversalDim == value) return;
                    mConnection.SupportPedestalTransversalDim = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(64)]
            public bool IsVisibleSupportPedestalTransversalDim
            {
                get { return mConnection.IsActive(64); }
            }

            /// <summary>
            /// DataSpec 65. Support length, the counterpart of pedestal length 63.
            /// </summary>
            [PropertyAttribute(65, "LABEL_SCR_00000035", typeof(AISCStrings), OrderIndex = 30, Html = "BPFooting", IsLeading = false)]
            [QuantitySpecificationsAttribute("80 in")]
            public Bentley.Structural.Units.Quantity SupportLongitudinalDim
            {
                get { return mConnection.SupportLongitudinalDim; }
                set
                {
                    if (mConnection.SupportLongitudinalDim == value) return;
                    mConnection.SupportLongitudinalDim = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(65)]
            public bool IsVisibleSupportLongitudinalDim
            {
                get { return mConnection.IsActive(65); }
            }

            [PropertyAttribute(66, "LABEL_SCR_00000036", typeof(AISCStrings), OrderIndex = 31, Html = "BPFooting", IsLeading = false)]
            [QuantitySpecificationsAttribute("40 in")]
            public Bentley.Structural.Units.Quantity SupportTransversalDim
            {
                get { return mConnection.SupportTransversalDim; }
                set
                {
                    if (mConnection.SupportTransversalDim == value) return;
                    mConnection.SupportTransversalDim = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(66)]
            public bool IsVisibleSupportTransversalDim
            {
                get { return mConnection.IsActive(66); }
            }

            /// <summary>
            /// DataSpec 67. Reuses the thickness label resource of numbers 44 and 56.
            /// </summary>
            [PropertyAttribute(67, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 32, Html = "BPFooting", IsLeading = false)]
            [QuantitySpecificationsAttribute("20 in")]
            public Bentley.Structural.Units.Quantity SupportThickness
            {
                get { return mConnection.SupportThickness; }
                set
                {
                    if (mConnection.SupportThickness == value) return;
                    mConnection.SupportThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(67)]
            public bool IsVisibleSupportThickness
            {
                get { return mConnection.IsActive(67); }
            }

            /// <summary>
            /// Catalog lookup for number 68, drawing only on concrete materials.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(68, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] SupportMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactorySupportMaterial.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactorySupportMaterial.CreateCollection(Criteria[0]);
                return mArticleFactorySupportMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyAttribute(68, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 33, Html = "BPFootingMaterial", IsLeading = false)]
            public String SupportMaterial
            {
                get { return mConnection.SupportMaterial; }
                set
                {
                    if (mConnection.SupportMaterial == value) return;
                    mConnection.SupportMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(68)]
            public bool IsVisibleSupportMaterial
            {
                get { return mConnection.IsActive(68); }
            }

            /// <summary>
            /// DataSpec 69. A bool followed by the grout thickness Quantity (number 70).
            /// </summary>
            [PropertyAttribute(69, "LABEL_SCR_00000049", typeof(AISCStrings), OrderIndex = 34, Html = "BPSupportConsiderGroutAllCodes", IsLeading = false)]
            public Boolean SupportConsiderGrout
            {
                get { return mConnection.SupportConsiderGrout; }
                set
                {
                    if (mConnection.SupportConsiderGrout == value) return;
                    mConnection.SupportConsiderGrout = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(69)]
            public bool IsVisibleSupportConsiderGrout
            {
                get { return mConnection.IsActive(69); }
            }

            [PropertyAttribute(70, "LABEL_SCR_0000004A", typeof(AISCStrings), OrderIndex = 35, Html = "BPSupportGroutThickness", IsLeading = false)]
            [QuantitySpecificationsAttribute("2 in")]
            public Bentley.Structural.Units.Quantity SupportGroutThickness
            {
                get { return mConnection.SupportGroutThickness; }
                set
                {
                    if (mConnection.SupportGroutThickness == value) return;
                    mConnection.SupportGroutThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(70)]
            public bool IsVisibleSupportGroutThickness
            {
                get { return mConnection.IsActive(70); }
            }

            /// <summary>
            /// DataSpec 71. Cast into BasePlateAnchorsGeometry. It opens the anchor block at
            /// OrderIndex 36, the start of the fourth group.
            /// </summary>
            [PropertyAttribute(71, "LABEL_SCR_0000004B", typeof(AISCStrings), OrderIndex = 36, Html = "BPAnchorsPlacement", IsLeading = false)]
            public Int32 AnchorGeometry
            {
                get { return (Int32)mConnection.AnchorGeometry; }
                set
                {
                    if ((Int32)mConnection.AnchorGeometry == value) return;
                    mConnection.AnchorGeometry = (SteelFrameConnectionElements.BasePlateAnchorsGeometry)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(71)]
            public DisplayedKeyValuePair<Int32>[] AnchorGeometryList
            {
                get
                {
                    // Keys are listed as 0, 1, 2, 4, 3. Each label writes its own key regardless
                    // of where it sits in the list, so key 4 is offered before key 3.
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000001),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000036),
                            new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_00000037),
                            new DisplayedKeyValuePair<Int32>(4, AISCStrings.DROPDOWN_CAR_00000011),
                            new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_00000038)
                        };
                    return mList;
                }
            }
            [PropertyVisible(71)]
            public bool IsVisibleAnchorGeometry
            {
                get { return mConnection.IsActive(71); }
            }

            /// <summary>
            /// DataSpec 72. Like Loads in the first zone, the setter replaces the records on
            /// mAnchorCoordinatesContent and notifies with no equality check.
            /// </summary>
            [PropertyAttribute(72, "LABEL_SCR_0000004C", typeof(AISCStrings), OrderIndex = 37, Html = "BPAnchorsPlacement", IsLeading = false)]
            [PropertyWorksheetAttribute("LABEL_SCR_0000005F", typeof(AISCStrings))]
            public heBPAnchorGeometryRecord_VM[] AnchorCoordinates { get { return mAnchorCoordinatesContent.Records; } set { mAnchorCoordinatesContent.Records = value; NotifyPropertiesChanged(); } }

            [PropertyVisible(72)]
            public bool IsVisibleAnchorCoordinates
            {
                get { return mConnection.IsActive(72); }
            }

            /// <summary>
            /// DataSpec 73, a plain Int32 row count. With number 74 it is stored directly; their
            /// product is not computed here.
            /// </summary>
            [PropertyAttribute(73, "LABEL_SCR_0000004D", typeof(AISCStrings), OrderIndex = 38, Html = "BPAnchorsPlacement", IsLeading = false)]
            public Int32 AnchorsNrRows
            {
                get { return mConnection.AnchorsNrRows; }
                set
                {
                    if (mConnection.AnchorsNrRows == value) return;
                    mConnection.AnchorsNrRows = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(73)]
            public bool IsVisibleAnchorsNrRows
            {
                get { return mConnection.IsActive(73); }
            }

            [PropertyAttribute(74, "LABEL_SCR_0000004E", typeof(AISCStrings), OrderIndex = 39, Html = "BPAnchorsPlacement", IsLeading = false)]
            public Int32 AnchorsNrPerRow
            {
                get { return mConnection.AnchorsNrPerRow; }
                set
                {
                    if (mConnection.AnchorsNrPerRow == value) return;
                    mConnection.AnchorsNrPerRow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(74)]
            public bool IsVisibleAnchorsNrPerRow
            {
                get { return mConnection.IsActive(74); }
            }

            /// <summary>
            /// DataSpec 75, a separate integer count, next to the row-based counts at numbers 73
            /// and 74.
            /// </summary>
            [PropertyAttribute(75, "LABEL_CAR_00000012", typeof(AISCStrings), OrderIndex = 40, Html = "BPAnchorsPlacement", IsLeading = false)]
            public Int32 AnchorsCircularNr
            {
                get { return mConnection.AnchorsCircularNr; }
                set
                {
                    if (mConnection.AnchorsCircularNr == value) return;
                    mConnection.AnchorsCircularNr = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(75)]
            public bool IsVisibleAnchorsCircularNr
            {
                get { return mConnection.IsActive(75); }
            }

            /// <summary>
            /// DataSpec 76. Numbers 76–78 are Quantities that share the same Html argument with the
            /// rest of the placement block.
            /// </summary>
            [PropertyAttribute(76, "LABEL_SCR_0000004F", typeof(AISCStrings), OrderIndex = 41, Html = "BPAnchorsPlacement", IsLeading = false)]
            [QuantitySpecificationsAttribute("2 in")]
            public Bentley.Structural.Units.Quantity AnchorsLeV
            {
                get { return mConnection.AnchorsLeV; }
                set
                {
                    if (mConnection.AnchorsLeV == value) return;
                    mConnection.AnchorsLeV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(76)]
            public bool IsVisibleAnchorsLeV
            {
                get { return mConnection.IsActive(76); }
            }

            [PropertyAttribute(77, "LABEL_SCR_00000050", typeof(AISCStrings), OrderIndex = 42, Html = "BPAnchorsPlacement", IsLeading = false)]
            [QuantitySpecificationsAttribute("2 in")]
            public Bentley.Structural.Units.Quantity AnchorsLeH
            {
                get { return mConnection.AnchorsLeH; }
                set
                {
                    if (mConnection.AnchorsLeH == value) return;
                    mConnection.AnchorsLeH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(77)]
            public bool IsVisibleAnchorsLeH
            {
                get { return mConnection.IsActive(77); }
            }

            [PropertyAttribute(78, "LABEL_SCR_00000051", typeof(AISCStrings), OrderIndex = 43, Html = "BPAnchorsPlacement", IsLeading = false)]
            [QuantitySpecificationsAttribute("3 in")]
            public Bentley.Structural.Units.Quantity AnchorsSpa
            {
                get { return mConnection.AnchorsSpa; }
                set
                {
                    if (mConnection.AnchorsSpa == value) return;
                    mConnection.AnchorsSpa = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(78)]
            public bool IsVisibleAnchorsSpa
            {
                get { return mConnection.IsActive(78); }
            }

            /// <summary>
            /// DataSpec 79. Cast into AnchorTypes; keys 0–2.
            /// </summary>
            [PropertyAttribute(79, "LABEL_SCR_00000052", typeof(AISCStrings), OrderIndex = 44, Html = "BPAnchorsAllCodes", IsLeading = false)]
            public Int32 AnchorType
            {
                get { return (Int32)mConnection.AnchorType; }
                set
                {
                    if ((Int32)mConnection.AnchorType == value) return;
                    mConnection.AnchorType = (SteelFrameConnectionElements.AnchorTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(79)]
            public DisplayedKeyValuePair<Int32>[] AnchorTypeList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000039),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000003A),
                            new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000003B)
                        };
                    return mList;
                }
            }
            [PropertyVisible(79)]
            public bool IsVisibleAnchorType
            {
                get { return mConnection.IsActive(79); }
            }

            /// <summary>
            /// DataSpec 80. Cast into AnchorHeadTypes; keys 0–3.
            /// </summary>
            [PropertyAttribute(80, "LABEL_SCR_00000053", typeof(AISCStrings), OrderIndex = 45, Html = "BPAnchorsAllCodes", IsLeading = false)]
            public Int32 AnchorHeadType
            {
                get { return (Int32)mConnection.AnchorHeadType; }
                set
                {
                    if ((Int32)mConnection.AnchorHeadType == value) return;
                    mConnection.AnchorHeadType = (SteelFrameConnectionElements.AnchorHeadTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(80)]
            public DisplayedKeyValuePair<Int32>[] AnchorHeadTypeList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_0000003C),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000003D),
                            new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000003E),
                            new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_0000003F)
                        };
                    return mList;
                }
            }
            [PropertyVisible(80)]
            public bool IsVisibleAnchorHeadType
            {
                get { return mConnection.IsActive(80); }
            }

            /// <summary>
            /// DataSpec 81. A bool pass-through.
            /// </summary>
            [PropertyAttribute(81, "LABEL_SCR_00000054", typeof(AISCStrings), OrderIndex = 46, Html = "BPAnchorsAllCodes", IsLeading = false)]
            public Boolean AnchorLockNutProvided
            {
                get { return mConnection.AnchorLockNutProvided; }
                set
                {
                    if (mConnection.AnchorLockNutProvided == value) return;
                    mConnection.AnchorLockNutProvided = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(81)]
            public bool IsVisibleAnchorLockNutProvided
            {
                get { return mConnection.IsActive(81); }
            }

            /// <summary>
            /// Catalog lookup for number 82. Its factory has a null predicate, and the criteria
            /// rules are the same as for the other lookups.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(82, "LABEL_SCR_00000278", typeof(AISCStrings))]
            public NameImagePair[] AnchorArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryAnchor.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryAnchor.CreateCollection(Criteria[0]);
                return mArticleFactoryAnchor.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// DataSpec 82. A string key into the anchor catalog, compared by value.
            /// </summary>
            [PropertyAttribute(82, "LABEL_SCR_00000063", typeof(AISCStrings), OrderIndex = 47, Html = "AnchorParameters", IsLeading = false)]
            public String Anchor
            {
                get { return mConnection.Anchor; }
                set
                {
                    if (mConnection.Anchor == value) return;
                    mConnection.Anchor = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(82)]
            public bool IsVisibleAnchor
            {
                get { return mConnection.IsActive(82); }
            }

            /// <summary>
            /// DataSpec 83, a Quantity written without range checks.
            /// </summary>
            [PropertyAttribute(83, "LABEL_SCR_00000056", typeof(AISCStrings), OrderIndex = 48, Html = "BPAnchorsAllCodes", IsLeading = false)]
            [QuantitySpecificationsAttribute("8 in")]
            public Bentley.Structural.Units.Quantity AnchorsLength
            {
                get { return mConnection.AnchorsLength; }
                set
                {
                    if (mConnection.AnchorsLength == value) return;
                    mConnection.AnchorsLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(83)]
            public bool IsVisibleAnchorsLength
            {
                get { return mConnection.IsActive(83); }
            }

            /// <summary>
            /// Catalog lookup for number 84, steel materials only.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(84, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] AnchorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryAnchorMaterial.CreateCollection();
                if (Criteria.Length <= 1) return mArticleFactoryAnchorMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryAnchorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyAttribute(84, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 49, Html = "Material", IsLeading = false)]
            public String AnchorMaterial
            {
                get { return mConnection.AnchorMaterial; }
                set
                {
                    if (mConnection.AnchorMaterial == value) return;
                    mConnection.AnchorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(84)]
            public bool IsVisibleAnchorMaterial
            {
                get { return mConnection.IsActive(84); }
            }

            /// <summary>
            /// DataSpec 85. Numbers 85–88 are consecutive bool flags, each guarded and notified
            /// independently.
            /// </summary>
            [PropertyAttribute(85, "LABEL_SCR_00000057", typeof(AISCStrings), OrderIndex = 50, Html = "BPAnchorsCrackedConcrete", IsLeading = false)]
            public Boolean CrackedConcrete
            {
                get { return mConnection.CrackedConcrete; }
                set
                {
                    if (mConnection.CrackedConcrete == value) return;
                    mConnection.CrackedConcrete = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(85)]
            public bool IsVisibleCrackedConcrete
            {
                get { return mConnection.IsActive(85); }
            }

            [PropertyAttribute(86, "LABEL_SCR_00000058", typeof(AISCStrings), OrderIndex = 51, Html = "BPAnchorBrittleSteelAllCodes", IsLeading = false)]
            public Boolean AnchorBrittleSteel
            {
                get { return mConnection.AnchorBrittleSteel; }
                set
                {
                    if (mConnection.AnchorBrittleSteel == value) return;
                    mConnection.AnchorBrittleSteel = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(86)]
            public bool IsVisibleAnchorBrittleSteel
            {
                get { return mConnection.IsActive(86); }
            }

            [PropertyAttribute(87, "LABEL_SCR_00000059", typeof(AISCStrings), OrderIndex = 52, Html = "BPAnchorsWeldedAllCodes", IsLeading = false)]
            public Boolean AnchorsWelded
            {
                get { return mConnection.AnchorsWelded; }
                set
                {
                    if (mConnection.AnchorsWelded == value) return;
                    mConnection.AnchorsWelded = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(87)]
            public bool IsVisibleAnchorsWelded
            {
                get { return mConnection.IsActive(87); }
            }

            [PropertyAttribute(88, "LABEL_JOA_00000036", typeof(AISCStrings), OrderIndex = 53, Html = "BPAnchorContributionToFriction", IsLeading = false)]
            public Boolean AnchorContributionToFriction
            {
                get { return mConnection.AnchorContributionToFriction; }
                set
                {
                    if (mConnection.AnchorContributionToFriction == value) return;
                    mConnection.AnchorContributionToFriction = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(88)]
            public bool IsVisibleAnchorContributionToFriction
            {
                get { return mConnection.IsActive(88); }
            }

            /// <summary>
            /// DataSpec 89. Cast into ACI318_11_AnchorTensionSeismicRequirements, with five keys
            /// 0–4. Key 0 shares its label resource with key 0 of AnchorGeometryList.
            /// </summary>
            [PropertyAttribute(89, "LABEL_SCR_0000025C", typeof(AISCStrings), OrderIndex = 54, Html = "TensileAndShearSeismicProvisions", IsLeading = false)]
            public Int32 AnchorTensionSeismicRequirements
            {
                get { return (Int32)mConnection.AnchorTensionSeismicRequirements; }
                set
                {
                    if ((Int32)mConnection.AnchorTensionSeismicRequirements == value) return;
                    mConnection.AnchorTensionSeismicRequirements = (ACI318_11_AnchorTensionSeismicRequirements)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(89)]
            public DisplayedKeyValuePair<Int32>[] AnchorTensionSeismicRequirementsList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000001),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_SCR_00000012),
                            new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_SCR_00000013),
                            new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_SCR_00000014),
                            new DisplayedKeyValuePair<Int32>(4, AISCStrings.DROPDOWN_SCR_00000015)
                        };
                    return mList;
                }
            }
            [PropertyVisible(89)]
            public bool IsVisibleAnchorTensionSeismicRequirements
            {
                get { return mConnection.IsActive(89); }
            }

            /// <summary>
            /// DataSpec 90. Cast into ACI318_11_AnchorShearSeismicRequirements, with four keys 0–3.
            /// It is the last field in the fourth group, at OrderIndex 55.
            /// </summary>
            [PropertyAttribute(90, "LABEL_SCR_0000025D", typeof(AISCStrings), OrderIndex = 55, Html = "TensileAndShearSeismicProvisions", IsLeading = false)]
            public Int32 AnchorShearSeismicRequirements
            {
                get { return (Int32)mConnection.AnchorShearSeismicRequirements; }
                set
                {
                    if ((Int32)mConnection.AnchorShearSeismicRequirements == value) return;
                    mConnection.AnchorShearSeismicRequirements = (ACI318_11_AnchorShearSeismicRequirements)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(90)]
            public DisplayedKeyValuePair<Int32>[] AnchorShearSeismicRequirementsList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000001),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_SCR_00000016),
                            new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_SCR_00000017),
                            new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_SCR_00000018)
                        };
                    return mList;
                }
            }
            [PropertyVisible(90)]
            public bool IsVisibleAnchorShearSeismicRequirements
            {
                get { return mConnection.IsActive(90); }
            }

            /// <summary>
            /// DataSpec 91. Cast into AnchorReinforcementType. It opens the last group at
            /// OrderIndex 56.
            /// </summary>
            [PropertyAttribute(91, "LABEL_SCR_00000261", typeof(AISCStrings), OrderIndex = 56, Html = "AnchorReinforcement", IsLeading = false)]
            public Int32 AnchorReinforcementType
            {
                get { return (Int32)mConnection.AnchorReinforcementType; }
                set
                {
                    if ((Int32)mConnection.AnchorReinforcementType == value) return;
                    mConnection.AnchorReinforcementType = (SteelFrameConnectionElements.AnchorReinforcementType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(91)]
            public DisplayedKeyValuePair<Int32>[] AnchorReinforcementTypeList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_SCR_0000001B),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_SCR_0000001C)
                        };
                    return mList;
                }
            }
            [PropertyVisible(91)]
            public bool IsVisibleAnchorReinforcementType
            {
                get { return mConnection.IsActive(91); }
            }

            /// <summary>
            /// DataSpec 92. A bool followed by the tension bar size, grade and count (numbers
            /// 93–95).
            /// </summary>
            [PropertyAttribute(92, "LABEL_SCR_00000256", typeof(AISCStrings), OrderIndex = 57, Html = "AnchorReinforcement", IsLeading = false)]
            public Boolean AnchorTensionReinforcement
            {
                get { return mConnection.AnchorTensionReinforcement; }
                set
                {
                    if (mConnection.AnchorTensionReinforcement == value) return;
                    mConnection.AnchorTensionReinforcement = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(92)]
            public bool IsVisibleAnchorTensionReinforcement
            {
                get { return mConnection.IsActive(92); }
            }

            /// <summary>
            /// DataSpec 93. Cast into ReinforcementBarSize, the same enum as number 97.
            /// </summary>
            [PropertyAttribute(93, "LABEL_SCR_00000257", typeof(AISCStrings), OrderIndex = 58, Html = "AnchorReinforcement", IsLeading = false)]
            public Int32 AnchorTensionReinforcementDiameter
            {
                get { return (Int32)mConnection.AnchorTensionReinforcementDiameter; }
                set
                {
                    if ((Int32)mConnection.AnchorTensionReinforcementDiameter == value) return;
                    mConnection.AnchorTensionReinforcementDiameter = (SteelFrameConnectionElements.ReinforcementBarSize)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(93)]
            public DisplayedKeyValuePair<Int32>[] AnchorTensionReinforcementDiameterList
            {
                get
                {
                    // Keys 0–10 with the same label resources as
                    // AnchorShearReinforcementDiameterList. Changing one list without the other
                    // lets the two bar-size fields offer different choices.
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_SCR_00000005),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_SCR_00000006),
                            new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_SCR_00000007),
                            new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_SCR_00000008),
                            new DisplayedKeyValuePair<Int32>(4, AISCStrings.DROPDOWN_SCR_00000009),
                            new DisplayedKeyValuePair<Int32>(5, AISCStrings.DROPDOWN_SCR_0000000A),
                            new DisplayedKeyValuePair<Int32>(6, AISCStrings.DROPDOWN_SCR_0000000B),
                            new DisplayedKeyValuePair<Int32>(7, AISCStrings.DROPDOWN_SCR_0000000C),
                            new DisplayedKeyValuePair<Int32>(8, AISCStrings.DROPDOWN_SCR_0000000D),
                            new DisplayedKeyValuePair<Int32>(9, AISCStrings.DROPDOWN_SCR_0000000E),
                            new DisplayedKeyValuePair<Int32>(10, AISCStrings.DROPDOWN_SCR_0000000F)
                        };
                    return mList;
                }
            }
            [PropertyVisible(93)]
            public bool IsVisibleAnchorTensionReinforcementDiameter
            {
                get { return mConnection.IsActive(93); }
            }

            /// <summary>
            /// DataSpec 94, a Quantity whose attribute string is a stress unit rather than a
            /// length.
            /// </summary>
            [PropertyAttribute(94, "LABEL_SCR_0000025E", typeof(AISCStrings), OrderIndex = 59, Html = "AnchorReinforcement", IsLeading = false)]
            [QuantitySpecificationsAttribute("40 kp in-2")]
            public Bentley.Structural.Units.Quantity AnchorTensionReinforcementGrade
            {
                get { return mConnection.AnchorTensionReinforcementGrade; }
                set
                {
                    if (mConnection.AnchorTensionReinforcementGrade == value) return;
                    mConnection.AnchorTensionReinforcementGrade = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(94)]
            public bool IsVisibleAnchorTensionReinforcementGrade
            {
                get { return mConnection.IsActive(94); }
            }

            /// <summary>
            /// DataSpec 95, a plain Int32 bar count with no choice list.
            /// </summary>
            [PropertyAttribute(95, "LABEL_SCR_00000271", typeof(AISCStrings), OrderIndex = 60, Html = "AnchorReinforcement", IsLeading = false)]
            public Int32 AnchorTensionReinforcementBarsNumber
            {
                get { return mConnection.AnchorTensionReinforcementBarsNumber; }
                set
                {
                    if (mConnection.AnchorTensionReinforcementBarsNumber == value) return;
                    mConnection.AnchorTensionReinforcementBarsNumber = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(95)]
            public bool IsVisibleAnchorTensionReinforcementBarsNumber
            {
                get { return mConnection.IsActive(95); }
            }

            /// <summary>
            /// DataSpec 96. The shear counterpart of number 92, followed by its size, grade and two
            /// bar counts (numbers 97–100).
            /// </summary>
            [PropertyAttribute(96, "LABEL_SCR_00000258", typeof(AISCStrings), OrderIndex = 61, Html = "AnchorReinforcement", IsLeading = false)]
            public Boolean AnchorShearReinforcement
            {
                get { return mConnection.AnchorShearReinforcement; }
                set
                {
                    if (mConnection.AnchorShearReinforcement == value) return;
                    mConnection.AnchorShearReinforcement = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(96)]
            public bool IsVisibleAnchorShearReinforcement
            {
                get { return mConnection.IsActive(96); }
            }

            /// <summary>
            /// DataSpec 97, cast into ReinforcementBarSize like number 93.
            /// </summary>
            [PropertyAttribute(97, "LABEL_SCR_00000259", typeof(AISCStrings), OrderIndex = 62, Html = "AnchorReinforcement", IsLeading = false)]
            public Int32 AnchorShearReinforcementDiameter
            {
                get { return (Int32)mConnection.AnchorShearReinforcementDiameter; }
                set
                {
                    if ((Int32)mConnection.AnchorShearReinforcementDiameter == value) return;
                    mConnection.AnchorShearReinforcementDiameter = (SteelFrameConnectionElements.ReinforcementBarSize)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(97)]
            public DisplayedKeyValuePair<Int32>[] AnchorShearReinforcementDiameterList
            {
                get
                {
                    DisplayedKeyValuePair<Int32>[] mList = {
                            new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_SCR_00000005),
                            new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_SCR_00000006),
                            new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_SCR_00000007),
                            new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_SCR_00000008),
                            new DisplayedKeyValuePair<Int32>(4, AISCStrings.DROPDOWN_SCR_00000009),
                            new DisplayedKeyValuePair<Int32>(5, AISCStrings.DROPDOWN_SCR_0000000A),
                            new DisplayedKeyValuePair<Int32>(6, AISCStrings.DROPDOWN_SCR_0000000B),
                            new DisplayedKeyValuePair<Int32>(7, AISCStrings.DROPDOWN_SCR_0000000C),
                            new DisplayedKeyValuePair<Int32>(8, AISCStrings.DROPDOWN_SCR_0000000D),
                            new DisplayedKeyValuePair<Int32>(9, AISCStrings.DROPDOWN_SCR_0000000E),
                            new DisplayedKeyValuePair<Int32>(10, AISCStrings.DROPDOWN_SCR_0000000F)
                        };
                    return mList;
                }
            }
            [PropertyVisible(97)]
            public bool IsVisibleAnchorShearReinforcementDiameter
            {
                get { return mConnection.IsActive(97); }
            }

            /// <summary>
            /// DataSpec 98. The shear grade Quantity, handled the same way as number 94.
            /// </summary>
            [PropertyAttribute(98, "LABEL_SCR_0000025F", typeof(AISCStrings), OrderIndex = 63, Html = "AnchorReinforcement", IsLeading = false)]
            [QuantitySpecificationsAttribute("40 kp in-2")]
            public Bentley.Structural.Units.Quantity AnchorShearReinforcementGrade
            {
                get { return mConnection.AnchorShearReinforcementGrade; }
                set
                {
                    if (mConnection.AnchorShearReinforcementGrade == value) return;
                    mConnection.AnchorShearReinforcementGrade = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(98)]
            public bool IsVisibleAnchorShearReinforcementGrade
            {
                get { return mConnection.IsActive(98); }
            }

            /// <summary>
            /// DataSpec 99. One of two separate integer counts, one per axis, each stored directly.
            /// </summary>
            [PropertyAttribute(99, "LABEL_SCR_00000273", typeof(AISCStrings), OrderIndex = 64, Html = "AnchorReinforcement", IsLeading = false)]
            public Int32 AnchorShearReinforcementBarsNumberMajorAxis
            {
                get { return mConnection.AnchorShearReinforcementBarsNumberMajorAxis; }
                set
                {
                    if (mConnection.AnchorShearReinforcementBarsNumberMajorAxis == value) return;
                    mConnection.AnchorShearReinforcementBarsNumberMajorAxis = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(99)]
            public bool IsVisibleAnchorShearReinforcementBarsNumberMajorAxis
            {
                get { return mConnection.IsActive(99); }
            }

            /// <summary>
            /// DataSpec 100, the last number in IsAnyDataActive and the last OrderIndex (65),
            /// closing the final group's range 56–65.
            /// </summary>
            [PropertyAttribute(100, "LABEL_SCR_00000274", typeof(AISCStrings), OrderIndex = 65, Html = "AnchorReinforcement", IsLeading = false)]
            public Int32 AnchorShearReinforcementBarsNumberMinorAxis
            {
                get { return mConnection.AnchorShearReinforcementBarsNumberMinorAxis; }
                set
                {
                    if (mConnection.AnchorShearReinforcementBarsNumberMinorAxis == value) return;
                    mConnection.AnchorShearReinforcementBarsNumberMinorAxis = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(100)]
            public bool IsVisibleAnchorShearReinforcementBarsNumberMinorAxis
            {
                get { return mConnection.IsActive(100); }
            }


            #endregion
        }
        #endregion
    }
}
