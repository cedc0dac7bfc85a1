/*
 * Builds the connection's input screen as 26 regions, each of which, when its delegate runs,
 * creates one zone view model over the shared connection and database, subscribes to that zone's
 * change event and records the zone in mZones. Assemble fixes the region order, and mZones is the
 * single list that every change notification walks. When any zone reports a change,
 * PonDataValueChanged first passes the event on to this view model's own subscribers and then
 * calls NotifyChange on each other recorded zone. Name and Optimize read and write straight
 * through to the connection.
 */
using System;
using System.Collections.Generic;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// View model of the column-beam-brace gusset plate connection: one region per zone, in zone order, each titled by
    /// the zone's first group. A value changed in one zone refreshes all the others.
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Private Fields

        /// <summary>
        /// The one connection every zone is built on; the same reference goes to all 26 zone
        /// constructors and also backs Name and Optimize.
        /// </summary>
        private readonly IGPlateCBB mConnection;
        /// <summary>
        /// Handed unchanged to each zone constructor; this class reads nothing from it itself.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Zones built so far, in the order their region delegates ran; it starts empty, grows by
        /// one each time a delegate runs, and is what NotifyAllDataValueChanged and
        /// NotifyZonesChange walk, so a zone not yet built gets no notifications.
        /// </summary>
        private List<RegionZoneViewModel> mZones;

        #endregion

        #region Zones

        #region Region 0: Zone0

        /// <summary>
        /// Every CreateRegionN follows this pattern: it returns the region at once, while the zone
        /// itself is created only when the region invokes the delegate, not when this method runs.
        /// </summary>
        private IRegion CreateRegion0()
        {
            // The delegate body runs on each call the region makes to it, so each call builds a
            // fresh zone and adds another entry to mZones.
            return new Region(AISCStrings.LABEL_SCR_00000064, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                // All zones receive the same connection and database references, so a value
                // written through one zone is read back from the same object by the others.
                GPlateCBB_VM_Zone0 vm = new GPlateCBB_VM_Zone0(mConnection, mDatabase);
                // Subscribing before the zone is handed to the ZoneList means any change it raises
                // once the list holds it already reaches PonDataValueChanged.
                vm.DataValueChanged += PonDataValueChanged;
                // Recording the zone here is what lets changes made in other zones reach it
                // through NotifyZonesChange.
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 1: Zone1

        private IRegion CreateRegion1()
        {
            return new Region(AISCStrings.LABEL_MAR_00000055, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone1 vm = new GPlateCBB_VM_Zone1(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 2: Zone2

        private IRegion CreateRegion2()
        {
            // Regions 2 to 8 and 11 to 25 all use this same title key; only regions 0, 1, 9 and 10
            // have keys of their own.
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone2 vm = new GPlateCBB_VM_Zone2(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 3: Zone3

        private IRegion CreateRegion3()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone3 vm = new GPlateCBB_VM_Zone3(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 4: Zone4

        private IRegion CreateRegion4()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone4 vm = new GPlateCBB_VM_Zone4(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 5: Zone5

        private IRegion CreateRegion5()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone5 vm = new GPlateCBB_VM_Zone5(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 6: Zone6

        private IRegion CreateRegion6()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone6 vm = new GPlateCBB_VM_Zone6(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 7: Zone7

        private IRegion CreateRegion7()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone7 vm = new GPlateCBB_VM_Zone7(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 8: Zone8

        private IRegion CreateRegion8()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone8 vm = new GPlateCBB_VM_Zone8(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 9: Zone9

        private IRegion CreateRegion9()
        {
            return new Region(AISCStrings.LABEL_SCR_0000017A, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone9 vm = new GPlateCBB_VM_Zone9(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 10: Zone10

        private IRegion CreateRegion10()
        {
            return new Region(AISCStrings.LABEL_SCR_000001CE, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone10 vm = new GPlateCBB_VM_Zone10(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 11: Zone11

        private IRegion CreateRegion11()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone11 vm = new GPlateCBB_VM_Zone11(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 12: Zone12

        private IRegion CreateRegion12()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone12 vm = new GPlateCBB_VM_Zone12(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 13: Zone13

        private IRegion CreateRegion13()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone13 vm = new GPlateCBB_VM_Zone13(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 14: Zone14

        private IRegion CreateRegion14()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone14 vm = new GPlateCBB_VM_Zone14(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 15: Zone15

        private IRegion CreateRegion15()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone15 vm = new GPlateCBB_VM_Zone15(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 16: Zone16

        private IRegion CreateRegion16()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone16 vm = new GPlateCBB_VM_Zone16(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 17: Zone18

        /// <summary>
        /// From this region on, the region number is one below the zone number: region 17 builds
        /// GPlateCBB_VM_Zone18 and region 25 builds GPlateCBB_VM_Zone26, and none of these regions
        /// builds a GPlateCBB_VM_Zone17.
        /// </summary>
        private IRegion CreateRegion17()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone18 vm = new GPlateCBB_VM_Zone18(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 18: Zone19

        private IRegion CreateRegion18()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone19 vm = new GPlateCBB_VM_Zone19(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 19: Zone20

        private IRegion CreateRegion19()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone20 vm = new GPlateCBB_VM_Zone20(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 20: Zone21

        private IRegion CreateRegion20()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone21 vm = new GPlateCBB_VM_Zone21(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 21: Zone22

        private IRegion CreateRegion21()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone22 vm = new GPlateCBB_VM_Zone22(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 22: Zone23

        private IRegion CreateRegion22()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone23 vm = new GPlateCBB_VM_Zone23(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 23: Zone24

        private IRegion CreateRegion23()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone24 vm = new GPlateCBB_VM_Zone24(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 24: Zone25

        private IRegion CreateRegion24()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone25 vm = new GPlateCBB_VM_Zone25(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 25: Zone26

        private IRegion CreateRegion25()
        {
            return new Region(AISCStrings.LABEL_SCR_00000096, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateCBB_VM_Zone26 vm = new GPlateCBB_VM_Zone26(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Only stores the connection and database and creates an empty mZones; no region or zone
        /// exists until Assemble is called and the regions invoke their delegates.
        /// </summary>
        public GPlateCBB_VM(IGPlateCBB Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;
            mZones = new List<RegionZoneViewModel>();
        }

        #endregion

        #region IConnectionViewModel

        public string Name
        {
            // Name and Optimize hold no state in this class; reads and writes go straight to the
            // connection the zones also use.
            get { return mConnection.Name; }
            set { mConnection.Name = value; }
        }

        public bool Optimize
        {
            get { return mConnection.Optimize; }
            set { mConnection.Optimize = value; }
        }

        /// <summary>
        /// Calls the 26 CreateRegion methods in region order, and the returned array keeps that
        /// order.
        /// </summary>
        public IRegion[] Assemble()
        {
            IRegion[] regions = new IRegion[]
            {
                CreateRegion0(),
                CreateRegion1(),
                CreateRegion2(),
                CreateRegion3(),
                CreateRegion4(),
                CreateRegion5(),
                CreateRegion6(),
                CreateRegion7(),
                CreateRegion8(),
                CreateRegion9(),
                CreateRegion10(),
                CreateRegion11(),
                CreateRegion12(),
                CreateRegion13(),
                CreateRegion14(),
                CreateRegion15(),
                CreateRegion16(),
                CreateRegion17(),
                CreateRegion18(),
                CreateRegion19(),
                CreateRegion20(),
                CreateRegion21(),
                CreateRegion22(),
                CreateRegion23(),
                CreateRegion24(),
                CreateRegion25()
            };
            // This only fits the list's capacity to the zones added so far; since zones are added
            // inside the region delegates, the count here depends on whether those delegates have
            // run yet, and later additions grow the list again.
            mZones.TrimExcess();
            return regions;
        }

        /// <summary>
        /// Unlike NotifyZonesChange, this also refreshes the zone that changed: NotifyChange is
        /// called on every zone in mZones, in the order they were added.
        /// </summary>
        public void NotifyAllDataValueChanged() { foreach (RegionZoneViewModel vm in this.mZones) vm.NotifyChange(); }

        /// <summary>
        /// Raised with the changing zone, not this view model, as sender, because
        /// PonDataValueChanged passes the zone's own sender and arguments through.
        /// </summary>
        public event EventHandler DataValueChanged;

        /// <summary>
        /// Example: if a value in region 3's zone changes and all 26 zones are built, subscribers
        /// get the event first, then each of the other 25 zones gets NotifyChange, and region 3's
        /// zone gets none.
        /// </summary>
        private void PonDataValueChanged(object Sender, EventArgs e)
        {
            // With no subscribers the event is simply not forwarded, but the other zones are still
            // refreshed on the next line.
            if (DataValueChanged != null) DataValueChanged(Sender, e);
            // If the sender is not a RegionZoneViewModel the cast yields null, no recorded zone
            // matches it, and every zone in mZones is refreshed.
            NotifyZonesChange(Sender as RegionZoneViewModel);
        }

        private void NotifyZonesChange(RegionZoneViewModel Zone)
        {
            foreach (RegionZoneViewModel vm in this.mZones)
            {
                // Skips only the zone that raised the change; every other recorded zone is
                // refreshed whether or not its own data is affected.
                if (vm != Zone) vm.NotifyChange();
            }
        }

        #endregion
    }
}
