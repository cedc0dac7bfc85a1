/*
 * Builds the property-editor model for a seated beam connection. Assemble returns three regions,
 * and their delegates create five zone view models, each showing one slice of a shared ISeatedBCF
 * connection as attributed properties. Every zone reads and writes that same connection object,
 * and every zone takes its catalogue lists from the same IConnectionDatabase. Property ids 1 to 64
 * are split across the zones. Each id links a value, its IsActive visibility check and, where
 * there is one, a dropdown list or catalogue lookup. A change raised by any zone goes through
 * PonDataValueChanged to this class's DataValueChanged and is then pushed to the other zones with
 * NotifyChange.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// Owns the zone view models it creates and is the one place where their change events are
    /// collected. Name and Optimize are passed straight through to the connection and belong to no
    /// zone.
    /// </summary>
    public class SeatedBCF_VM : IConnectionViewModel
    {
        /// <summary>
        /// Raised with the changed zone as sender, before the sibling zones receive NotifyChange,
        /// so subscribers see the change ahead of the other zones.
        /// </summary>
        public event EventHandler DataValueChanged;

        /// <summary>
        /// The same instance is handed to every zone. Apart from Loads, which goes through
        /// LoadsV2_VM, each zone property reads it at call time, so a write made through one zone
        /// is what the other zones read next.
        /// </summary>
        private readonly ISeatedBCF mConnection;

        /// <summary>
        /// Passed unchanged to each zone, where the article factories and their filter delegates
        /// use it. This class does not query it itself.
        /// </summary>
        private readonly IConnectionDatabase mDatabase;

        /// <summary>
        /// Holds every zone created by a region delegate, in creation order. Nothing ever removes
        /// entries, so each run of a delegate appends a new zone. Both notification methods reach
        /// only the zones added so far.
        /// </summary>
        private List<RegionZoneViewModel> mZones;

        /// <summary>
        /// Builds the first region, which holds the single zone for ids 1 to 3. The zone is created
        /// inside the delegate, so it exists only once the Region invokes that delegate. The
        /// handler is attached and the zone is recorded in mZones before z0.AddData hands it over,
        /// so any change the zone raises after that is already routed.
        /// </summary>
        private IRegion CreateRegion0()
        {
            return new Region(CSAStrings.LABEL_DEP_00000052, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                SeatedBCF_VM_Zone0 viewModel = new SeatedBCF_VM_Zone0(mConnection, mDatabase);
                viewModel.DataValueChanged += PonDataValueChanged;
                mZones.Add(viewModel);
                // AddData without a label places the zone directly under the region, unlike the
                // labelled child zones of the other two regions.
                z0.AddData(Owner0, Parent0, viewModel);
            });
        }

        /// <summary>
        /// Builds a region with one nested child level that holds two labelled zones: Zone1 (ids 4
        /// to 8, the Beam* members) and Zone2 (ids 9 to 12, the Support* members). Both are wired
        /// to PonDataValueChanged and appended to mZones in that order when the inner delegate
        /// runs.
        /// </summary>
        private IRegion CreateRegion1()
        {
            return new Region(CSAStrings.LABEL_DEP_00000053, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                // AddChildren opens a child ZoneList under Parent0. The inner delegate fills it,
                // and both AddData calls must use the Owner1 and Parent1 it receives, not the
                // outer pair.
                z0.AddChildren(Owner0, Parent0, delegate (ZoneList z1, IRegion Owner1, IZone Parent1)
                {
                    SeatedBCF_VM_Zone1 viewModel = new SeatedBCF_VM_Zone1(mConnection, mDatabase);
                    viewModel.DataValueChanged += PonDataValueChanged;
                    mZones.Add(viewModel);
                    // The label is the first argument here and names this zone within the child
                    // list. The second zone below is wired the same way but under its own label.
                    z1.AddData(CSAStrings.LABEL_DEP_0000000D, Owner1, Parent1, viewModel);
                    SeatedBCF_VM_Zone2 viewModel2 = new SeatedBCF_VM_Zone2(mConnection, mDatabase);
                    viewModel2.DataValueChanged += PonDataValueChanged;
                    mZones.Add(viewModel2);
                    z1.AddData(CSAStrings.LABEL_DEP_00000005, Owner1, Parent1, viewModel2);
                });
            });
        }

        /// <summary>
        /// Builds the third region with the same nested shape as CreateRegion1. It holds Zone3 (ids
        /// 13 to 43, seat connector, stiffener, support and beam fasteners) and Zone4 (ids 44 to
        /// 64, top angle).
        /// </summary>
        private IRegion CreateRegion2()
        {
            return new Region(CSAStrings.LABEL_MAR_0000001F, true, delegate (ZoneList z0, IRegion Owner0, IZone Parent0)
            {
                z0.AddChildren(Owner0, Parent0, delegate (ZoneList z1, IRegion Owner1, IZone Parent1)
                {
                    // Each zone gets its own handler subscription before it is stored, so
                    // PonDataValueChanged receives events from every zone in mZones.
                    SeatedBCF_VM_Zone3 viewModel = new SeatedBCF_VM_Zone3(mConnection, mDatabase);
                    viewModel.DataValueChanged += PonDataValueChanged;
                    mZones.Add(viewModel);
                    z1.AddData(CSAStrings.LABEL_DEP_0000004E, Owner1, Parent1, viewModel);
                    SeatedBCF_VM_Zone4 viewModel2 = new SeatedBCF_VM_Zone4(mConnection, mDatabase);
                    viewModel2.DataValueChanged += PonDataValueChanged;
                    mZones.Add(viewModel2);
                    z1.AddData(CSAStrings.LABEL_MAR_00000020, Owner1, Parent1, viewModel2);
                });
            });
        }

        /// <summary>
        /// Fan-out point for every zone's DataValueChanged. The outer event is raised first with
        /// the original sender and args, then the sibling zones get NotifyChange. When
        /// DataValueChanged has no subscribers the ?. operator skips the invoke, but the sibling
        /// notification still runs. When Sender is not a RegionZoneViewModel, the as-cast yields
        /// null, no zone matches it, and so every zone in mZones is notified.
        /// </summary>
        private void PonDataValueChanged(Object Sender, EventArgs e)
        {
            DataValueChanged?.Invoke(Sender, e);
            NotifyZonesChange(Sender as RegionZoneViewModel);
        }

        /// <summary>
        /// Calls NotifyChange on each zone except Zone. For example, with five zones and Zone1 as
        /// the source, Zone0, Zone2, Zone3 and Zone4 are notified and Zone1 is not. All zones share
        /// one connection, so a value written through Zone1 can change what IsActive returns for
        /// ids shown in the other zones.
        /// </summary>
        private void NotifyZonesChange(RegionZoneViewModel Zone)
        {
            foreach (var viewModel in mZones)
            {
                if (viewModel != Zone)
                {
                    viewModel.NotifyChange();
                }
            }
        }

        /// <summary>
        /// Stores the connection and database and starts an empty zone list. No region or zone
        /// exists until Assemble runs and the region delegates are invoked.
        /// </summary>
        public SeatedBCF_VM(ISeatedBCF Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;
            mZones = new List<RegionZoneViewModel>();
        }

        /// <summary>
        /// Unlike NotifyZonesChange, this includes every zone and raises no DataValueChanged. With
        /// an empty mZones, for example before Assemble, it does nothing.
        /// </summary>
        public void NotifyAllDataValueChanged()
        {
            foreach (var viewModel in mZones)
            {
                viewModel.NotifyChange();
            }
        }

        /// <summary>
        /// Creates the three regions in the fixed order 0, 1, 2, which is also the order of the
        /// returned array. TrimExcess only shrinks mZones' spare capacity and changes no entries.
        /// Zones added later by delegate runs still grow the list normally. Calling Assemble again
        /// builds new regions without clearing mZones.
        /// </summary>
        public IRegion[] Assemble()
        {
            IRegion[] regions = new IRegion[] { CreateRegion0(), CreateRegion1(), CreateRegion2() };
            mZones.TrimExcess();
            return regions;
        }

        /// <summary>
        /// Plain pass-through to the connection. Unlike the zone setters, it has no equality check
        /// and no change notification.
        /// </summary>
        public String Name { get { return mConnection.Name; } set { mConnection.Name = value; } }

        /// <summary>
        /// Same pass-through pattern as Name, so editing it raises no DataValueChanged from this
        /// class.
        /// </summary>
        public Boolean Optimize { get { return mConnection.Optimize; } set { mConnection.Optimize = value; } }

        /// <summary>
        /// Zone for ids 1 to 3: the load records, the sheared-edge flag and the thread condition.
        /// The two group ranges line up with the OrderIndex values: 0 to 0 holds Loads, and 1 to 2
        /// holds the two flags.
        /// </summary>
        [PropertyGroupAttribute("LABEL_DEP_00000047", typeof(CSAStrings), 0, 0)]
        [PropertyGroupAttribute("LABEL_DEP_00000048", typeof(CSAStrings), 1, 2)]
        private class SeatedBCF_VM_Zone0 : RegionZoneViewModel
        {
            private readonly ISeatedBCF mConnection;

            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Wrapper around the connection's loads. Reads and writes of Loads go through its
            /// Records rather than through the connection directly.
            /// </summary>
            private LoadsV2_VM mLoadsContent;

            public SeatedBCF_VM_Zone0(ISeatedBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Reads mConnection.Loads at construction, so a null Connection throws
                // NullReferenceException here rather than later.
                mLoadsContent = new LoadsV2_VM(mConnection.Loads);
            }

            /// <summary>
            /// Returns true as soon as any of ids 1, 2, 3 is active, checked in that order, and
            /// false only when all three are inactive. For example, if only id 3 is active, ids 1
            /// and 2 fail and the loop returns true on 3.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (Int32 index in new int[] { 1, 2, 3 })
                {
                    if (mConnection.IsActive(index))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// The setter hands the new array to the wrapper and always calls
            /// NotifyPropertiesChanged. It has no equality check, so assigning the same array again
            /// still notifies.
            /// </summary>
            [PropertyAttribute(1, "LABEL_DEP_00000014", typeof(CSAStrings), OrderIndex = 0, Html = "LoadsBCF", IsLeading = false)]
            [PropertyWorksheet("LABEL_DEP_00000049", typeof(CSAStrings))]
            public LoadsV2Record_VM[] Loads { get { return mLoadsContent.Records; } set { mLoadsContent.Records = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Visibility of each property in these zones comes only from IsActive with the same id
            /// as its PropertyAttribute. The zones add no visibility rules of their own.
            /// </summary>
            [PropertyVisibleAttribute(1)]
            public Boolean IsVisibleLoads { get { return mConnection.IsActive(1); } }

            /// <summary>
            /// Same setter pattern as every scalar property here. An equal value returns early, so
            /// nothing is written and NotifyPropertiesChanged is not called. Otherwise the
            /// connection is updated first and notification follows, so anything reacting to it
            /// reads the new value.
            /// </summary>
            [PropertyAttribute(2, "LABEL_DEP_00000015", typeof(CSAStrings), OrderIndex = 1, Html = "ShearedEdgesAllCodes", IsLeading = false)]
            public Boolean ShearedEdges { get { return mConnection.ShearedEdges; } set { if (mConnection.ShearedEdges == value) { return; } mConnection.ShearedEdges = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(2)]
            public Boolean IsVisibleShearedEdges { get { return mConnection.IsActive(2); } }

            /// <summary>
            /// Id 3 follows the same pattern. Its getter and setter touch only
            /// ThreadsIncludedInShearPlane on the connection.
            /// </summary>
            [PropertyAttribute(3, "LABEL_DEP_00000016", typeof(CSAStrings), OrderIndex = 2, Html = "ThreadConditionEN", IsLeading = false)]
            public Boolean ThreadsIncludedInShearPlane { get { return mConnection.ThreadsIncludedInShearPlane; } set { if (mConnection.ThreadsIncludedInShearPlane == value) { return; } mConnection.ThreadsIncludedInShearPlane = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(3)]
            public Boolean IsVisibleThreadsIncludedInShearPlane { get { return mConnection.IsActive(3); } }
        }

        /// <summary>
        /// Zone for ids 4 to 8: beam section, beam material, horizontal eccentricity, setback and
        /// flange position, all in one group covering OrderIndex 0 to 4. Its two article factories
        /// turn the database's section and material catalogues into the lists paired with ids 4 and
        /// 5.
        /// </summary>
        [PropertyGroupAttribute("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 4)]
        private class SeatedBCF_VM_Zone1 : RegionZoneViewModel
        {
            private readonly ISeatedBCF mConnection;

            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Catalogue source for BeamSection (id 4). Its filter keeps only section names whose
            /// database entry has Shape IBeam.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter>
                mArticleFactoryBeamSection;

            /// <summary>
            /// Catalogue source for BeamMaterial (id 5). Its filter keeps only materials whose
            /// MaterialType is Steel.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter>
                mArticleFactoryBeamMaterial;

            /// <summary>
            /// Database.Sections and Database.Materials are read here, so a null Database throws at
            /// construction. The filter delegates capture this zone and index mDatabase by item
            /// name every time they run.
            /// </summary>
            public SeatedBCF_VM_Zone1(ISeatedBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactoryBeamSection = new
                    ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    delegate (String Item)
                    {
                        // Indexes Sections by the name it is given and compares the shape. An item
                        // is accepted only when this returns true.
                        return mDatabase.Sections[Item].Shape == SectionShapes.IBeam;
                    });
                mArticleFactoryBeamMaterial = new
                    ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    delegate (String Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
            }

            /// <summary>
            /// Same early-exit scan as in Zone0, over ids 4 to 8. It returns true if any one of
            /// them is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (Int32 index in new int[] { 4, 5, 6, 7, 8 })
                {
                    if (mConnection.IsActive(index))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Returns the catalogue entries for id 4. Criteria selects the CreateCollection
            /// overload. Null gives the call with no criteria. A one-element array passes
            /// Criteria[0]. Two or more elements pass Criteria[0] and Criteria[1] and ignore the
            /// rest. A zero-length array also takes the one-element branch and indexes Criteria[0],
            /// which throws IndexOutOfRangeException. For example, {"a", "b", "c"} calls
            /// CreateCollection("a", "b").
            /// </summary>
            [PropertyArticleItemsValuesAttribute(4, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] BeamSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryBeamSection.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryBeamSection.CreateCollection(Criteria[0]); }
                return mArticleFactoryBeamSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same Criteria dispatch as BeamSectionArticleContent, over the steel-only material
            /// factory. Id 5 pairs it with BeamMaterial.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(5, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] BeamMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryBeamMaterial.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryBeamMaterial.CreateCollection(Criteria[0]); }
                return mArticleFactoryBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Stores the section as a name string. Id 4 pairs it with BeamSectionArticleContent
            /// and with IsActive(4).
            /// </summary>
            [PropertyAttribute(4, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = "SectionAS", IsLeading = true)]
            public String BeamSection { get { return mConnection.BeamSection; } set { if (mConnection.BeamSection == value) { return; } mConnection.BeamSection = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(4)]
            public Boolean IsVisibleBeamSection { get { return mConnection.IsActive(4); } }

            [PropertyAttribute(5, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public String BeamMaterial { get { return mConnection.BeamMaterial; } set { if (mConnection.BeamMaterial == value) { return; } mConnection.BeamMaterial = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(5)]
            public Boolean IsVisibleBeamMaterial { get { return mConnection.IsActive(5); } }

            /// <summary>
            /// Quantity values are compared with ==, so whether the early return fires depends on
            /// how Quantity defines equality.
            /// </summary>
            [PropertyAttribute(6, "LABEL_DEP_0000001D", typeof(CSAStrings), OrderIndex = 2, Html = "ConnEcc", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("0 in")]
            public Quantity HorizontalEccentricity { get { return mConnection.HorizontalEccentricity; } set { if (mConnection.HorizontalEccentricity == value) { return; } mConnection.HorizontalEccentricity = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(6)]
            public Boolean IsVisibleHorizontalEccentricity { get { return mConnection.IsActive(6); } }

            /// <summary>
            /// Same Quantity setter pattern for id 7. Like the eccentricity, the value is written
            /// to the connection unchanged.
            /// </summary>
            [PropertyAttribute(7, "LABEL_MAR_00000002", typeof(CSAStrings), OrderIndex = 3, Html = "EndProjectionEN", IsLeading = true)]
            [General.Core.QuantitySpecificationsAttribute("10 mm")]
            public Quantity Setback { get { return mConnection.Setback; } set { if (mConnection.Setback == value) { return; } mConnection.Setback = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(7)]
            public Boolean IsVisibleSetback { get { return mConnection.IsActive(7); } }

            /// <summary>
            /// Shows the BuiltUpIFlangePosition enum to the editor as an Int32. The getter converts
            /// with Convert.ToInt32. The setter compares against the cast stored value, then casts
            /// the incoming Int32 back to the enum. A C# enum cast accepts any Int32, so the setter
            /// itself does not limit the value to Bottom or Top.
            /// </summary>
            [PropertyAttribute(8, "LABEL_DEP_0000001F", typeof(CSAStrings), OrderIndex = 4, IsLeading = true)]
            public Int32 BeamFlangePosition { get { return Convert.ToInt32(mConnection.BeamFlangePosition); } set { if ((Int32)mConnection.BeamFlangePosition == value) { return; } mConnection.BeamFlangePosition = (BuiltUpIFlangePosition)value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Choice list paired by id 8: Bottom and Top with their display strings. A new array
            /// is built on each read.
            /// </summary>
            [PropertyValues(8)]
            public DisplayedKeyValuePair<Int32>[] BeamFlangePositionList => new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>((Int32)BuiltUpIFlangePosition.Bottom, CSAStrings.DROPDOWN_DEP_00000007), new DisplayedKeyValuePair<Int32>((Int32)BuiltUpIFlangePosition.Top, CSAStrings.DROPDOWN_DEP_00000008) };
            [PropertyVisibleAttribute(8)]
            public Boolean IsVisibleBeamFlangePosition { get { return mConnection.IsActive(8); } }
        }

        /// <summary>
        /// Zone for ids 9 to 12: support section, support material, support flange position and the
        /// column-end flag, grouped over OrderIndex 0 to 3. It is laid out like Zone1 but writes
        /// the Support* members of the connection.
        /// </summary>
        [PropertyGroupAttribute("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 3)]
        private class SeatedBCF_VM_Zone2 : RegionZoneViewModel
        {
            private readonly ISeatedBCF mConnection;

            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Catalogue source for SupportSection (id 9). Its filter tests each section's Shape
            /// against SectionShapes.IBeam.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter>
                mArticleFactorySupportSection;

            /// <summary>
            /// Catalogue source for SupportMaterial (id 10), limited to steel materials.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter>
                mArticleFactorySupportMaterial;

            /// <summary>
            /// As in Zone1, the catalogues are read at construction and the filters index mDatabase
            /// by name on each call.
            /// </summary>
            public SeatedBCF_VM_Zone2(ISeatedBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactorySupportSection = new
                    ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    delegate (String Item)
                    {
                        return
                            mDatabase.Sections[Item].Shape == SectionShapes.IBeam ||
                            mDatabase.Sections[Item].Shape == SectionShapes.IBeam;
                    });
                mArticleFactorySupportMaterial = new
                    ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    delegate (String Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
            }

            /// <summary>
            /// Early-exit scan over ids 9 to 12.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (Int32 index in new int[] { 9, 10, 11, 12 })
                {
                    if (mConnection.IsActive(index))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Same Criteria dispatch as the beam methods, over the support section factory for id
            /// 9.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(9, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] SupportSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactorySupportSection.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactorySupportSection.CreateCollection(Criteria[0]); }
                return mArticleFactorySupportSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same dispatch again, for the steel-only support material list at id 10.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(10, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] SupportMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactorySupportMaterial.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactorySupportMaterial.CreateCollection(Criteria[0]); }
                return mArticleFactorySupportMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Name-based like BeamSection, but written to the connection's SupportSection.
            /// </summary>
            [PropertyAttribute(9, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 0, Html = "SectionAS", IsLeading = true)]
            public String SupportSection { get { return mConnection.SupportSection; } set { if (mConnection.SupportSection == value) { return; } mConnection.SupportSection = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(9)]
            public Boolean IsVisibleSupportSection { get { return mConnection.IsActive(9); } }

            [PropertyAttribute(10, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
            public String SupportMaterial { get { return mConnection.SupportMaterial; } set { if (mConnection.SupportMaterial == value) { return; } mConnection.SupportMaterial = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(10)]
            public Boolean IsVisibleSupportMaterial { get { return mConnection.IsActive(10); } }

            /// <summary>
            /// Same Int32-to-enum bridge as BeamFlangePosition, with the same two choices, for id
            /// 11.
            /// </summary>
            [PropertyAttribute(11, "LABEL_DEP_00000027", typeof(CSAStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
            public Int32 SupportFlangePosition { get { return Convert.ToInt32(mConnection.SupportFlangePosition); } set { if ((Int32)mConnection.SupportFlangePosition == value) { return; } mConnection.SupportFlangePosition = (BuiltUpIFlangePosition)value; NotifyPropertiesChanged(); } }
            [PropertyValues(11)]
            public DisplayedKeyValuePair<Int32>[] SupportFlangePositionList => new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>((Int32)BuiltUpIFlangePosition.Bottom, CSAStrings.DROPDOWN_DEP_00000007), new DisplayedKeyValuePair<Int32>((Int32)BuiltUpIFlangePosition.Top, CSAStrings.DROPDOWN_DEP_00000008) };
            [PropertyVisibleAttribute(11)]
            public Boolean IsVisibleSupportFlangePosition { get { return mConnection.IsActive(11); } }

            /// <summary>
            /// Plain Boolean with the usual early return, shown only while IsActive(12) holds.
            /// </summary>
            [PropertyAttribute(12, "LABEL_DEP_00000026", typeof(CSAStrings), OrderIndex = 3, Html = "ColumnEnd", IsLeading = true)]
            public Boolean ColumnEnd { get { return mConnection.ColumnEnd; } set { if (mConnection.ColumnEnd == value) { return; } mConnection.ColumnEnd = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(12)]
            public Boolean IsVisibleColumnEnd { get { return mConnection.IsActive(12); } }
        }

        /// <summary>
        /// Zone for ids 13 to 43, the largest in the class: seat connector type, seat angle,
        /// stiffener, tee seat plate, support bolts or weld, and beam bolts. Its three groups cover
        /// OrderIndex 0 to 14, 15 to 28 and 29 to 30. Seven article factories back the
        /// catalogue-backed ids 14, 15, 20, 21, 29, 40 and 42.
        /// </summary>
        [PropertyGroupAttribute("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 14)]
        [PropertyGroupAttribute("LABEL_DEP_00000050", typeof(CSAStrings), 15, 28)]
        [PropertyGroupAttribute("LABEL_DEP_0000004F", typeof(CSAStrings), 29, 30)]
        private class SeatedBCF_VM_Zone3 : RegionZoneViewModel
        {
            private readonly ISeatedBCF mConnection;

            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Catalogue source for SeatAngleSection (id 14). Its filter keeps only sections whose
            /// Shape is Angle.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter>
                mArticleFactorySeatAngleSection;

            private ArticleCollectionFactory<Material, MaterialFilter>
                mArticleFactorySeatAngleMaterial;

            /// <summary>
            /// Separate from the seat angle material factory even though it uses the same
            /// steel-only test, so ids 15 and 20 each have their own factory.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter>
                mArticleFactorySeatStiffenerMaterial;

            /// <summary>
            /// The weld and bolt factories are built from the catalogue alone, with no filter
            /// delegate.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter>
                mArticleFactorySeatStiffenerWeldToPlate;

            private ArticleCollectionFactory<Bolt, BoltFilter>
                mArticleFactorySupportBolts;

            private ArticleCollectionFactory<Weld, WeldFilter>
                mArticleFactorySupportWeld;

            private ArticleCollectionFactory<Bolt, BoltFilter>
                mArticleFactoryBeamBolts;

            /// <summary>
            /// The catalogues are read here, and the three filter delegates look items up in
            /// mDatabase by name each time they run.
            /// </summary>
            public SeatedBCF_VM_Zone3(ISeatedBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactorySeatAngleSection = new
                    ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    delegate (String Item)
                    {
                        return mDatabase.Sections[Item].Shape == SectionShapes.Angle;
                    });
                mArticleFactorySeatAngleMaterial = new
                    ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    delegate (String Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                mArticleFactorySeatStiffenerMaterial = new
                    ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    delegate (String Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                mArticleFactorySeatStiffenerWeldToPlate = new
                    ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactorySupportBolts = new
                    ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactorySupportWeld = new
                    ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Beam bolts get their own factory rather than sharing the support bolts one,
                // although both are built from the same Bolts catalogue.
                mArticleFactoryBeamBolts = new
                    ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            }

            /// <summary>
            /// Scans all 31 ids from 13 to 43 in order and stops at the first active one. It
            /// returns false only if none is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (Int32 index in new int[] { 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43 })
                {
                    if (mConnection.IsActive(index))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Same Criteria dispatch, for the angle-only section list tied to id 14.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(14, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] SeatAngleSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactorySeatAngleSection.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactorySeatAngleSection.CreateCollection(Criteria[0]); }
                return mArticleFactorySeatAngleSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Dispatch for id 15, the seat angle's steel material list.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(15, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] SeatAngleMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactorySeatAngleMaterial.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactorySeatAngleMaterial.CreateCollection(Criteria[0]); }
                return mArticleFactorySeatAngleMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Dispatch for id 20, the stiffener material list.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(20, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] SeatStiffenerMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactorySeatStiffenerMaterial.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactorySeatStiffenerMaterial.CreateCollection(Criteria[0]); }
                return mArticleFactorySeatStiffenerMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Dispatch for id 21, over the weld factory for the stiffener-to-plate weld.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(21, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] SeatStiffenerWeldToPlateArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactorySeatStiffenerWeldToPlate.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactorySeatStiffenerWeldToPlate.CreateCollection(Criteria[0]); }
                return mArticleFactorySeatStiffenerWeldToPlate.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Dispatch for id 29, over the support bolts factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(29, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] SupportBoltsArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactorySupportBolts.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactorySupportBolts.CreateCollection(Criteria[0]); }
                return mArticleFactorySupportBolts.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Dispatch for id 40, over the support weld factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(40, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] SupportWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactorySupportWeld.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactorySupportWeld.CreateCollection(Criteria[0]); }
                return mArticleFactorySupportWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Dispatch for id 42, the last catalogue-backed id in this zone.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(42, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] BeamBoltsArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryBeamBolts.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryBeamBolts.CreateCollection(Criteria[0]); }
                return mArticleFactoryBeamBolts.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Angle or Tee, bridged to Int32 like the other enum properties. This zone does not
            /// read ConnectorType to decide which seat properties show; that is left to IsActive on
            /// the connection.
            /// </summary>
            [PropertyAttribute(13, "LABEL_MAR_00000003", typeof(CSAStrings), OrderIndex = 0, Html = "SeatedAngleAS", IsLeading = false)]
            public Int32 ConnectorType { get { return Convert.ToInt32(mConnection.ConnectorType); } set { if ((Int32)mConnection.ConnectorType == value) { return; } mConnection.ConnectorType = (SeatConnectorType)value; NotifyPropertiesChanged(); } }
            [PropertyValues(13)]
            public DisplayedKeyValuePair<Int32>[] ConnectorTypeList => new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>((Int32)SeatConnectorType.Angle, CSAStrings.DROPDOWN_MAR_00000001), new DisplayedKeyValuePair<Int32>((Int32)SeatConnectorType.Tee, CSAStrings.DROPDOWN_MAR_00000002) };
            [PropertyVisibleAttribute(13)]
            public Boolean IsVisibleConnectorType { get { return mConnection.IsActive(13); } }

            /// <summary>
            /// Name-based section, paired by id 14 with the angle-only list.
            /// </summary>
            [PropertyAttribute(14, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 1, Html = "SectionL", IsLeading = false)]
            public String SeatAngleSection { get { return mConnection.SeatAngleSection; } set { if (mConnection.SeatAngleSection == value) { return; } mConnection.SeatAngleSection = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(14)]
            public Boolean IsVisibleSeatAngleSection { get { return mConnection.IsActive(14); } }

            [PropertyAttribute(15, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 2, Html = "Material", IsLeading = false)]
            public String SeatAngleMaterial { get { return mConnection.SeatAngleMaterial; } set { if (mConnection.SeatAngleMaterial == value) { return; } mConnection.SeatAngleMaterial = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(15)]
            public Boolean IsVisibleSeatAngleMaterial { get { return mConnection.IsActive(15); } }

            [PropertyAttribute(16, "LABEL_DEP_0000002A", typeof(CSAStrings), OrderIndex = 3, Html = "AnglesAllCodes", IsLeading = false)]
            public Boolean AngleShortSideOnBeam { get { return mConnection.AngleShortSideOnBeam; } set { if (mConnection.AngleShortSideOnBeam == value) { return; } mConnection.AngleShortSideOnBeam = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(16)]
            public Boolean IsVisibleAngleShortSideOnBeam { get { return mConnection.IsActive(16); } }

            /// <summary>
            /// Quantity length with the standard early-return setter, id 17.
            /// </summary>
            [PropertyAttribute(17, "LABEL_MAR_00000004", typeof(CSAStrings), OrderIndex = 4, Html = "SeatedAngleAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("80 mm")]
            public Quantity AngleLengthWhenWelded { get { return mConnection.AngleLengthWhenWelded; } set { if (mConnection.AngleLengthWhenWelded == value) { return; } mConnection.AngleLengthWhenWelded = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(17)]
            public Boolean IsVisibleAngleLengthWhenWelded { get { return mConnection.IsActive(17); } }

            /// <summary>
            /// Boolean for id 18. Whether ids 19 to 22 show alongside it is decided by IsActive,
            /// not by this zone.
            /// </summary>
            [PropertyAttribute(18, "LABEL_MAR_00000005", typeof(CSAStrings), OrderIndex = 5, Html = "SeatedAngleAS", IsLeading = false)]
            public Boolean HasAngleStiffener { get { return mConnection.HasAngleStiffener; } set { if (mConnection.HasAngleStiffener == value) { return; } mConnection.HasAngleStiffener = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(18)]
            public Boolean IsVisibleHasAngleStiffener { get { return mConnection.IsActive(18); } }

            [PropertyAttribute(19, "LABEL_MAR_00000006", typeof(CSAStrings), OrderIndex = 6, Html = "SeatedAngleAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("10 mm")]
            public Quantity StiffenerThickness { get { return mConnection.StiffenerThickness; } set { if (mConnection.StiffenerThickness == value) { return; } mConnection.StiffenerThickness = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(19)]
            public Boolean IsVisibleStiffenerThickness { get { return mConnection.IsActive(19); } }

            /// <summary>
            /// Name-based material for id 20, paired with SeatStiffenerMaterialArticleContent.
            /// </summary>
            [PropertyAttribute(20, "LABEL_MAR_00000007", typeof(CSAStrings), OrderIndex = 7, Html = "SeatedAngleAS", IsLeading = false)]
            public String SeatStiffenerMaterial { get { return mConnection.SeatStiffenerMaterial; } set { if (mConnection.SeatStiffenerMaterial == value) { return; } mConnection.SeatStiffenerMaterial = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(20)]
            public Boolean IsVisibleSeatStiffenerMaterial { get { return mConnection.IsActive(20); } }

            /// <summary>
            /// Name-based weld for id 21, paired with SeatStiffenerWeldToPlateArticleContent.
            /// </summary>
            [PropertyAttribute(21, "LABEL_MAR_00000008", typeof(CSAStrings), OrderIndex = 8, Html = "FilletWeldsAs", IsLeading = false)]
            public String SeatStiffenerWeldToPlate { get { return mConnection.SeatStiffenerWeldToPlate; } set { if (mConnection.SeatStiffenerWeldToPlate == value) { return; } mConnection.SeatStiffenerWeldToPlate = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(21)]
            public Boolean IsVisibleSeatStiffenerWeldToPlate { get { return mConnection.IsActive(21); } }

            [PropertyAttribute(22, "LABEL_MAR_00000009", typeof(CSAStrings), OrderIndex = 9, Html = "FilletWeldsAs", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("8 mm")]
            public Quantity SeatStiffenerWeldSize { get { return mConnection.SeatStiffenerWeldSize; } set { if (mConnection.SeatStiffenerWeldSize == value) { return; } mConnection.SeatStiffenerWeldSize = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(22)]
            public Boolean IsVisibleSeatStiffenerWeldSize { get { return mConnection.IsActive(22); } }

            /// <summary>
            /// Ids 23 to 27 hold the tee seat plate dimensions as Quantity values, each with the
            /// same early-return setter.
            /// </summary>
            [PropertyAttribute(23, "LABEL_MAR_0000000A", typeof(CSAStrings), OrderIndex = 10, Html = "SeatedAngleAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("150 mm")]
            public Quantity TeeSeatPlateWidth { get { return mConnection.TeeSeatPlateWidth; } set { if (mConnection.TeeSeatPlateWidth == value) { return; } mConnection.TeeSeatPlateWidth = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(23)]
            public Boolean IsVisibleTeeSeatPlateWidth { get { return mConnection.IsActive(23); } }

            [PropertyAttribute(24, "LABEL_MAR_0000000B", typeof(CSAStrings), OrderIndex = 11, Html = "SeatedAngleAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("180 mm")]
            public Quantity TeeSeatPlateLength { get { return mConnection.TeeSeatPlateLength; } set { if (mConnection.TeeSeatPlateLength == value) { return; } mConnection.TeeSeatPlateLength = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(24)]
            public Boolean IsVisibleTeeSeatPlateLength { get { return mConnection.IsActive(24); } }

            [PropertyAttribute(25, "LABEL_MAR_0000000C", typeof(CSAStrings), OrderIndex = 12, Html = "SeatedAngleAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("12 mm")]
            public Quantity TeeSeatPlateThickness { get { return mConnection.TeeSeatPlateThickness; } set { if (mConnection.TeeSeatPlateThickness == value) { return; } mConnection.TeeSeatPlateThickness = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(25)]
            public Boolean IsVisibleTeeSeatPlateThickness { get { return mConnection.IsActive(25); } }

            [PropertyAttribute(26, "LABEL_MAR_0000000D", typeof(CSAStrings), OrderIndex = 13, Html = "SeatedAngleAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("100 mm")]
            public Quantity TeePlateVerticalDepth { get { return mConnection.TeePlateVerticalDepth; } set { if (mConnection.TeePlateVerticalDepth == value) { return; } mConnection.TeePlateVerticalDepth = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(26)]
            public Boolean IsVisibleTeePlateVerticalDepth { get { return mConnection.IsActive(26); } }

            [PropertyAttribute(27, "LABEL_MAR_0000000E", typeof(CSAStrings), OrderIndex = 14, Html = "SeatedAngleAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("12 mm")]
            public Quantity TeePlateVerticalThickness { get { return mConnection.TeePlateVerticalThickness; } set { if (mConnection.TeePlateVerticalThickness == value) { return; } mConnection.TeePlateVerticalThickness = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(27)]
            public Boolean IsVisibleTeePlateVerticalThickness { get { return mConnection.IsActive(27); } }

            /// <summary>
            /// Bolted or Welded for the seat's support side, id 28. This zone exposes both the bolt
            /// properties (29 to 39) and the weld properties (40, 41) side by side, and IsActive
            /// decides which of them are visible.
            /// </summary>
            [PropertyAttribute(28, "LABEL_DEP_0000002F", typeof(CSAStrings), OrderIndex = 15, Html = "SeatedAngleAS", IsLeading = false)]
            public Int32 SupportConnectionType { get { return Convert.ToInt32(mConnection.SupportConnectionType); } set { if ((Int32)mConnection.SupportConnectionType == value) { return; } mConnection.SupportConnectionType = (ConnectionTypes)value; NotifyPropertiesChanged(); } }
            [PropertyValues(28)]
            public DisplayedKeyValuePair<Int32>[] SupportConnectionTypeList => new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Bolted, CSAStrings.DROPDOWN_DEP_0000000A), new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Welded, CSAStrings.DROPDOWN_DEP_0000000B) };
            [PropertyVisibleAttribute(28)]
            public Boolean IsVisibleSupportConnectionType { get { return mConnection.IsActive(28); } }

            /// <summary>
            /// Name-based bolt for id 29, paired with SupportBoltsArticleContent.
            /// </summary>
            [PropertyAttribute(29, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 16, Html = "BoltsAS", IsLeading = false)]
            public String SupportBolts { get { return mConnection.SupportBolts; } set { if (mConnection.SupportBolts == value) { return; } mConnection.SupportBolts = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(29)]
            public Boolean IsVisibleSupportBolts { get { return mConnection.IsActive(29); } }

            /// <summary>
            /// The getter passes through Convert.ToInt32, while the setter compares and assigns the
            /// Int32 without a cast. The list paired with id 30 offers only 1 and 2, and the setter
            /// does not check the value against that list.
            /// </summary>
            [PropertyAttribute(30, "LABEL_DEP_0000015E", typeof(CSAStrings), OrderIndex = 17, Html = "BoltGroupAS", IsLeading = false)]
            public Int32 SupportBoltsNrow { get { return Convert.ToInt32(mConnection.SupportBoltsNrow); } set { if (mConnection.SupportBoltsNrow == value) { return; } mConnection.SupportBoltsNrow = value; NotifyPropertiesChanged(); } }
            [PropertyValues(30)]
            public DisplayedKeyValuePair<Int32>[] SupportBoltsNrowList => new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>(1, CSAStrings.DROPDOWN_MAR_00000003), new DisplayedKeyValuePair<Int32>(2, CSAStrings.DROPDOWN_DEP_00000064) };
            [PropertyVisibleAttribute(30)]
            public Boolean IsVisibleSupportBoltsNrow { get { return mConnection.IsActive(30); } }

            /// <summary>
            /// Unlike Nrow, the column count has no PropertyValues member for id 31, so it is a
            /// free Int32.
            /// </summary>
            [PropertyAttribute(31, "LABEL_DEP_0000014C", typeof(CSAStrings), OrderIndex = 18, Html = "BoltGroupAS", IsLeading = false)]
            public Int32 SupportBoltsNcol { get { return mConnection.SupportBoltsNcol; } set { if (mConnection.SupportBoltsNcol == value) { return; } mConnection.SupportBoltsNcol = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(31)]
            public Boolean IsVisibleSupportBoltsNcol { get { return mConnection.IsActive(31); } }

            /// <summary>
            /// Horizontal and vertical bolt spacings, ids 32 and 33, both Quantity values with the
            /// usual setter.
            /// </summary>
            [PropertyAttribute(32, "LABEL_MAR_0000000F", typeof(CSAStrings), OrderIndex = 19, Html = "BoltGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("70 mm")]
            public Quantity SupportBoltsSpaH { get { return mConnection.SupportBoltsSpaH; } set { if (mConnection.SupportBoltsSpaH == value) { return; } mConnection.SupportBoltsSpaH = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(32)]
            public Boolean IsVisibleSupportBoltsSpaH { get { return mConnection.IsActive(32); } }

            [PropertyAttribute(33, "LABEL_MAR_00000010", typeof(CSAStrings), OrderIndex = 20, Html = "BoltGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("60 mm")]
            public Quantity SupportBoltsSpaV { get { return mConnection.SupportBoltsSpaV; } set { if (mConnection.SupportBoltsSpaV == value) { return; } mConnection.SupportBoltsSpaV = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(33)]
            public Boolean IsVisibleSupportBoltsSpaV { get { return mConnection.IsActive(33); } }

            /// <summary>
            /// Edge distances for the angle's support bolts, ids 34 and 35.
            /// </summary>
            [PropertyAttribute(34, "LABEL_MAR_00000011", typeof(CSAStrings), OrderIndex = 21, Html = "BoltGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("50 mm")]
            public Quantity AngleSupportBoltsLeH { get { return mConnection.AngleSupportBoltsLeH; } set { if (mConnection.AngleSupportBoltsLeH == value) { return; } mConnection.AngleSupportBoltsLeH = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(34)]
            public Boolean IsVisibleAngleSupportBoltsLeH { get { return mConnection.IsActive(34); } }

            [PropertyAttribute(35, "LABEL_MAR_00000012", typeof(CSAStrings), OrderIndex = 22, Html = "BoltGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("50 mm")]
            public Quantity AngleSupportBoltsLeV { get { return mConnection.AngleSupportBoltsLeV; } set { if (mConnection.AngleSupportBoltsLeV == value) { return; } mConnection.AngleSupportBoltsLeV = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(35)]
            public Boolean IsVisibleAngleSupportBoltsLeV { get { return mConnection.IsActive(35); } }

            /// <summary>
            /// Hole type as an Int32 over four choices: Standard, ShortSlot, LongSlot and Oversize.
            /// The same four-item list is built again for SupportBoltsHoleType at id 38.
            /// </summary>
            [PropertyAttribute(36, "LABEL_DEP_00000039", typeof(CSAStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 AngleSupportBoltsHoleType { get { return Convert.ToInt32(mConnection.AngleSupportBoltsHoleType); } set { if ((Int32)mConnection.AngleSupportBoltsHoleType == value) { return; } mConnection.AngleSupportBoltsHoleType = (HoleTypes)value; NotifyPropertiesChanged(); } }
            [PropertyValues(36)]
            public DisplayedKeyValuePair<Int32>[] AngleSupportBoltsHoleTypeList => new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C), new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000D), new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000E), new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000F) };
            [PropertyVisibleAttribute(36)]
            public Boolean IsVisibleAngleSupportBoltsHoleType { get { return mConnection.IsActive(36); } }

            /// <summary>
            /// Horizontal or Vertical, id 37, bridged to SlotDirection like the other enums.
            /// </summary>
            [PropertyAttribute(37, "LABEL_DEP_0000003A", typeof(CSAStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 AngleSupportBoltsVertSlot { get { return Convert.ToInt32(mConnection.AngleSupportBoltsVertSlot); } set { if ((Int32)mConnection.AngleSupportBoltsVertSlot == value) { return; } mConnection.AngleSupportBoltsVertSlot = (SlotDirection)value; NotifyPropertiesChanged(); } }
            [PropertyValues(37)]
            public DisplayedKeyValuePair<Int32>[] AngleSupportBoltsVertSlotList => new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000010), new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000011) };
            [PropertyVisibleAttribute(37)]
            public Boolean IsVisibleAngleSupportBoltsVertSlot { get { return mConnection.IsActive(37); } }

            /// <summary>
            /// Second hole-type setting, id 38, written to SupportBoltsHoleType rather than
            /// AngleSupportBoltsHoleType.
            /// </summary>
            [PropertyAttribute(38, "LABEL_DEP_00000043", typeof(CSAStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 SupportBoltsHoleType { get { return Convert.ToInt32(mConnection.SupportBoltsHoleType); } set { if ((Int32)mConnection.SupportBoltsHoleType == value) { return; } mConnection.SupportBoltsHoleType = (HoleTypes)value; NotifyPropertiesChanged(); } }
            [PropertyValues(38)]
            public DisplayedKeyValuePair<Int32>[] SupportBoltsHoleTypeList => new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C), new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000D), new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000E), new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000F) };
            [PropertyVisibleAttribute(38)]
            public Boolean IsVisibleSupportBoltsHoleType { get { return mConnection.IsActive(38); } }

            /// <summary>
            /// Slot direction for id 39, with the same two choices as id 37.
            /// </summary>
            [PropertyAttribute(39, "LABEL_DEP_00000044", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 SupportBoltsVertSlot { get { return Convert.ToInt32(mConnection.SupportBoltsVertSlot); } set { if ((Int32)mConnection.SupportBoltsVertSlot == value) { return; } mConnection.SupportBoltsVertSlot = (SlotDirection)value; NotifyPropertiesChanged(); } }
            [PropertyValues(39)]
            public DisplayedKeyValuePair<Int32>[] SupportBoltsVertSlotList => new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000010), new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000011) };
            [PropertyVisibleAttribute(39)]
            public Boolean IsVisibleSupportBoltsVertSlot { get { return mConnection.IsActive(39); } }

            /// <summary>
            /// Name-based weld, paired by id 40 with SupportWeldArticleContent.
            /// </summary>
            [PropertyAttribute(40, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 27, Html = "FilletWeldsEN", IsLeading = false)]
            public String SupportWeld { get { return mConnection.SupportWeld; } set { if (mConnection.SupportWeld == value) { return; } mConnection.SupportWeld = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(40)]
            public Boolean IsVisibleSupportWeld { get { return mConnection.IsActive(40); } }

            [PropertyAttribute(41, "LABEL_MAR_00000013", typeof(CSAStrings), OrderIndex = 28, Html = "FilletWeldsEN", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("8 mm")]
            public Quantity SupportWeldSize { get { return mConnection.SupportWeldSize; } set { if (mConnection.SupportWeldSize == value) { return; } mConnection.SupportWeldSize = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(41)]
            public Boolean IsVisibleSupportWeldSize { get { return mConnection.IsActive(41); } }

            /// <summary>
            /// Beam-side bolts, id 42. The last group in this zone (OrderIndex 29 to 30) holds only
            /// this and BeamBoltsSpaH.
            /// </summary>
            [PropertyAttribute(42, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 29, Html = "BoltsAS", IsLeading = false)]
            public String BeamBolts { get { return mConnection.BeamBolts; } set { if (mConnection.BeamBolts == value) { return; } mConnection.BeamBolts = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(42)]
            public Boolean IsVisibleBeamBolts { get { return mConnection.IsActive(42); } }

            /// <summary>
            /// Last id in this zone, 43, and the upper end of the range scanned by IsAnyDataActive.
            /// </summary>
            [PropertyAttribute(43, "LABEL_MAR_0000000F", typeof(CSAStrings), OrderIndex = 30, Html = "BoltGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("70 mm")]
            public Quantity BeamBoltsSpaH { get { return mConnection.BeamBoltsSpaH; } set { if (mConnection.BeamBoltsSpaH == value) { return; } mConnection.BeamBoltsSpaH = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(43)]
            public Boolean IsVisibleBeamBoltsSpaH { get { return mConnection.IsActive(43); } }
        }

        /// <summary>
        /// Zone for ids 44 to 64: the top angle's location, section and material, plus separate
        /// beam-side and support-side bolt or weld details. Its groups cover OrderIndex 0 to 4, 5
        /// to 12 and 13 to 20. Six article factories back ids 45, 46, 50, 55, 58 and 63.
        /// </summary>
        [PropertyGroupAttribute("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 4)]
        [PropertyGroupAttribute("LABEL_DEP_0000004F", typeof(CSAStrings), 5, 12)]
        [PropertyGroupAttribute("LABEL_DEP_00000050", typeof(CSAStrings), 13, 20)]
        private class SeatedBCF_VM_Zone4 : RegionZoneViewModel
        {
            private readonly ISeatedBCF mConnection;

            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Catalogue source for TopAngleSection (id 45), filtered to Angle-shaped sections as
            /// for the seat angle in Zone3.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter>
                mArticleFactoryTopAngleSection;

            private ArticleCollectionFactory<Material, MaterialFilter>
                mArticleFactoryTopAngleMaterial;

            /// <summary>
            /// The beam-side and support-side bolts and welds each get their own unfiltered
            /// factory, four in all.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter>
                mArticleFactoryTopAngleBeamBolts;

            private ArticleCollectionFactory<Weld, WeldFilter>
                mArticleFactoryTopAngleBeamWeld;

            private ArticleCollectionFactory<Bolt, BoltFilter>
                mArticleFactoryTopAngleSupportBolts;

            private ArticleCollectionFactory<Weld, WeldFilter>
                mArticleFactoryTopAngleSupportWeld;

            /// <summary>
            /// Reads the Sections, Materials, Bolts and Welds catalogues at construction. The two
            /// filter delegates keep indexing mDatabase by name afterwards.
            /// </summary>
            public SeatedBCF_VM_Zone4(ISeatedBCF Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactoryTopAngleSection = new
                    ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    delegate (String Item)
                    {
                        return mDatabase.Sections[Item].Shape == SectionShapes.Angle;
                    });
                mArticleFactoryTopAngleMaterial = new
                    ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    delegate (String Item)
                    {
                        return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                    });
                mArticleFactoryTopAngleBeamBolts = new
                    ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryTopAngleBeamWeld = new
                    ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryTopAngleSupportBolts = new
                    ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryTopAngleSupportWeld = new
                    ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            }

            /// <summary>
            /// Scans the 21 ids from 44 to 64 and stops at the first active one.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (Int32 index in new int[] { 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64 })
                {
                    if (mConnection.IsActive(index))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Same Criteria dispatch, for the angle-only list at id 45.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(45, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] TopAngleSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryTopAngleSection.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryTopAngleSection.CreateCollection(Criteria[0]); }
                return mArticleFactoryTopAngleSection.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Dispatch for id 46, the top angle's steel material list.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(46, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] TopAngleMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryTopAngleMaterial.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryTopAngleMaterial.CreateCollection(Criteria[0]); }
                return mArticleFactoryTopAngleMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Dispatch for id 50, over the beam-side bolts factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(50, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] TopAngleBeamBoltsArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryTopAngleBeamBolts.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryTopAngleBeamBolts.CreateCollection(Criteria[0]); }
                return mArticleFactoryTopAngleBeamBolts.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Dispatch for id 55, over the beam-side weld factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(55, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] TopAngleBeamWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryTopAngleBeamWeld.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryTopAngleBeamWeld.CreateCollection(Criteria[0]); }
                return mArticleFactoryTopAngleBeamWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Dispatch for id 58, over the support-side bolts factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(58, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] TopAngleSupportBoltsArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryTopAngleSupportBolts.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryTopAngleSupportBolts.CreateCollection(Criteria[0]); }
                return mArticleFactoryTopAngleSupportBolts.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Dispatch for id 63, over the support-side weld factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(63, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] TopAngleSupportWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryTopAngleSupportWeld.CreateCollection(); }
                if (Criteria.Length <= 1) { return mArticleFactoryTopAngleSupportWeld.CreateCollection(Criteria[0]); }
                return mArticleFactoryTopAngleSupportWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Normal or Inverted, bridged to Int32 as AngleLocation, id 44.
            /// </summary>
            [PropertyAttribute(44, "LABEL_MAR_00000014", typeof(CSAStrings), OrderIndex = 0, Html = "SeatedAngleAS", IsLeading = false)]
            public Int32 TopAngleLocation { get { return Convert.ToInt32(mConnection.TopAngleLocation); } set { if ((Int32)mConnection.TopAngleLocation == value) { return; } mConnection.TopAngleLocation = (AngleLocation)value; NotifyPropertiesChanged(); } }
            [PropertyValues(44)]
            public DisplayedKeyValuePair<Int32>[] TopAngleLocationList => new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>((Int32)AngleLocation.Normal, CSAStrings.DROPDOWN_MAR_00000004), new DisplayedKeyValuePair<Int32>((Int32)AngleLocation.Inverted, CSAStrings.DROPDOWN_MAR_00000005) };
            [PropertyVisibleAttribute(44)]
            public Boolean IsVisibleTopAngleLocation { get { return mConnection.IsActive(44); } }

            /// <summary>
            /// Name-based section for id 45, paired with TopAngleSectionArticleContent.
            /// </summary>
            [PropertyAttribute(45, "LABEL_MAR_00000015", typeof(CSAStrings), OrderIndex = 1, Html = "SectionL", IsLeading = false)]
            public String TopAngleSection { get { return mConnection.TopAngleSection; } set { if (mConnection.TopAngleSection == value) { return; } mConnection.TopAngleSection = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(45)]
            public Boolean IsVisibleTopAngleSection { get { return mConnection.IsActive(45); } }

            [PropertyAttribute(46, "LABEL_MAR_00000016", typeof(CSAStrings), OrderIndex = 2, Html = "Material", IsLeading = false)]
            public String TopAngleMaterial { get { return mConnection.TopAngleMaterial; } set { if (mConnection.TopAngleMaterial == value) { return; } mConnection.TopAngleMaterial = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(46)]
            public Boolean IsVisibleTopAngleMaterial { get { return mConnection.IsActive(46); } }

            [PropertyAttribute(47, "LABEL_MAR_00000017", typeof(CSAStrings), OrderIndex = 3, Html = "SeatedAngleAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("4 in")]
            public Quantity TopAngleLengthWhenWelded { get { return mConnection.TopAngleLengthWhenWelded; } set { if (mConnection.TopAngleLengthWhenWelded == value) { return; } mConnection.TopAngleLengthWhenWelded = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(47)]
            public Boolean IsVisibleTopAngleLengthWhenWelded { get { return mConnection.IsActive(47); } }

            [PropertyAttribute(48, "LABEL_DEP_0000002A", typeof(CSAStrings), OrderIndex = 4, Html = "AnglesAllCodes", IsLeading = false)]
            public Boolean TopAngleShortSideOnBeam { get { return mConnection.TopAngleShortSideOnBeam; } set { if (mConnection.TopAngleShortSideOnBeam == value) { return; } mConnection.TopAngleShortSideOnBeam = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(48)]
            public Boolean IsVisibleTopAngleShortSideOnBeam { get { return mConnection.IsActive(48); } }

            /// <summary>
            /// Bolted or Welded for the top angle's beam side, id 49. The beam bolt properties (50
            /// to 54) and beam weld properties (55, 56) follow it in the same group.
            /// </summary>
            [PropertyAttribute(49, "LABEL_MAR_00000018", typeof(CSAStrings), OrderIndex = 5, Html = "SeatedAngleAS", IsLeading = false)]
            public Int32 TopAngleBeamConnectionType { get { return Convert.ToInt32(mConnection.TopAngleBeamConnectionType); } set { if ((Int32)mConnection.TopAngleBeamConnectionType == value) { return; } mConnection.TopAngleBeamConnectionType = (ConnectionTypes)value; NotifyPropertiesChanged(); } }
            [PropertyValues(49)]
            public DisplayedKeyValuePair<Int32>[] TopAngleBeamConnectionTypeList => new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Bolted, CSAStrings.DROPDOWN_DEP_0000000A), new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Welded, CSAStrings.DROPDOWN_DEP_0000000B) };
            [PropertyVisibleAttribute(49)]
            public Boolean IsVisibleTopAngleBeamConnectionType { get { return mConnection.IsActive(49); } }

            [PropertyAttribute(50, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 6, Html = "BoltsAS", IsLeading = false)]
            public String TopAngleBeamBolts { get { return mConnection.TopAngleBeamBolts; } set { if (mConnection.TopAngleBeamBolts == value) { return; } mConnection.TopAngleBeamBolts = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(50)]
            public Boolean IsVisibleTopAngleBeamBolts { get { return mConnection.IsActive(50); } }

            /// <summary>
            /// Free Int32 column count with no paired list, id 51.
            /// </summary>
            [PropertyAttribute(51, "LABEL_DEP_0000014C", typeof(CSAStrings), OrderIndex = 7, Html = "BoltGroupAS", IsLeading = false)]
            public Int32 TopAngleBeamBoltsNcol { get { return mConnection.TopAngleBeamBoltsNcol; } set { if (mConnection.TopAngleBeamBoltsNcol == value) { return; } mConnection.TopAngleBeamBoltsNcol = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(51)]
            public Boolean IsVisibleTopAngleBeamBoltsNcol { get { return mConnection.IsActive(51); } }

            [PropertyAttribute(52, "LABEL_MAR_00000019", typeof(CSAStrings), OrderIndex = 8, Html = "BoltGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("70 mm")]
            public Quantity TopAngleBeamBoltsSpaH { get { return mConnection.TopAngleBeamBoltsSpaH; } set { if (mConnection.TopAngleBeamBoltsSpaH == value) { return; } mConnection.TopAngleBeamBoltsSpaH = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(52)]
            public Boolean IsVisibleTopAngleBeamBoltsSpaH { get { return mConnection.IsActive(52); } }

            /// <summary>
            /// Edge distances for the beam-side bolts, ids 53 and 54.
            /// </summary>
            [PropertyAttribute(53, "LABEL_MAR_0000001A", typeof(CSAStrings), OrderIndex = 9, Html = "SeatedAngleAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("50 mm")]
            public Quantity TopAngleBeamBoltsLeH { get { return mConnection.TopAngleBeamBoltsLeH; } set { if (mConnection.TopAngleBeamBoltsLeH == value) { return; } mConnection.TopAngleBeamBoltsLeH = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(53)]
            public Boolean IsVisibleTopAngleBeamBoltsLeH { get { return mConnection.IsActive(53); } }

            [PropertyAttribute(54, "LABEL_MAR_0000001B", typeof(CSAStrings), OrderIndex = 10, Html = "SeatedAngleAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("50 mm")]
            public Quantity TopAngleBeamBoltsLeV { get { return mConnection.TopAngleBeamBoltsLeV; } set { if (mConnection.TopAngleBeamBoltsLeV == value) { return; } mConnection.TopAngleBeamBoltsLeV = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(54)]
            public Boolean IsVisibleTopAngleBeamBoltsLeV { get { return mConnection.IsActive(54); } }

            /// <summary>
            /// Name-based weld, paired by id 55 with TopAngleBeamWeldArticleContent.
            /// </summary>
            [PropertyAttribute(55, "LABEL_DEP_0000003B", typeof(CSAStrings), OrderIndex = 11, Html = "FilletWeldsAS", IsLeading = false)]
            public String TopAngleBeamWeld { get { return mConnection.TopAngleBeamWeld; } set { if (mConnection.TopAngleBeamWeld == value) { return; } mConnection.TopAngleBeamWeld = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(55)]
            public Boolean IsVisibleTopAngleBeamWeld { get { return mConnection.IsActive(55); } }

            [PropertyAttribute(56, "LABEL_MAR_0000001C", typeof(CSAStrings), OrderIndex = 12, Html = "FilletWeldsAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("8 mm")]
            public Quantity TopAngleBeamWeldSize { get { return mConnection.TopAngleBeamWeldSize; } set { if (mConnection.TopAngleBeamWeldSize == value) { return; } mConnection.TopAngleBeamWeldSize = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(56)]
            public Boolean IsVisibleTopAngleBeamWeldSize { get { return mConnection.IsActive(56); } }

            /// <summary>
            /// Same Bolted or Welded choice for the support side, id 57. It opens the third group,
            /// OrderIndex 13 to 20, which holds the support bolts (58 to 62) and the support weld
            /// (63, 64).
            /// </summary>
            [PropertyAttribute(57, "LABEL_MAR_00000018", typeof(CSAStrings), OrderIndex = 13, Html = "SeatedAngleAS", IsLeading = false)]
            public Int32 TopAngleSupportConnectionType { get { return Convert.ToInt32(mConnection.TopAngleSupportConnectionType); } set { if ((Int32)mConnection.TopAngleSupportConnectionType == value) { return; } mConnection.TopAngleSupportConnectionType = (ConnectionTypes)value; NotifyPropertiesChanged(); } }
            [PropertyValues(57)]
            public DisplayedKeyValuePair<Int32>[] TopAngleSupportConnectionTypeList => new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Bolted, CSAStrings.DROPDOWN_DEP_0000000A), new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Welded, CSAStrings.DROPDOWN_DEP_0000000B) };
            [PropertyVisibleAttribute(57)]
            public Boolean IsVisibleTopAngleSupportConnectionType { get { return mConnection.IsActive(57); } }

            [PropertyAttribute(58, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 14, Html = "BoltsAS", IsLeading = false)]
            public String TopAngleSupportBolts { get { return mConnection.TopAngleSupportBolts; } set { if (mConnection.TopAngleSupportBolts == value) { return; } mConnection.TopAngleSupportBolts = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(58)]
            public Boolean IsVisibleTopAngleSupportBolts { get { return mConnection.IsActive(58); } }

            /// <summary>
            /// Free Int32 column count like the other Ncol members, with no list paired to id 59.
            /// </summary>
            [PropertyAttribute(59, "LABEL_MAR_0000001D", typeof(CSAStrings), OrderIndex = 15, Html = "BoltGroupAS", IsLeading = false)]
            public Int32 TopAngleSupportBoltsNcol { get { return mConnection.TopAngleSupportBoltsNcol; } set { if (mConnection.TopAngleSupportBoltsNcol == value) { return; } mConnection.TopAngleSupportBoltsNcol = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(59)]
            public Boolean IsVisibleTopAngleSupportBoltsNcol { get { return mConnection.IsActive(59); } }

            [PropertyAttribute(60, "LABEL_MAR_00000019", typeof(CSAStrings), OrderIndex = 16, Html = "BoltGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("70 mm")]
            public Quantity TopAngleSupportBoltsSpaH { get { return mConnection.TopAngleSupportBoltsSpaH; } set { if (mConnection.TopAngleSupportBoltsSpaH == value) { return; } mConnection.TopAngleSupportBoltsSpaH = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(60)]
            public Boolean IsVisibleTopAngleSupportBoltsSpaH { get { return mConnection.IsActive(60); } }

            [PropertyAttribute(61, "LABEL_MAR_0000001A", typeof(CSAStrings), OrderIndex = 17, Html = "BoltGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("50 mm")]
            public Quantity TopAngleSupportBoltsLeH { get { return mConnection.TopAngleSupportBoltsLeH; } set { if (mConnection.TopAngleSupportBoltsLeH == value) { return; } mConnection.TopAngleSupportBoltsLeH = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(61)]
            public Boolean IsVisibleTopAngleSupportBoltsLeH { get { return mConnection.IsActive(61); } }

            [PropertyAttribute(62, "LABEL_MAR_0000001B", typeof(CSAStrings), OrderIndex = 18, Html = "BoltGroupAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("50 mm")]
            public Quantity TopAngleSupportBoltsLeV { get { return mConnection.TopAngleSupportBoltsLeV; } set { if (mConnection.TopAngleSupportBoltsLeV == value) { return; } mConnection.TopAngleSupportBoltsLeV = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(62)]
            public Boolean IsVisibleTopAngleSupportBoltsLeV { get { return mConnection.IsActive(62); } }

            /// <summary>
            /// Name-based weld, paired by id 63 with TopAngleSupportWeldArticleContent.
            /// </summary>
            [PropertyAttribute(63, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
            public String TopAngleSupportWeld { get { return mConnection.TopAngleSupportWeld; } set { if (mConnection.TopAngleSupportWeld == value) { return; } mConnection.TopAngleSupportWeld = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(63)]
            public Boolean IsVisibleTopAngleSupportWeld { get { return mConnection.IsActive(63); } }

            /// <summary>
            /// Last id, 64, which is also the upper end of the range scanned by IsAnyDataActive and
            /// of ids 1 to 64 across all zones.
            /// </summary>
            [PropertyAttribute(64, "LABEL_MAR_0000001E", typeof(CSAStrings), OrderIndex = 20, Html = "FilletWeldsAS", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("8 mm")]
            public Quantity TopAngleSupportWeldSize { get { return mConnection.TopAngleSupportWeldSize; } set { if (mConnection.TopAngleSupportWeldSize == value) { return; } mConnection.TopAngleSupportWeldSize = value; NotifyPropertiesChanged(); } }
            [PropertyVisibleAttribute(64)]
            public Boolean IsVisibleTopAngleSupportWeldSize { get { return mConnection.IsActive(64); } }
        }
    }
}
