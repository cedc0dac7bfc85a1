/*
 * Builds the property-editor model for a gusset plate connection. Assemble returns three regions
 * whose delegates, when the region control runs them, build zone view models over the
 * IGussetPlateTGB and IConnectionDatabase passed to the constructor. Each zone built is subscribed
 * to PonDataValueChanged and appended to mZones. A change raised by any zone therefore goes first
 * to this object's DataValueChanged subscribers and then, as NotifyChange, to every other
 * registered zone. In the zones, each Property id n pairs with a PropertyVisible(n) getter that
 * asks mConnection.IsActive(n), and with a PropertyValues(n) list where a dropdown is needed,
 * while setters write straight to the shared connection object.
 */
using System;
using System.Collections.Generic;
using General.Core;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region Creation Zone Regions

        #region Create Region 0

        /// <summary>
        /// Builds the first region, whose delegate adds one zone, GussetPlateTGB_VM_Zone0, directly
        /// as the region's data with no child level. This method only hands the delegate to Region;
        /// the zone is created and registered in mZones when that delegate is invoked.
        /// </summary>
        private IRegion CreateRegion0()
        {
            return new Region(
                AISCStrings.LABEL_SCR_00000064, 
                true,
                delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
                {
                    // Every zone gets the same connection and database references, so edits made
                    // through any zone land on the one shared connection object.
                    GussetPlateTGB_VM_Zone0 r2 = new GussetPlateTGB_VM_Zone0(mConnection, mDatabase);
                    // This subscription lets a change in this zone reach the outer
                    // DataValueChanged event and refresh the sibling zones through
                    // PonDataValueChanged.
                    r2.DataValueChanged += new EventHandler(PonDataValueChanged);
                    // Registering in mZones lets NotifyZonesChange and NotifyAllDataValueChanged
                    // reach this zone; a zone left out would never be told to refresh. Each run of
                    // the delegate appends a new instance, and nothing here removes earlier ones.
                    mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r2);
                    z0.AddData(Owner0, Parent0, r2);
                });
        }
        #endregion

        #region Create Region 1

        /// <summary>
        /// Builds the second region: Zone1 is its direct data, and one child level holds seven more
        /// zones, Zone2 to Zone8, each added under its own label.
        /// </summary>
        private IRegion CreateRegion1()
        {
            return new Region(
                AISCStrings.LABEL_SCR_00000065, 
                true,
                delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
                {
                    GussetPlateTGB_VM_Zone1 r2 = new GussetPlateTGB_VM_Zone1(mConnection, mDatabase);
                    r2.DataValueChanged += new EventHandler(PonDataValueChanged);
                    mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r2);
                    z0.AddData(Owner0, Parent0, r2);
                    // The child delegate gets its own ZoneList, owner and parent, so the zones
                    // added through z1 sit one level below Zone1 rather than beside it.
                    z0.AddChildren(Owner0, Parent0,
                        delegate(ZoneList z1, IRegion Owner1, IZone Parent1)
                        {
                            GussetPlateTGB_VM_Zone2 r4 = new GussetPlateTGB_VM_Zone2(mConnection, mDatabase);
                            r4.DataValueChanged += new EventHandler(PonDataValueChanged);
                            mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r4);
                            z1.AddData(AISCStrings.LABEL_SER_0000007F, Owner1, Parent1, r4);
                            GussetPlateTGB_VM_Zone3 r5 = new GussetPlateTGB_VM_Zone3(mConnection, mDatabase);
                            r5.DataValueChanged += new EventHandler(PonDataValueChanged);
                            mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r5);
                            // From here through Zone7, the labels are the same string keys that
                            // caption Zone1's flags HasURBranch, HasUBranch, HasULBranch,
                            // HasLLBranch and HasLBranch, in that order.
                            z1.AddData(AISCStrings.LABEL_SER_00000056, Owner1, Parent1, r5);
                            GussetPlateTGB_VM_Zone4 r6 = new GussetPlateTGB_VM_Zone4(mConnection, mDatabase);
                            r6.DataValueChanged += new EventHandler(PonDataValueChanged);
                            mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r6);
                            z1.AddData(AISCStrings.LABEL_SER_00000057, Owner1, Parent1, r6);
                            GussetPlateTGB_VM_Zone5 r7 = new GussetPlateTGB_VM_Zone5(mConnection, mDatabase);
                            r7.DataValueChanged += new EventHandler(PonDataValueChanged);
                            mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r7);
                            z1.AddData(AISCStrings.LABEL_SER_00000058, Owner1, Parent1, r7);
                            GussetPlateTGB_VM_Zone6 r8 = new GussetPlateTGB_VM_Zone6(mConnection, mDatabase);
                            r8.DataValueChanged += new EventHandler(PonDataValueChanged);
                            mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r8);
                            z1.AddData(AISCStrings.LABEL_SER_00000059, Owner1, Parent1, r8);
                            GussetPlateTGB_VM_Zone7 r9 = new GussetPlateTGB_VM_Zone7(mConnection, mDatabase);
                            r9.DataValueChanged += new EventHandler(PonDataValueChanged);
                            mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r9);
                            z1.AddData(AISCStrings.LABEL_SER_0000005A, Owner1, Parent1, r9);
                            GussetPlateTGB_VM_Zone8 r10 = new GussetPlateTGB_VM_Zone8(mConnection, mDatabase);
                            r10.DataValueChanged += new EventHandler(PonDataValueChanged);
                            mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r10);
                            // LABEL_SER_0000005B is also the label of the last sub-group in
                            // CreateRegion2, so the two regions use the same six labels from
                            // LABEL_SER_00000056 onward.
                            z1.AddData(AISCStrings.LABEL_SER_0000005B, Owner1, Parent1, r10);
                        });
                });
        }
        #endregion

        #region Create Region 2

        /// <summary>
        /// Builds the third region, which has no zone at its top level because its delegate only
        /// adds children. The first child level holds Zone9 and Zone10 directly, followed by six
        /// labelled sub-groups that reuse the region 1 labels LABEL_SER_00000056 to
        /// LABEL_SER_0000005B. Each sub-group holds exactly one zone.
        /// </summary>
        private IRegion CreateRegion2()
        {
            return new Region(
                AISCStrings.LABEL_SCR_0000024D, 
                true,
                delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
                {
                    // No AddData call comes before this one, so the region's top level has
                    // children but no data zone of its own.
                    z0.AddChildren(Owner0, Parent0,
                        delegate(ZoneList z1, IRegion Owner1, IZone Parent1)
                        {
                            GussetPlateTGB_VM_Zone9 r2 = new GussetPlateTGB_VM_Zone9(mConnection, mDatabase);
                            r2.DataValueChanged += new EventHandler(PonDataValueChanged);
                            mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r2);
                            z1.AddData(AISCStrings.LABEL_SCR_000001B3, Owner1, Parent1, r2);
                            GussetPlateTGB_VM_Zone10 r3 = new GussetPlateTGB_VM_Zone10(mConnection, mDatabase);
                            r3.DataValueChanged += new EventHandler(PonDataValueChanged);
                            mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r3);
                            z1.AddData(AISCStrings.LABEL_SCR_000001B4, Owner1, Parent1, r3);
                            // This overload takes a label and opens a further nesting level. Its
                            // delegate receives z2, Owner2 and Parent2 for that level, so Zone11
                            // sits two levels below the region.
                            z1.AddChildren(AISCStrings.LABEL_SER_00000056, Owner1, Parent1,
                                delegate(ZoneList z2, IRegion Owner2, IZone Parent2)
                                {
                                    // Each anonymous method has its own scope, so the local r5
                                    // declared again in each of the six sub-group delegates does
                                    // not clash with the others.
                                    GussetPlateTGB_VM_Zone11 r5 = new GussetPlateTGB_VM_Zone11(mConnection, mDatabase);
                                    r5.DataValueChanged += new EventHandler(PonDataValueChanged);
                                    mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r5);
                                    // All six sub-group zones, Zone11 to Zone16, are added under
                                    // the same label key LABEL_SER_00000080. They are told apart
                                    // by the group label they sit under, not by their own caption.
                                    z2.AddData(AISCStrings.LABEL_SER_00000080, Owner2, Parent2, r5);
                                });
                            z1.AddChildren(AISCStrings.LABEL_SER_00000057, Owner1, Parent1,
                                delegate(ZoneList z2, IRegion Owner2, IZone Parent2)
                                {
                                    GussetPlateTGB_VM_Zone12 r5 = new GussetPlateTGB_VM_Zone12(mConnection, mDatabase);
                                    r5.DataValueChanged += new EventHandler(PonDataValueChanged);
                                    mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r5);
                                    z2.AddData(AISCStrings.LABEL_SER_00000080, Owner2, Parent2, r5);
                                });
                            z1.AddChildren(AISCStrings.LABEL_SER_00000058, Owner1, Parent1,
                                delegate(ZoneList z2, IRegion Owner2, IZone Parent2)
                                {
                                    GussetPlateTGB_VM_Zone13 r5 = new GussetPlateTGB_VM_Zone13(mConnection, mDatabase);
                                    r5.DataValueChanged += new EventHandler(PonDataValueChanged);
                                    mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r5);
                                    z2.AddData(AISCStrings.LABEL_SER_00000080, Owner2, Parent2, r5);
                                });
                            z1.AddChildren(AISCStrings.LABEL_SER_00000059, Owner1, Parent1,
                                delegate(ZoneList z2, IRegion Owner2, IZone Parent2)
                                {
                                    GussetPlateTGB_VM_Zone14 r5 = new GussetPlateTGB_VM_Zone14(mConnection, mDatabase);
                                    r5.DataValueChanged += new EventHandler(PonDataValueChanged);
                                    mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r5);
                                    z2.AddData(AISCStrings.LABEL_SER_00000080, Owner2, Parent2, r5);
                                });
                            z1.AddChildren(AISCStrings.LABEL_SER_0000005A, Owner1, Parent1,
                                delegate(ZoneList z2, IRegion Owner2, IZone Parent2)
                                {
                                    GussetPlateTGB_VM_Zone15 r5 = new GussetPlateTGB_VM_Zone15(mConnection, mDatabase);
                                    r5.DataValueChanged += new EventHandler(PonDataValueChanged);
                                    mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r5);
                                    z2.AddData(AISCStrings.LABEL_SER_00000080, Owner2, Parent2, r5);
                                });
                            z1.AddChildren(AISCStrings.LABEL_SER_0000005B, Owner1, Parent1,
                                delegate(ZoneList z2, IRegion Owner2, IZone Parent2)
                                {
                                    GussetPlateTGB_VM_Zone16 r5 = new GussetPlateTGB_VM_Zone16(mConnection, mDatabase);
                                    r5.DataValueChanged += new EventHandler(PonDataValueChanged);
                                    mZones.Add((ConnectionDesignFrameworkVM.RegionZoneViewModel)r5);
                                    z2.AddData(AISCStrings.LABEL_SER_00000080, Owner2, Parent2, r5);
                                });
                        });
                });
        }
        #endregion

        #endregion

        #region Propagated events

        /// <summary>
        /// Relays a zone's change in two steps. It first raises this object's DataValueChanged with
        /// the original zone as sender, so outer listeners see which zone changed. It then asks
        /// every other registered zone to refresh.
        /// </summary>
        private void PonDataValueChanged(object Sender, EventArgs e)
        {
            // With no subscribers the event field is null, so invoking it without this check would
            // throw NullReferenceException.
            if (DataValueChanged != null)
            {
                DataValueChanged(Sender, e);
            }
            // If Sender is not a RegionZoneViewModel, the as cast yields null; no entry in mZones
            // equals null, so every zone is notified.
            NotifyZonesChange(Sender as ConnectionDesignFrameworkVM.RegionZoneViewModel);
        }
        /// <summary>
        /// Calls NotifyChange on every zone in mZones except the one passed in, which has already
        /// raised the change. Example: with all 17 zones Zone0 to Zone16 registered, a change from
        /// Zone3 makes 16 NotifyChange calls.
        /// </summary>
        private void NotifyZonesChange(ConnectionDesignFrameworkVM.RegionZoneViewModel Zone)
        {
            foreach (ConnectionDesignFrameworkVM.RegionZoneViewModel r1 in mZones)
            {
                if (r1 != Zone)
                {
                    r1.NotifyChange();
                }
            }
        }
        #endregion

        #region Fields

        /// <summary>
        /// This is the same object every zone receives, and Name and Optimize read and write it
        /// directly, so all of them see one shared state.
        /// </summary>
        private readonly IGussetPlateTGB mConnection;
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Collects every zone the region delegates build, in the order they are built. It is only
        /// ever appended to here, so calling Assemble again or rerunning a delegate adds more
        /// entries rather than replacing the old ones.
        /// </summary>
        private List<ConnectionDesignFrameworkVM.RegionZoneViewModel> mZones;
        #endregion

        #region Events
        /// <summary>
        /// Occurs when the value of a property changes.
        /// </summary>
        public event EventHandler DataValueChanged;
        #endregion
        //**********************************************************************
        /// <summary>
        /// Initializes a new instance of the <see cref="GussetPlateTGB_VM"/> class.
        /// </summary>
        /// <param name="Connection"></param>
        /// <param name="Database"></param>
        public GussetPlateTGB_VM(IGussetPlateTGB Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;
            // Because the list starts empty, NotifyAllDataValueChanged and NotifyZonesChange do
            // nothing until the region delegates have built zones.
            mZones = new List<ConnectionDesignFrameworkVM.RegionZoneViewModel>();
        }
        //**********************************************************************
        public void NotifyAllDataValueChanged()
        {
            // Unlike NotifyZonesChange, this skips no zone and does not raise DataValueChanged; it
            // only asks each registered zone to refresh.
            foreach (ConnectionDesignFrameworkVM.RegionZoneViewModel r1 in mZones)
            {
                r1.NotifyChange();
            }
        }
        //**********************************************************************
        public IRegion[] Assemble()
        {
            // The array order sets the region order: CreateRegion0, then CreateRegion1, then
            // CreateRegion2.
            IRegion[] _res = new IRegion[]
               {
                    CreateRegion0(),
                    CreateRegion1(),
                    CreateRegion2()
               };
            // Shrinks the list's capacity to the count of zones registered when this line runs;
            // any zones added later grow the list again.
            mZones.TrimExcess();
            return _res;
        }
        //**********************************************************************
        #region IConnectionViewModel Members

        public string Name
        {
            // Passes straight through to the connection, with no change check and no notification,
            // unlike the zone setters.
            get { return mConnection.Name; }
            set { mConnection.Name = value; }
        }
        //**********************************************************************
        public bool Optimize
        {
            // Same pass-through as Name: a write always reaches the connection, and neither
            // DataValueChanged nor any zone refresh follows from it.
            get { return mConnection.Optimize; }
            set { mConnection.Optimize = value; }
        }
        #endregion

        #region View Models
        #region View Model 0
        /// <summary>
        /// The three group ranges line up with the OrderIndex values of the properties below. Range
        /// 0 covers Loads, 1 to 5 cover DesignCode through PlateStrengthDueToTransvLoad, and 6 to 7
        /// cover HoleDeformation and ShearedEdges.
        /// </summary>
        [PropertyGroup("LABEL_SCR_0000005C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 0)]
        [PropertyGroup("LABEL_SCR_0000005D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 1, 5)]
        [PropertyGroup("LABEL_SCR_00000095", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 6, 7)]
        class GussetPlateTGB_VM_Zone0 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The zone keeps its own references to the same connection and database objects the
            /// outer view model holds, so its reads and writes hit the shared state.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;
            #region Constructor

            public GussetPlateTGB_VM_Zone0(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The loads sub-model is built once, from mConnection.Loads, when the zone is
                // constructed. The Loads property below reads and writes its Records, not the
                // connection directly.
                mLoadsContent = new LoadsTGB_VM(mConnection.Loads);
            }
            #endregion

            #region Methods

            /// <summary>
            /// Returns true as soon as any of property ids 1 to 8 is active and false only when
            /// none is. Example: with only id 7 active, ids 1 to 6 are checked and come back false,
            /// 7 returns true, and 8 is never checked. The ids are the Property and PropertyVisible
            /// numbers used in this zone.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int _index in new int[] { 1, 2, 3, 4, 5, 6, 7, 8 })
                {
                    if (mConnection.IsActive(_index))
                    {
                        return true;
                    }
                }
                return false;
            }
            #endregion

            #region Properties
            
            private LoadsTGB_VM mLoadsContent;
            [Property(1, "LABEL_SCR_00000014", typeof(AISCStrings), OrderIndex = 0, Html="LoadsCBB", IsLeading = false)]
            [PropertyWorksheet("LABEL_SCR_0000005B", typeof(AISCStrings))]
            public LoadsTGBRecord_VM[] Loads
            {
                get { return mLoadsContent.Records; }
                // Unlike the other setters, this one has no equality check, so assigning any
                // array, even the current one, calls NotifyPropertiesChanged.
                set 
                {
                    mLoadsContent.Records = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(1)]
            public bool IsVisibleLoads
            {
                // Each visibility getter asks mConnection.IsActive with the same number as its
                // property's Property and PropertyVisible attributes, here 1.
                get { return mConnection.IsActive(1); }
            }
            //**************************************************
            [Property(2, "LABEL_SCR_00000018", typeof(AISCStrings), OrderIndex = 1, IsLeading = true)]
            public int DesignCode
            {
                // The enum is exposed as an int for the editor, and DesignCodeList supplies the
                // ints and captions to pick from.
                get { return Convert.ToInt32(mConnection.DesignCode); }
                set
                {
                    // Comparing before writing means that choosing the current code again causes
                    // no write and no notification. The int-to-enum cast does no range check: an
                    // int with no matching AISCDesignCode member is still stored as that number.
                    if (mConnection.DesignCode != (AISCDesignCode)value)
                    {
                        mConnection.DesignCode = (AISCDesignCode)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyValues(2)]
            public DisplayedKeyValuePair<int>[] DesignCodeList
            {
                get 
                {
                    // A fresh array is built on each read, and the order of the Add calls is the
                    // order of the entries in the returned array.
                    List<DisplayedKeyValuePair<int>> _res = new List<DisplayedKeyValuePair<int>>();
                    _res.Add(new DisplayedKeyValuePair<int>((int)AISCDesignCode.IS_360_16__WSD, AISCStrings.DROPDOWN_CAR_00000001)); //360-16 WSD
                    _res.Add(new DisplayedKeyValuePair<int>((int)AISCDesignCode.IS_360_16__LRFD, AISCStrings.DROPDOWN_CAR_00000002)); //360-16 LRFD
                    _res.Add(new DisplayedKeyValuePair<int>((int)AISCDesignCode.AISC360_10_LRFD, AISCStrings.DROPDOWN_JOA_00000087)); //360-10 LRFD
                    _res.Add(new DisplayedKeyValuePair<int>((int)AISCDesignCode.AISC360_10_ASD, AISCStrings.DROPDOWN_JOA_00000088)); //360-10 ASD
                    _res.Add(new DisplayedKeyValuePair<int>((int)AISCDesignCode.AISC360_05_LRFD, AISCStrings.DROPDOWN_JOA_00000085));  //360-05 LRFD
                    _res.Add(new DisplayedKeyValuePair<int>((int)AISCDesignCode.AISC360_05_ASD, AISCStrings.DROPDOWN_JOA_00000086)); //360-05 ASD

                    return _res.ToArray(); 
                }

            }
            [PropertyVisible(2)]
            public bool IsVisibleDesignCode
            {
                get { return mConnection.IsActive(2); }
            }
            //**************************************************
            [Property(3, "LABEL_SCR_0000014A", typeof(AISCStrings), OrderIndex = 2, Html = "DimCalc", IsLeading = false)]
            public int Manual
            {
                get { return Convert.ToInt32(mConnection.Manual); }
                set
                {
                    // Same int-to-enum pattern as DesignCode, over
                    // GussetDimensionCalculationMethod; ManualList offers its two members,
                    // Calculated and Manual.
                    if (mConnection.Manual != (GussetDimensionCalculationMethod)value)
                    {
                        mConnection.Manual = (GussetDimensionCalculationMethod)value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyValues(3)]
            public DisplayedKeyValuePair<int>[] ManualList
            {
                get
                {
                    List<DisplayedKeyValuePair<int>> _res = new List<DisplayedKeyValuePair<int>>();
                    // The int key is the enum's numeric value, so it round-trips through the
                    // Manual getter and setter unchanged.
                    _res.Add(new DisplayedKeyValuePair<int>((int)GussetDimensionCalculationMethod.Calculated, AISCStrings.DROPDOWN_JOA_0000001C)); //normal
                    _res.Add(new DisplayedKeyValuePair<int>((int)GussetDimensionCalculationMethod.Manual, AISCStrings.DROPDOWN_JOA_0000008E)); //manual
                    return _res.ToArray();
                }

            }
            [PropertyVisible(3)]
            public bool IsVisibleManual
            {
                get { return mConnection.IsActive(3); }
            }
            //**************************************************
            [Property(4, "LABEL_SER_0000008A", typeof(AISCStrings), OrderIndex = 3, IsLeading = false)]
            public bool ConsiderDiagonalCutForGusset
            {
                get { return mConnection.ConsiderDiagonalCutForGusset; }
                set
                {
                    // Like every bool setter in these zones, this writes and calls
                    // NotifyPropertiesChanged only when the value actually changes.
                    if (mConnection.ConsiderDiagonalCutForGusset != value)
                    {
                        mConnection.ConsiderDiagonalCutForGusset = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(4)]
            public bool IsVisibleConsiderDiagonalCutForGusset
            {
                // Visibility follows id 4 on the connection; the property's value is kept whether
                // or not it is shown.
                get { return mConnection.IsActive(4); }
            }
            //**************************************************
            [Property(5, "LABEL_SCR_0000006A", typeof(AISCStrings), OrderIndex = 4, Html = "CorrosiveInfluenceBS", IsLeading = false)]
            public bool IsCorrosionExposed
            {
                get { return mConnection.IsCorrosionExposed; }
                set 
                {
                    // Skipping equal values avoids a notification when the editor writes back the
                    // value it just read.
                    if (mConnection.IsCorrosionExposed != value)
                    {
                        mConnection.IsCorrosionExposed = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(5)]
            public bool IsVisibleIsCorrosionExposed
            {
                get { return mConnection.IsActive(5); }
            }
            //***************************************************
            [Property(6, "LABEL_JOA_0000003C", typeof(AISCStrings), OrderIndex = 5, Html ="PlateStrengthDueToTransvLoad", IsLeading = false)]
            public bool PlateStrengthDueToTransvLoad
            {
                get { return mConnection.PlateStrengthDueToTransvLoad; }
                set
                {
                    // Same guarded write-then-notify pattern as the other bool settings.
                    if (mConnection.PlateStrengthDueToTransvLoad != value)
                    {
                        mConnection.PlateStrengthDueToTransvLoad = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(6)]
            public bool IsVisiblePlateStrengthDueToTransvLoad
            {
                get { return mConnection.IsActive(6); }
            }
            //***************************************************
            [Property(7, "LABEL_SCR_0000006B", typeof(AISCStrings), OrderIndex = 6, Html = "HoleDef", IsLeading = false)]
            public bool HoleDeformation
            {
                get { return mConnection.HoleDeformation; }
                set
                {
                    // Same guarded write-then-notify pattern; the visibility getter below uses id
                    // 7.
                    if (mConnection.HoleDeformation != value)
                    {
                        mConnection.HoleDeformation = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(7)]
            public bool IsVisibleHoleDeformation
            {
                get { return mConnection.IsActive(7); }
            }
            //***************************************************
            [Property(8, "LABEL_SCR_0000006C", typeof(AISCStrings), OrderIndex = 7, Html = "ShearedEdgesAllCodes", IsLeading = false)]
            public bool ShearedEdges
            {
                get { return mConnection.ShearedEdges; }
                set
                {
                    // The last setting of this zone, with OrderIndex 7, the upper end of the third
                    // PropertyGroup range.
                    if (mConnection.ShearedEdges != value)
                    {
                        mConnection.ShearedEdges = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(8)]
            public bool IsVisibleShearedEdges
            {
                // IsActive(8) is also the last id checked by IsAnyDataActive in this zone.
                get { return mConnection.IsActive(8); }
            }
            #endregion
        }
        #endregion

        #region View Model 1
        [PropertyGroup("LABEL_MAR_00000055", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 5)]
        partial class GussetPlateTGB_VM_Zone1 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            private readonly IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;
            #region Constructor

            /// <summary>
            /// Unlike Zone0, no sub-model is created here; every property reads and writes the
            /// connection directly.
            /// </summary>
            public GussetPlateTGB_VM_Zone1(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
            }
            #endregion

            #region Methods

            /// <summary>
            /// Checks ids 9 to 14 in that order and returns on the first active one; ids 9 to 13
            /// are the branch flags declared below.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int _index in new int[] { 9, 10, 11, 12, 13, 14 })
                {
                    if (mConnection.IsActive(_index))
                    {
                        return true;
                    }
                }
                return false;
            }
            #endregion

            #region Properties
            /// <summary>
            /// The five branch flags share IsLeading = true and the same Html key. Their OrderIndex
            /// values 0 to 4 place them in declaration order inside the class's single group, whose
            /// range is 0 to 5.
            /// </summary>
            [Property(9, "LABEL_SER_00000056", typeof(AISCStrings), OrderIndex = 0, Html = "TrussBranches", IsLeading = true)]
            public bool HasURBranch
            {
                get { return mConnection.HasURBranch; }
                set
                {
                    // Guarded write-then-notify as in Zone0, so toggling a flag to its current
                    // value does nothing.
                    if (mConnection.HasURBranch != value)
                    {
                        mConnection.HasURBranch = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(9)]
            public bool IsVisibleHasURBranch
            {
                get { return mConnection.IsActive(9); }
            }
            //***********************************************
            [Property(10, "LABEL_SER_00000057", typeof(AISCStrings), OrderIndex = 1, Html = "TrussBranches", IsLeading = true)]
            public bool HasUBranch
            {
                get { return mConnection.HasUBranch; }
                set
                {
                    // Guarded write, as for every branch flag in this zone.
                    if (mConnection.HasUBranch != value)
                    {
                        mConnection.HasUBranch = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(10)]
            public bool IsVisibleHasUBranch
            {
                get { return mConnection.IsActive(10); }
            }
            //***********************************************
            [Property(11, "LABEL_SER_00000058", typeof(AISCStrings), OrderIndex = 2, Html = "TrussBranches", IsLeading = true)]
            public bool HasULBranch
            {
                get { return mConnection.HasULBranch; }
                set
                {
                    // Guarded write, as for every branch flag in this zone.
                    if (mConnection.HasULBranch != value)
                    {
                        mConnection.HasULBranch = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(11)]
            public bool IsVisibleHasULBranch
            {
                get { return mConnection.IsActive(11); }
            }
            //***********************************************
            [Property(12, "LABEL_SER_00000059", typeof(AISCStrings), OrderIndex = 3, Html = "TrussBranches", IsLeading = true)]
            public bool HasLLBranch
            {
                get { return mConnection.HasLLBranch; }
                set
                {
                    // Guarded write, as for every branch flag in this zone.
                    if (mConnection.HasLLBranch != value)
                    {
                        mConnection.HasLLBranch = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(12)]
            public bool IsVisibleHasLLBranch
            {
                get { return mConnection.IsActive(12); }
            }
            //***********************************************
            [Property(13, "LABEL_SER_0000005A", typeof(AISCStrings), OrderIndex = 4, Html = "TrussBranches", IsLeading = true)]
            public bool HasLBranch
            {
                get { return mConnection.HasLBranch; }
                set
                {
                    // Guarded write, as for every branch flag in this zone.
                    if (mConnection.HasLBranch != value)
                    {
                        mConnection.HasLBranch = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(13)]
            public bool IsVisibleHasLBranch
            {
                // IsActive(13) decides whether HasLBranch is shown; IsAnyDataActive above also
                // checks this id together with 9 to 12 and 14.
                get { return mConnection.IsActive(13); }
            }
            #endregion
        }
        #endregion
        #endregion
    }
}
