/*
 * Presents one end plate connection to a property editor as three regions, each built by a
 * delegate that creates a zone view model over the shared connection and database. Every zone
 * property reads and writes straight through to mConnection, and each property's visibility comes
 * from mConnection.IsActive, called with the same integer that keys its PropertyAttribute. Zones
 * are created only when the framework runs a region's ZoneListDelegate, so mZones stays empty
 * until then. When any zone raises DataValueChanged, the outer view model re-raises the event and
 * then calls NotifyChange on every other registered zone. This lets an edit in one zone refresh
 * the visibility and values shown in the others.
 */
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Implements IConnectionViewModel for an IEndPlateBS connection, keeping the connection and
    /// database that are handed to each zone it creates.
    /// </summary>
    public class EndPlateBS_VM : IConnectionViewModel
    {
        #region Private Fields
        /// <summary>
        /// The one connection instance that all three zone classes receive, so a value set through
        /// one zone is the value another zone reads after it is told to refresh.
        /// </summary>
        private readonly AISCConnectionDesign.Connections.IEndPlateBS mConnection;
        private readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Registry of the zones created so far, used to broadcast refreshes; the constructor
        /// leaves it empty and only the region delegates add to it.
        /// </summary>
        private List<RegionZoneViewModel> mZones;
        #endregion

        #region Zones

        /// <summary>
        /// Builds the first region; its delegate runs when the framework fills the zone list, and
        /// each run creates another EndPlateBS_VM_Zone0 and appends it to mZones.
        /// </summary>
        private IRegion CreateRegion0()
        {
            Region Region = new Region(AISCStrings.LABEL_SCR_00000064, true, new ZoneListDelegate(delegate (ZoneList z, IRegion Owner, IZone Parent)
            {
                EndPlateBS_VM_Zone0 vm = new EndPlateBS_VM_Zone0(mConnection, mDatabase);
                // Subscribing before the zone is handed to the list means any change it raises
                // reaches PonDataValueChanged and is relayed to the other zones.
                vm.DataValueChanged += PonDataValueChanged;
                // Registering the zone lets NotifyAllDataValueChanged and NotifyZonesChange reach
                // it later; a zone added to the list without this step would never be refreshed by
                // changes made elsewhere.
                mZones.Add(vm);
                z.AddData(Owner, Parent, vm);
            }));
            return Region;
        }

        /// <summary>
        /// Builds the second region for the beam-related zone, wired the same way as the first.
        /// </summary>
        private IRegion CreateRegion1()
        {
            Region Region = new Region(AISCStrings.LABEL_SCR_00000065, true, new ZoneListDelegate(delegate (ZoneList z, IRegion Owner, IZone Parent)
            {
                EndPlateBS_VM_Zone1 vm = new EndPlateBS_VM_Zone1(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                // Unlike the other two regions, this call uses the AddData overload that takes a
                // label string ahead of Owner and Parent.
                z.AddData(AISCStrings.LABEL_SCR_00000003, Owner, Parent, vm);
            }));
            return Region;
        }

        /// <summary>
        /// Builds the third region for the end plate, weld and bolt zone, wired the same way as the
        /// first.
        /// </summary>
        private IRegion CreateRegion2()
        {
            Region Region = new Region(AISCStrings.LABEL_JOA_0000000B, true, new ZoneListDelegate(delegate (ZoneList z, IRegion Owner, IZone Parent)
            {
                EndPlateBS_VM_Zone2 vm = new EndPlateBS_VM_Zone2(mConnection, mDatabase);
                vm.DataValueChanged += PonDataValueChanged;
                mZones.Add(vm);
                z.AddData(Owner, Parent, vm);
            }));
            return Region;
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Only stores the references and creates the empty zone list; no regions or zones exist
        /// until Assemble is called and the framework runs the region delegates.
        /// </summary>
        public EndPlateBS_VM(AISCConnectionDesign.Connections.IEndPlateBS Connection, IConnectionDatabase Database)
        {
            this.mConnection = Connection;
            this.mDatabase = Database;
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

        /// <summary>
        /// Returns the three regions in the fixed order 0, 1, 2; callers receive them in that
        /// order.
        /// </summary>
        public IRegion[] Assemble()
        {
            IRegion[] regions = new IRegion[]
            {
                CreateRegion0(), CreateRegion1(), CreateRegion2()
            };
            // Shrinks the list's capacity to its current count, which is only the zones their
            // delegates have added by this point.
            mZones.TrimExcess();
            return regions;
        }

        /// <summary>
        /// Calls NotifyChange on each registered zone; if no region delegate has run yet, the list
        /// is empty and nothing happens.
        /// </summary>
        public void NotifyAllDataValueChanged() { foreach (RegionZoneViewModel vm in this.mZones) vm.NotifyChange(); }

        /// <summary>
        /// Raised with the originating zone as sender, not this view model, whenever any registered
        /// zone reports a data change.
        /// </summary>
        public event EventHandler DataValueChanged;
        /// <summary>
        /// Handler shared by all zones: it first forwards the event unchanged to outside
        /// subscribers, then refreshes every zone except the sender.
        /// </summary>
        private void PonDataValueChanged(object Sender, EventArgs e)
        {
            // The null check skips forwarding when nothing outside has subscribed, which avoids a
            // NullReferenceException.
            if (DataValueChanged != null) DataValueChanged(Sender, e);
            // If the sender is not a RegionZoneViewModel, the cast gives null; every zone in the
            // list was created with new and so is non-null, and all of them are notified.
            NotifyZonesChange(Sender as RegionZoneViewModel);
        }

        /// <summary>
        /// Uses reference comparison, so only the exact instance that raised the change is skipped.
        /// For example, with zones Z0, Z1 and Z2 and a change raised by Z1, only Z0 and Z2 receive
        /// NotifyChange.
        /// </summary>
        private void NotifyZonesChange(RegionZoneViewModel Zone)
        {
            foreach (RegionZoneViewModel vm in this.mZones)
            {
                if (vm != Zone) vm.NotifyChange();
            }
        }
        #endregion


        #region Sub classes for zones

        #region EndPlateBS_VM_Zone0
        /// <summary>
        /// Zone for loads and general design settings, covering property ids 1 to 6; the ids shared
        /// by PropertyAttribute, PropertyVisible and PropertyValues tie each value to its
        /// visibility flag and option list.
        /// </summary>
        [PropertyGroup("LABEL_SCR_0000005C", typeof(AISCStrings), 0, 0)]
        [PropertyGroup("LABEL_SCR_0000005D", typeof(AISCStrings), 1, 5)]
        private class EndPlateBS_VM_Zone0 : RegionZoneViewModel
        {
            #region Private Fields
            private readonly AISCConnectionDesign.Connections.IEndPlateBS mConnection;
            private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Wraps mConnection.Loads once at construction; the Loads property reads and replaces
			/// records through this wrapper rather than through the connection directly.
			/// </summary>
			private LoadsV2M3Ax_VM mLoadsContent;
            #endregion

            public EndPlateBS_VM_Zone0(AISCConnectionDesign.Connections.IEndPlateBS Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                mLoadsContent = new LoadsV2M3Ax_VM(this.mConnection.Loads);
            }

            /// <summary>
            /// Returns true as soon as any id from 1 to 6 is active and false only if none is. This
            /// list must match the ids used by this zone's attributes, so a property added with a
            /// new id must also be added here.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int bs in new int[] { 1, 2, 3, 4, 5, 6 }) { if (mConnection.IsActive(bs)) { return true; } }
                return false;
            }

            #region Loads
            /// <summary>
            /// Exposed as a worksheet of load records; the group attributes and the Html key are
            /// passed through to the editor as they stand.
            /// </summary>
            [PropertyAttribute(1, "LABEL_SCR_00000014", typeof(AISCStrings), OrderIndex = 0, Html = "EPLoadsBS", IsLeading = false)]
            [PropertyWorksheet("LABEL_SCR_0000005B", typeof(AISCStrings))]
            public LoadsV2M3AxRecord_VM[] Loads
            {
                get { return mLoadsContent.Records; }
                // Unlike the scalar setters below, this setter has no equality check and calls
                // NotifyPropertiesChanged on every assignment, even when the same array is
                // assigned again.
                set { mLoadsContent.Records = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(1)]
            public bool IsVisibleLoads
            {
                // Visible only while the connection reports id 1 as active, which lets the
                // connection hide the load table for some configurations.
                get { return mConnection.IsActive(1); }
            }
            #endregion
            #region AISC Design Code
            [PropertyAttribute(2, "LABEL_SCR_00000018", typeof(AISCStrings), OrderIndex = 1, IsLeading = true)]
            public int DesignCode
            {
                // The enum is exposed as an int because the dropdown keys in DesignCodeList are
                // ints; Convert.ToInt32 turns the stored enum into its underlying value.
                get { return Convert.ToInt32(mConnection.DesignCode); }
                // Returns early when the int already matches, so choosing the current entry raises
                // no notification; otherwise the int is cast straight to AISCDesignCode before it
                // is stored.
                set { if ((int)mConnection.DesignCode == value) return; mConnection.DesignCode = (AISCDesignCode)value; NotifyPropertiesChanged(); }
            }

            [PropertyValues(2)]
            public DisplayedKeyValuePair<int>[] DesignCodeList
            {
                get
                {
                    // Builds a new array of six options on every read; each key is the enum's int
                    // value, so the key the editor selects round-trips through the DesignCode
                    // setter.
                    return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)AISCDesignCode.AS_4100_1998, AISCStrings.DROPDOWN_CAR_00000001),
                    new DisplayedKeyValuePair<int>((int)AISCDesignCode.AISC_Manual_2011, AISCStrings.DROPDOWN_CAR_00000002),
                    new DisplayedKeyValuePair<int>((int)AISCDesignCode.AISC_LRFD_2000, AISCStrings.DROPDOWN_JOA_00000087),
                    new DisplayedKeyValuePair<int>((int)AISCDesignCode.EAS_10_ASD, AISCStrings.DROPDOWN_JOA_00000088),
                    new DisplayedKeyValuePair<int>((int)AISCDesignCode.EDI_47_Metric_LSD, AISCStrings.DROPDOWN_JOA_00000085),
                    new DisplayedKeyValuePair<int>((int)AISCDesignCode.EDI_67_ASD, AISCStrings.DROPDOWN_JOA_00000086) };
                }
            }

            [PropertyVisible(2)]
            public bool IsVisibleDesignCode
            {
                get { return mConnection.IsActive(2); }
            }
            #endregion
            #region Corrosion Influence
            [PropertyAttribute(3, "LABEL_MAR_00000057", typeof(AISCStrings), OrderIndex = 2, Html = "CorrosiveInfluenceEN", IsLeading = false)]
            public bool IsCorrosionExposed
            {
                get { return mConnection.IsCorrosionExposed; }
                // Same pattern as the other boolean settings: an unchanged value returns early,
                // and only a real change is written to the connection and notified.
                set { if (mConnection.IsCorrosionExposed == value) return; mConnection.IsCorrosionExposed = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(3)]
            public bool IsVisibleIsCorrosionExposed
            {
                get { return mConnection.IsActive(3); }
            }
            #endregion
            #region Hole Def
            [PropertyAttribute(4, "LABEL_SCR_0000006B", typeof(AISCStrings), OrderIndex = 3, Html = "HoleDef", IsLeading = false)]
            public bool HoleDef
            {
                get { return mConnection.HoleDef; }
                // Writes to the connection before notifying, so any zone that refreshes in
                // response reads the new HoleDef value.
                set { if (mConnection.HoleDef == value) return; mConnection.HoleDef = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(4)]
            public bool IsVisibleHoleDef
            {
                get { return mConnection.IsActive(4); }
            }
            #endregion
            #region Sheared Edges
            [PropertyAttribute(5, "LABEL_SCR_0000006C", typeof(AISCStrings), OrderIndex = 4, Html = "ShearedEdgesAllCodes", IsLeading = false)]
            public bool ShearedEdges
            {
                get { return mConnection.ShearedEdges; }
                set { if (mConnection.ShearedEdges == value) return; mConnection.ShearedEdges = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(5)]
            public bool IsVisibleShearedEdges
            {
                get { return mConnection.IsActive(5); }
            }
            #endregion
            #region Consider as a Moment End Plate Connection
            [PropertyAttribute(6, "LABEL_MAR_00000058", typeof(AISCStrings), OrderIndex = 5, Html = "ConsiderAsMEP", IsLeading = false)]
            public bool ConsiderAsMomentEndPlate
            {
                get { return mConnection.ConsiderAsMomentEndPlate; }
                // The connection's IsActive answers may depend on this flag, which is why a change
                // here needs the cross-zone refresh that PonDataValueChanged performs.
                set { if (mConnection.ConsiderAsMomentEndPlate == value) return; mConnection.ConsiderAsMomentEndPlate = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(6)]
            public bool IsVisibleConsiderAsMomentEndPlate
            {
                get { return mConnection.IsActive(6); }
            }
            #endregion
        }
        #endregion
        #region EndPlateBS_VM_Zone1
        /// <summary>
        /// Zone for the beam: section, material and rotation, covering property ids 7 to 9.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 2)]
        private class EndPlateBS_VM_Zone1 : RegionZoneViewModel
        {
            #region Private Fields
            private readonly AISCConnectionDesign.Connections.IEndPlateBS mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Supplies the beam section choices, filtered when the factory is created in the
            /// constructor.
            /// </summary>
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryBeamSection;
            /// <summary>
            /// Supplies the beam material choices, limited to steel in the constructor.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBeamMaterial;
            #endregion

            public EndPlateBS_VM_Zone1(AISCConnectionDesign.Connections.IEndPlateBS Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                // The predicate accepts a section name only when its database entry has shape
                // IBeam or Channel; it looks up the entry by name once for each comparison.
                this.mArticleFactoryBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (String Item)
                {
                    return mDatabase.Sections[Item].Shape == SectionShapes.IBeam || mDatabase.Sections[Item].Shape == SectionShapes.Channel;
                });
                // The predicate accepts a material name only when its database entry is of type
                // Steel.
                this.mArticleFactoryBeamMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (String Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
            }

            public override bool IsAnyDataActive()
            {
                // True if any of ids 7, 8 or 9 is active; this list must stay in step with the ids
                // on this zone's attributes.
                foreach (int bs in new int[] { 7, 8, 9 }) { if (mConnection.IsActive(bs)) { return true; } }
                return false;
            }

            #region Beam Definition
            [PropertyArticleItemsValues(7, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] BeamSectionArticleContent(String[] Criteria)
            {
                // Null criteria request the full filtered collection, two or more entries pass
                // only the first two, and exactly one entry passes that entry. An empty array
                // reaches the last branch, where Criteria[0] throws IndexOutOfRangeException.
                if (Criteria == null) return mArticleFactoryBeamSection.CreateCollection();
                else if (Criteria.Length > 1) return mArticleFactoryBeamSection.CreateCollection(Criteria[0], Criteria[1]);
                else return mArticleFactoryBeamSection.CreateCollection(Criteria[0]);
            }
            [PropertyAttribute(7, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
            public String BeamSection
            {
                get { return mConnection.BeamSection; }
                // String == compares by value, so assigning the same section name again returns
                // early without notifying.
                set { if (mConnection.BeamSection == value) return; mConnection.BeamSection = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(7)]
            public bool IsVisibleBeamSection
            {
                get { return mConnection.IsActive(7); }
            }
            #endregion
            #region Beam Material
            [PropertyArticleItemsValues(8, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] BeamMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryBeamMaterial.CreateCollection();
                else if (Criteria.Length > 1) return mArticleFactoryBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
                else return mArticleFactoryBeamMaterial.CreateCollection(Criteria[0]);
            }
            [PropertyAttribute(8, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
            public String BeamMaterial
            {
                get { return mConnection.BeamMaterial; }
                // The material name is stored as given; the setter does not check it against the
                // steel-only choices offered by the factory.
                set { if (mConnection.BeamMaterial == value) return; mConnection.BeamMaterial = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(8)]
            public bool IsVisibleBeamMaterial
            {
                get { return mConnection.IsActive(8); }
            }
            #endregion
            #region Beam Rotation Angle
            [PropertyAttribute(9, "LABEL_SER_0000002D", typeof(AISCStrings), OrderIndex = 2, IsLeading = true)]
            public int BeamRotation
            {
                // Exposes the SectionRotationAngle enum as its int value to match the int keys in
                // BeamRotationList.
                get { return Convert.ToInt32(mConnection.BeamRotation); }
                set { if ((int)mConnection.BeamRotation == value) return; mConnection.BeamRotation = (SectionRotationAngle)value; NotifyPropertiesChanged(); }
            }

            [PropertyValues(9)]
            public DisplayedKeyValuePair<int>[] BeamRotationList
            {
                get
                {
                    // Offers two rotation choices, no rotation and a 90-degree clockwise rotation
                    // about the Z axis; each key is the enum's int value.
                    return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)SectionRotationAngle.None, AISCStrings.DROPDOWN_JOA_0000006F),
                    new DisplayedKeyValuePair<int>((int)SectionRotationAngle.ClockwiseRotationAbout90DegreeZAxis, AISCStrings.DROPDOWN_JOA_00000070)};
                }
            }

            [PropertyVisible(9)]
            public bool IsVisibleBeamRotation
            {
                get { return mConnection.IsActive(9); }
            }
            #endregion
        }
        #endregion
        #region EndPlateBS_VM_Zone2
        /// <summary>
        /// Zone for the end plate, its weld and its bolts, covering property ids 10 to 27.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000066", typeof(AISCStrings), 0, 17)]
        private class EndPlateBS_VM_Zone2 : RegionZoneViewModel
        {
            #region Private Fields
            private readonly AISCConnectionDesign.Connections.IEndPlateBS mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Supplies end plate material choices, limited to steel in the constructor.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryEndPlateMaterial;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryEndPlateWeldsWeld;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryBolt;
            #endregion

            public EndPlateBS_VM_Zone2(AISCConnectionDesign.Connections.IEndPlateBS Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = Database;
                this.mArticleFactoryEndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (String Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                // Unlike the material factories, this weld factory and the bolt factory on the
                // next line are given null instead of a predicate.
                this.mArticleFactoryEndPlateWeldsWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                this.mArticleFactoryBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            public override bool IsAnyDataActive()
            {
                // True if any of the eighteen ids from 10 to 27 is active; this list must match
                // the ids on this zone's attributes.
                foreach (int bs in new int[] { 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27 }) { if (mConnection.IsActive(bs)) { return true; } }
                return false;
            }

            #region End Plate Thickness
            [PropertyAttribute(10, "LABEL_MAR_00000059", typeof(AISCStrings), OrderIndex = 0, Html = "EndPlateColumnSplice", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Bentley.Structural.Units.Quantity tp
            {
                // Passes the connection's Quantity through unchanged; the QuantitySpecifications
                // text is handed to the editor as an attribute.
                get { return mConnection.tp; }
                // Skips the write and notification when the new Quantity compares equal with == to
                // the stored one.
                set { if (mConnection.tp == value) return; mConnection.tp = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(10)]
            public bool IsVisibletp
            {
                get { return mConnection.IsActive(10); }
            }
            #endregion
            #region End Plate Material
            [PropertyArticleItemsValues(11, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] EndPlateMaterialArticleContent(String[] Criteria)
            {
                // Same criteria handling as the beam lookups: null, one entry, or the first two
                // entries, with an empty array throwing at Criteria[0].
                if (Criteria == null) return mArticleFactoryEndPlateMaterial.CreateCollection();
                else if (Criteria.Length > 1) return mArticleFactoryEndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                else return mArticleFactoryEndPlateMaterial.CreateCollection(Criteria[0]);
            }
            [PropertyAttribute(11, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = false)]
            public String EndPlateMaterial
            {
                get { return mConnection.EndPlateMaterial; }
                set { if (mConnection.EndPlateMaterial == value) return; mConnection.EndPlateMaterial = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(11)]
            public bool IsVisibleEndPlateMaterial
            {
                get { return mConnection.IsActive(11); }
            }
            #endregion
            #region End Plate Limiting Mechanism
            [PropertyAttribute(12, "LABEL_SCR_00000224", typeof(AISCStrings), OrderIndex = 2, Html = "EndPlateType", IsLeading = false)]
            public int PlateLimitingCase
            {
                // Exposes the EndPlateLimitingCase enum as an int so it matches the keys in
                // PlateLimitingCaseList.
                get { return Convert.ToInt32(mConnection.PlateLimitingCase); }
                set { if ((int)mConnection.PlateLimitingCase == value) return; mConnection.PlateLimitingCase = (EndPlateLimitingCase)value; NotifyPropertiesChanged(); }
            }

            [PropertyValues(12)]
            public DisplayedKeyValuePair<int>[] PlateLimitingCaseList
            {
                get
                {
                    // Offers two limiting cases, face prying and yielding of the end plate, keyed
                    // by their enum int values.
                    return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)EndPlateLimitingCase.FacePrying, AISCStrings.DROPDOWN_JOA_000000B3),
                    new DisplayedKeyValuePair<int>((int)EndPlateLimitingCase.YieldingOfTheEndPlate, AISCStrings.DROPDOWN_JOA_000000B4)};
                }
            }

            [PropertyVisible(12)]
            public bool IsVisiblePlateLimitingCase
            {
                get { return mConnection.IsActive(12); }
            }
            #endregion
            #region Weld Type
            [PropertyArticleItemsValues(13, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] EndPlateWeldsWeldArticleContent(String[] Criteria)
            {
                // Same criteria branching as the other lookup methods, applied to the weld
                // collection.
                if (Criteria == null) return mArticleFactoryEndPlateWeldsWeld.CreateCollection();
                else if (Criteria.Length > 1) return mArticleFactoryEndPlateWeldsWeld.CreateCollection(Criteria[0], Criteria[1]);
                else return mArticleFactoryEndPlateWeldsWeld.CreateCollection(Criteria[0]);
            }
            [PropertyAttribute(13, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 3, Html = "WeldTypeAllCodes", IsLeading = false)]
            public String EndPlateWeldsWeld
            {
                get { return mConnection.EndPlateWeldsWeld; }
                set { if (mConnection.EndPlateWeldsWeld == value) return; mConnection.EndPlateWeldsWeld = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(13)]
            public bool IsVisibleEndPlateWeldsWeld
            {
                get { return mConnection.IsActive(13); }
            }
            #endregion
            #region Fillet Weld Size
            [PropertyAttribute(14, "LABEL_MAR_0000005A", typeof(AISCStrings), OrderIndex = 4, Html = "FilletWeld", IsLeading = false)]
            public int EndPlateWeldsWeldD
            {
                // Fillet weld size is kept as a plain int with no unit and no range check here;
                // any value the editor sends is stored.
                get { return mConnection.EndPlateWeldsWeldD; }
                set { if (mConnection.EndPlateWeldsWeldD == value) return; mConnection.EndPlateWeldsWeldD = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(14)]
            public bool IsVisibleEndPlateWeldsWeldD
            {
                get { return mConnection.IsActive(14); }
            }
            #endregion
            #region Bolts on 4 Sides
            [PropertyAttribute(15, "LABEL_JOA_00000013", typeof(AISCStrings), OrderIndex = 5, Html = "BoltsOnFourSides", IsLeading = false)]
            public bool BoltsOnFourSides
            {
                get { return mConnection.BoltsOnFourSides; }
                // Visibility of the bolt layout fields may depend on this flag through IsActive,
                // so a change here relies on the refresh relayed to the other zones.
                set { if (mConnection.BoltsOnFourSides == value) return; mConnection.BoltsOnFourSides = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(15)]
            public bool IsVisibleBoltsOnFourSides
            {
                get { return mConnection.IsActive(15); }
            }
            #endregion
            #region Bolt Configuration
            [PropertyAttribute(16, "LABEL_MAR_0000005B", typeof(AISCStrings), OrderIndex = 6, Html = "BoltsOnFourSides", IsLeading = false)]
            public int BoltsConfiguration
            {
                // Stored on the connection as HSSSpliceMomentBoltConfiguration and exposed as its
                // int value.
                get { return Convert.ToInt32(mConnection.BoltsConfiguration); }
                set { if ((int)mConnection.BoltsConfiguration == value) return; mConnection.BoltsConfiguration = (HSSSpliceMomentBoltConfiguration)value; NotifyPropertiesChanged(); }
            }

            [PropertyValues(16)]
            public DisplayedKeyValuePair<int>[] BoltsConfigurationList
            {
                get
                {
                    // Offers two bolt layouts, standard and extended, keyed by their enum int
                    // values.
                    return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)HSSSpliceMomentBoltConfiguration.Standard, AISCStrings.DROPDOWN_MAR_00000003),
                    new DisplayedKeyValuePair<int>((int)HSSSpliceMomentBoltConfiguration.Extended, AISCStrings.DROPDOWN_MAR_00000004)};
                }
            }

            [PropertyVisible(16)]
            public bool IsVisibleBoltsConfiguration
            {
                get { return mConnection.IsActive(16); }
            }
            #endregion
            #region Bolt Type
            [PropertyArticleItemsValues(17, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] BoltArticleContent(String[] Criteria)
            {
                // Same criteria branching as the other lookup methods, applied to the bolt
                // collection.
                if (Criteria == null) return mArticleFactoryBolt.CreateCollection();
                else if (Criteria.Length > 1) return mArticleFactoryBolt.CreateCollection(Criteria[0], Criteria[1]);
                else return mArticleFactoryBolt.CreateCollection(Criteria[0]);
            }
            [PropertyAttribute(17, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 7, Html = "BoltsAS", IsLeading = false)]
            public String Bolt
            {
                get { return mConnection.Bolt; }
                set { if (mConnection.Bolt == value) return; mConnection.Bolt = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(17)]
            public bool IsVisibleBolt
            {
                get { return mConnection.IsActive(17); }
            }
            #endregion
            #region No. of Bolts per Column
            [PropertyAttribute(18, "LABEL_MAR_0000005C", typeof(AISCStrings), OrderIndex = 8, Html = "EndPlateColumnSplice", IsLeading = false)]
            public int Ncol
            {
                // Bolt counts are plain ints passed straight through; zero or negative values are
                // not rejected by this view model.
                get { return mConnection.Ncol; }
                set { if (mConnection.Ncol == value) return; mConnection.Ncol = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(18)]
            public bool IsVisibleNcol
            {
                get { return mConnection.IsActive(18); }
            }
            #endregion
            #region No. of Bolts per Row
            [PropertyAttribute(19, "LABEL_MAR_0000005D", typeof(AISCStrings), OrderIndex = 9, Html = "EndPlateColumnSplice", IsLeading = false)]
            public int Nrow
            {
                get { return mConnection.Nrow; }
                // Same pass-through as Ncol; only an unchanged value is filtered out before the
                // write.
                set { if (mConnection.Nrow == value) return; mConnection.Nrow = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(19)]
            public bool IsVisibleNrow
            {
                get { return mConnection.IsActive(19); }
            }
            #endregion
            #region No. of Bolts per Line
            [PropertyAttribute(20, "LABEL_MAR_0000005E", typeof(AISCStrings), OrderIndex = 10, Html = "EndPlateColumnSplice", IsLeading = false)]
            public int Nbolts
            {
                get { return mConnection.Nbolts; }
                // Same pass-through as Ncol; any check on the count happens outside this view
                // model.
                set { if (mConnection.Nbolts == value) return; mConnection.Nbolts = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(20)]
            public bool IsVisibleNbolts
            {
                get { return mConnection.IsActive(20); }
            }
            #endregion
            #region Bolts Horizontal Spacing
            [PropertyAttribute(21, "LABEL_MAR_0000005F", typeof(AISCStrings), OrderIndex = 11, Html = "EndPlateColumnSplice", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity SpaH
            {
                get { return mConnection.SpaH; }
                // Spacings, edge distances and the distance to the column below all use the same
                // Quantity pass-through and == comparison as tp.
                set { if (mConnection.SpaH == value) return; mConnection.SpaH = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(21)]
            public bool IsVisibleSpaH
            {
                get { return mConnection.IsActive(21); }
            }
            #endregion
            #region Bolts Vertical Spacing
            [PropertyAttribute(22, "LABEL_MAR_00000060", typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity SpaV
            {
                get { return mConnection.SpaV; }
                set { if (mConnection.SpaV == value) return; mConnection.SpaV = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(22)]
            public bool IsVisibleSpaV
            {
                get { return mConnection.IsActive(22); }
            }
            #endregion
            #region Bolts Horizontal Edge Distance
            [PropertyAttribute(23, "LABEL_MAR_00000061", typeof(AISCStrings), OrderIndex = 13, Html = "EndPlateColumnSplice", IsLeading = false)]
            [QuantitySpecifications("30 mm")]
            public Bentley.Structural.Units.Quantity Lev
            {
                get { return mConnection.Lev; }
                // The attribute's label key and this property's name are used as they stand; each
                // one is matched to the connection's Lev member of the same name.
                set { if (mConnection.Lev == value) return; mConnection.Lev = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(23)]
            public bool IsVisibleLev
            {
                get { return mConnection.IsActive(23); }
            }
            #endregion
            #region Bolts Vertical Edge Distance
            [PropertyAttribute(24, "LABEL_MAR_00000062", typeof(AISCStrings), OrderIndex = 14, Html = "EndPlateColumnSplice", IsLeading = false)]
            [QuantitySpecifications("30 mm")]
            public Bentley.Structural.Units.Quantity Leh
            {
                get { return mConnection.Leh; }
                // Same pass-through as Lev, writing to the connection's Leh member.
                set { if (mConnection.Leh == value) return; mConnection.Leh = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(24)]
            public bool IsVisibleLeh
            {
                get { return mConnection.IsActive(24); }
            }
            #endregion
            #region Distance from End Plate to Column
            [PropertyAttribute(25, "LABEL_MAR_00000063", typeof(AISCStrings), OrderIndex = 15, Html = "EndPlateColumnSplice", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity DistanceToColumn
            {
                get { return mConnection.DistanceToColumn; }
                // Written to the connection only when it differs from the stored value, which
                // avoids needless refreshes of the other zones.
                set { if (mConnection.DistanceToColumn == value) return; mConnection.DistanceToColumn = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(25)]
            public bool IsVisibleDistanceToColumn
            {
                get { return mConnection.IsActive(25); }
            }
            #endregion
            #region Horizontal Hole Type
            [PropertyAttribute(26, "LABEL_SCR_0000008A", typeof(AISCStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int EndPlateBoltHT
            {
                // Exposes the HoleTypes enum as an int so it matches the keys in
                // EndPlateBoltHTList.
                get { return Convert.ToInt32(mConnection.EndPlateBoltHT); }
                set { if ((int)mConnection.EndPlateBoltHT == value) return; mConnection.EndPlateBoltHT = (HoleTypes)value; NotifyPropertiesChanged(); }
            }

            [PropertyValues(26)]
            public DisplayedKeyValuePair<int>[] EndPlateBoltHTList
            {
                get
                {
                    // Offers four hole types, standard, oversize, short slot and long slot, each
                    // keyed by its enum int value.
                    return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)};
                }
            }

            [PropertyVisible(26)]
            public bool IsVisibleEndPlateBoltHT
            {
                get { return mConnection.IsActive(26); }
            }
            #endregion
            #region Vertical Hole Type
            [PropertyAttribute(27, "LABEL_SCR_000000D1", typeof(AISCStrings), OrderIndex = 17, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int EndPlateBoltVertSlot
            {
                // Exposes the SlotDirection enum as an int so it matches the keys in
                // EndPlateBoltVertSlotList.
                get { return Convert.ToInt32(mConnection.EndPlateBoltVertSlot); }
                set { if ((int)mConnection.EndPlateBoltVertSlot == value) return; mConnection.EndPlateBoltVertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }

            [PropertyValues(27)]
            public DisplayedKeyValuePair<int>[] EndPlateBoltVertSlotList
            {
                get
                {
                    // Offers two slot directions, along the shorter legs and along the longer
                    // legs, keyed by their enum int values.
                    return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)SlotDirection.AlongShorterLegs, AISCStrings.DROPDOWN_JOA_00000089),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.AlongLongerLegs, AISCStrings.DROPDOWN_JOA_0000008A)};
                }
            }

            [PropertyVisible(27)]
            public bool IsVisibleEndPlateBoltVertSlot
            {
                // The last id in this zone's IsAnyDataActive list; a property added after it needs
                // its id added to that list as well.
                get { return mConnection.IsActive(27); }
            }
            #endregion
        }
        #endregion

        #endregion
    }
}
