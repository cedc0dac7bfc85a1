/*
 * Builds the four regions of the VXB gusset plate screen in order: zones 6, 7, 8 and 9. Each
 * region creates its zone view model only when it runs its delegate. That delegate subscribes to
 * the zone's changes and registers the zone in mZones. A change raised by any zone is passed on
 * through this class's DataValueChanged and then refreshes every other registered zone. Name and
 * Optimize read and write straight through to the connection.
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
    /// View model of the vertical X-brace gusset plate connection: one region per zone, in zone order, each titled by
    /// the zone's first group. A value changed in one zone refreshes all the others.
    /// </summary>
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        #region Private Fields

        private readonly IGPlateVXB mConnection;
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Holds only the zones whose region delegates have run. It is the list the refresh methods
        /// walk, so a zone added elsewhere would never be refreshed.
        /// </summary>
        private List<RegionZoneViewModel> mZones;

        #endregion

        #region Zones

        #region Region 0: Zone6

        private IRegion CreateRegion0()
        {
            // The body runs only when the Region calls the delegate. It wires PonDataValueChanged
            // before adding the zone, so the zone's own edits reach the other zones.
            return new Region(AISCStrings.LABEL_SCR_000001B0, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateVXB_VM_Zone6 vm = new GPlateVXB_VM_Zone6(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 1: Zone7

        private IRegion CreateRegion1()
        {
            return new Region(AISCStrings.LABEL_SCR_000001B0, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateVXB_VM_Zone7 vm = new GPlateVXB_VM_Zone7(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 2: Zone8

        private IRegion CreateRegion2()
        {
            return new Region(AISCStrings.LABEL_SCR_000001B0, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateVXB_VM_Zone8 vm = new GPlateVXB_VM_Zone8(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #region Region 3: Zone9

        private IRegion CreateRegion3()
        {
            return new Region(AISCStrings.LABEL_SCR_000001B0, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                GPlateVXB_VM_Zone9 vm = new GPlateVXB_VM_Zone9(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z0.AddData(Owner0, Parent0, vm);
            });
        }

        #endregion

        #endregion

        #region Constructors

        public GPlateVXB_VM(IGPlateVXB Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;
            // Starts empty; Assemble's regions fill it through their delegates.
            mZones = new List<RegionZoneViewModel>();
        }

        #endregion

        #region IConnectionViewModel

        public string Name
        {
            get { return mConnection.Name; }
            set { mConnection.Name = value; }
        }

        public bool Optimize
        {
            get { return mConnection.Optimize; }
            set { mConnection.Optimize = value; }
        }

        public IRegion[] Assemble()
        {
            // Array order sets region order: index 0 shows zone 6, through index 3 showing zone 9.
            IRegion[] regions = new IRegion[]
            {
                CreateRegion0(),
                CreateRegion1(),
                CreateRegion2(),
                CreateRegion3()
            };
            // Shrinks the list's capacity to its count at this moment; it does not change which
            // zones are held.
            mZones.TrimExcess();
            return regions;
        }

        /// <summary>
        /// Refreshes every zone, including any that raised a change, unlike NotifyZonesChange.
        /// </summary>
        public void NotifyAllDataValueChanged() { foreach (RegionZoneViewModel vm in this.mZones) vm.NotifyChange(); }

        public event EventHandler DataValueChanged;

        private void PonDataValueChanged(object Sender, EventArgs e)
        {
            // The outside handler gets the zone as sender, not this view model.
            if (DataValueChanged != null) DataValueChanged(Sender, e);
            // A sender that is not a RegionZoneViewModel becomes null here, so no zone matches it
            // and all zones are refreshed.
            NotifyZonesChange(Sender as RegionZoneViewModel);
        }

        private void NotifyZonesChange(RegionZoneViewModel Zone)
        {
            foreach (RegionZoneViewModel vm in this.mZones)
            {
                // Skips the zone that raised the change, which already holds the new value.
                if (vm != Zone) vm.NotifyChange();
            }
        }

        #endregion
    }
}
