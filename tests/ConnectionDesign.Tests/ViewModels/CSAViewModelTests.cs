/*
 * Builds CSA S16 view models over connections from ConnectionFactory and a TestDatabase and checks
 * their zones through reflection. Each zone must appear once and in order. Ids passed to Create
 * must switch off whole zones or single properties. An edit must reach the connection and refresh
 * the zones, and section lists must filter by shape. Every displayed text and every CSAStrings
 * member must match the word-and-hex pattern. DataZones here takes the view model and calls
 * Assemble itself, so each call produces a new set of zone objects.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Resources;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using ConnectionDesignComponents;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesignVM.Connections;
using General.Core;
using Xunit;

namespace ConnectionDesign.Tests.ViewModels
{
    /// <summary>
    /// The CSA S16 editors' view models of part 099 over connections from the components'
    /// stand-in, as the editor reads them: regions, zones, and the zones' properties by reflection.
    /// </summary>
    public class CSAViewModelTests
    {
        /// <summary>
        /// Depth-first flattening with parents before children. A null Children ends a branch.
        /// </summary>
        private static IEnumerable<IZone> AllZones(IEnumerable<IZone> Zones)
        {
            return Zones.SelectMany(zone => new[] { zone }.Concat(zone.Children == null ? new IZone[0] : AllZones(zone.Children.Items)));
        }

        /// <summary>
        /// Assembles on every call, so the zones returned by two calls are different objects.
        /// </summary>
        private static object[] DataZones(IConnectionViewModel ViewModel)
        {
            return AllZones(ViewModel.Assemble().SelectMany(region => region.Zones)).Where(zone => zone.Data != null).Select(zone => (object)zone.Data).ToArray();
        }

        [Fact]
        public void GussetPlateAssemblesEveryZoneOnce()
        {
            object[] zones = DataZones(new GPlateCBB_VM(ConnectionFactory.Create<IGPlateCBB>(), new TestDatabase()));

            // The flattened order must match 0 to 26 exactly, so each of the 27 zones appears
            // once, at the index equal to its number.
            Assert.Equal(Enumerable.Range(0, 27).Select(i => "GPlateCBB_VM_Zone" + i), zones.Select(zone => zone.GetType().Name));
        }

        [Fact]
        public void GussetPlateZonesFollowTheirIds()
        {
            // 15 and 16 hold no inputs; 17 answers for its ids 479-488, 13 for its named ids.
            int[] inactive = Enumerable.Range(479, 10).Concat(new[] { (int)SteelFrameConnectionElements.GPlateCBB.PropertyID_enum.URColCnx_SP_tp }).ToArray();
            // The indices below rely on the order checked in the previous test, where index i
            // holds zone i.
            object[] zones = DataZones(new GPlateCBB_VM(ConnectionFactory.Create<IGPlateCBB>(inactive), new TestDatabase()));

            // Zone 15 reports nothing active even though none of its ids are listed, while zone 17
            // does so because all its ids are listed. Zone 18 stays active.
            Assert.False(((RegionZoneViewModel)zones[15]).IsAnyDataActive());
            Assert.False(((RegionZoneViewModel)zones[17]).IsAnyDataActive());
            Assert.True(((RegionZoneViewModel)zones[18]).IsAnyDataActive());
            // A single inactive id hides only its own property in zone 13, and the neighbouring
            // Material property stays visible.
            Assert.False((bool)zones[13].GetType().GetProperty("IsVisibleURColCnx_SP_tp").GetValue(zones[13]));
            Assert.True((bool)zones[13].GetType().GetProperty("IsVisibleURColCnx_SP_Material").GetValue(zones[13]));
        }

        [Fact]
        public void EndPlateEditRefreshesTheOtherZones()
        {
            var connection = ConnectionFactory.Create<IEndPlateBS>();
            var vm = new EndPlateBS_VM(connection, new TestDatabase());
            object[] zones = DataZones(vm);
            // Records zone indices, so a zone refreshed twice would appear twice. The exact list
            // 0, 1, 2 therefore also requires one notification per zone.
            var refreshed = new List<int>();
            for (int i = 0; i < zones.Length; i++)
            {
                // The for variable is shared across iterations in C#. Copying it lets each handler
                // capture its own index.
                int index = i;
                ((INotifyPropertyChanged)zones[i]).PropertyChanged += (sender, e) => refreshed.Add(index);
            }
            var changed = new List<object>();
            vm.DataValueChanged += (sender, e) => changed.Add(sender);

            // The same value is set twice, but changed must still hold zones[0] only once.
            zones[0].GetType().GetProperty("ShearedEdges").SetValue(zones[0], true);
            zones[0].GetType().GetProperty("ShearedEdges").SetValue(zones[0], true);

            Assert.True(connection.ShearedEdges);
            // Sorted before comparing because the order in which zones raise PropertyChanged is
            // not checked. All three zones, including the edited one, must refresh.
            Assert.Equal(new[] { 0, 1, 2 }, refreshed.OrderBy(i => i));
            Assert.Equal(new[] { zones[0] }, changed);
        }

        [Fact]
        public void EndPlateIdsAreTheParameterIndex()
        {
            // The CSA parameter indices for beam section, material and rotation are passed as the
            // inactive ids.
            object[] zones = DataZones(new EndPlateBS_VM(ConnectionFactory.Create<IEndPlateBS>((int)CSAConnectionDesign.Parameters.Index.BEAM_SECTION, (int)CSAConnectionDesign.Parameters.Index.BEAM_MATERIAL, (int)CSAConnectionDesign.Parameters.Index.BEAM_ROTATION), new TestDatabase()));

            // Only the middle zone goes inactive, so every id it answers for is among these three.
            // Zones 0 and 2 each keep at least one active input.
            Assert.Equal(new[] { true, false, true }, zones.Select(zone => ((RegionZoneViewModel)zone).IsAnyDataActive()));
        }

        [Fact]
        public void LowerLeftBraceEndTeeListOffersTees()
        {
            var database = new TestDatabase();
            // One I-shape and one tee are added, and the brace end tee list must leave out the
            // I-shape.
            database.Sections.Add(new ConnectionDesignFramework.Database.Section("W12X26", ConnectionDesignFramework.Database.SectionShapes.IBeam));
            database.Sections.Add(new ConnectionDesignFramework.Database.Section("WT6X13", ConnectionDesignFramework.Database.SectionShapes.Tee));
            object zone = DataZones(new GPlateCBB_VM(ConnectionFactory.Create<IGPlateCBB>(), database)).Single(item => item.GetType().Name == "GPlateCBB_VM_Zone20");

            var tees = (NameImagePair[])zone.GetType().GetMethod("LLBrace_DC_EndTeeSectionArticleContent").Invoke(zone, new object[] { null });

            Assert.Equal(new[] { "WT6X13" }, tees.Select(item => item.Caption));
        }

        /// <summary>
        /// Each section list offers the shape its field takes, from a catalogue of I-shapes,
        /// tubes, a pipe, an angle and a tee.
        /// </summary>
        [Theory]
        [InlineData(typeof(FlangePlateBCW_VM), "FlangePlateBCW_VM_Zone2", "BeamSection", new[] { "W12X26", "W16X31" })]
        [InlineData(typeof(FlangePlateBCW_VM), "FlangePlateBCW_VM_Zone3", "SupportSection", new[] { "W12X26", "W16X31" })]
        [InlineData(typeof(GPlateCBB_VM), "GPlateCBB_VM_Zone18", "ULBeamCnx_CA_Angle", new[] { "L4X4X3/8" })]
        [InlineData(typeof(GPlateCBB_VM), "GPlateCBB_VM_Zone26", "LRBeamCnx_CA_Angle", new[] { "L4X4X3/8" })]
        public void SectionListsOfferTheShapeOfTheirField(System.Type ViewModel, string Zone, string Property, string[] Offered)
        {
            // Only an angle and a tee are added here. The I-shape fields still expect W12X26 and
            // W16X31, so those two come from TestDatabase itself.
            var database = new TestDatabase();
            database.Sections.Add(new ConnectionDesignFramework.Database.Section("L4X4X3/8", ConnectionDesignFramework.Database.SectionShapes.Angle));
            database.Sections.Add(new ConnectionDesignFramework.Database.Section("WT6X13", ConnectionDesignFramework.Database.SectionShapes.Tee));
            // The connection interface is taken from the first parameter of the single
            // constructor, and Create is called with an empty id array.
            System.Type connection = ViewModel.GetConstructors().Single().GetParameters()[0].ParameterType;
            var vm = (IConnectionViewModel)System.Activator.CreateInstance(ViewModel, typeof(ConnectionFactory).GetMethod("Create").MakeGenericMethod(connection).Invoke(null, new object[] { new int[0] }), database);
            object zone = DataZones(vm).Single(item => item.GetType().Name == Zone);

            var sections = (NameImagePair[])zone.GetType().GetMethod(Property + "ArticleContent").Invoke(zone, new object[] { null });

            // Offered is compared in order, so the list must keep its catalogue order.
            Assert.Equal(Offered, sections.Select(item => item.Caption));
        }

        /// <summary>
        /// One view model per CSA editor, all sharing one TestDatabase.
        /// </summary>
        public static IEnumerable<object[]> ViewModels()
        {
            var database = new TestDatabase();
            yield return new object[] { new AngleCleatBCF_VM(ConnectionFactory.Create<IAngleCleatBCF>(), database) };
            yield return new object[] { new BearingPadBCF_VM(ConnectionFactory.Create<IBearingPadBCF>(), database) };
            yield return new object[] { new EndPlateBS_VM(ConnectionFactory.Create<IEndPlateBS>(), database) };
            yield return new object[] { new EndPlateCS_VM(ConnectionFactory.Create<IEndPlateCS>(), database) };
            yield return new object[] { new FlangePlateBCW_VM(ConnectionFactory.Create<IFlangePlateBCW>(), database) };
            yield return new object[] { new FlangePlateBeamSplice_VM(ConnectionFactory.Create<IFlangePlateBeamSplice>(), database) };
            yield return new object[] { new GPlateCBB_VM(ConnectionFactory.Create<IGPlateCBB>(), database) };
            yield return new object[] { new MitredKneeBCF_VM(ConnectionFactory.Create<IMitredKneeBCF>(), database) };
            yield return new object[] { new SeatedBCF_VM(ConnectionFactory.Create<ISeatedBCF>(), database) };
            yield return new object[] { new WebCoverPlateBS_VM(ConnectionFactory.Create<IWebCoverPlateBS>(), database) };
            yield return new object[] { new WebCoverPlateCS_VM(ConnectionFactory.Create<IWebCoverPlateCS>(), database) };
            yield return new object[] { new WeldedBeamToColumnBCF_VM(ConnectionFactory.Create<IWeldedBeamToColumnBCF>(), database) };
        }

        /// <summary>
        /// Every text the editor shows, by a member of CSAStrings or by an attribute's key,
        /// resolves to the resource's text.
        /// </summary>
        [Theory]
        [MemberData(nameof(ViewModels))]
        public void EveryTextOfTheEditorResolves(IConnectionViewModel ViewModel)
        {
            IRegion[] regions = ViewModel.Assemble();
            var texts = regions.Select(region => region.Title).ToList();
            foreach (IZone zone in AllZones(regions.SelectMany(region => region.Zones)))
            {
                // A zone with null Data adds its children's titles, and a zone with Data adds none
                // of its own. Titles of data zones are therefore collected only through their
                // parent. A null-Data zone whose Children is null would throw here.
                if (zone.Data == null)
                {
                    texts.AddRange(zone.Children.Items.Select(child => child.Title));
                    continue;
                }
                System.Type type = zone.Data.GetType();
                texts.AddRange(type.GetCustomAttributes<PropertyGroupAttribute>().Select(group => group.Title));
                foreach (PropertyInfo property in type.GetProperties())
                {
                    texts.AddRange(property.GetCustomAttributes<PropertyAttribute>().Select(attribute => attribute.Title));
                    texts.AddRange(property.GetCustomAttributes<PropertyWorksheetAttribute>().Select(attribute => attribute.Title));
                    if (property.GetCustomAttribute<PropertyValuesAttribute>() != null)
                    {
                        texts.AddRange(((IEnumerable)property.GetValue(zone.Data)).Cast<IDisplayedKeyValuePair>().Select(pair => pair.Value));
                    }
                }
                texts.AddRange(type.GetMethods().SelectMany(method => method.GetCustomAttributes<PropertyArticleItemsValuesAttribute>()).Select(attribute => attribute.Title));
            }

            // A null text becomes an empty string and fails the pattern, so every collected text
            // must be present, unlike in the AISC check.
            Assert.All(texts, text => Assert.Matches("^[A-Z][a-z]+ [0-9A-F]{8}$", text ?? ""));
        }

        [Fact]
        public void EveryCSAKeyResolves()
        {
            // Gets the invariant-culture resource set, creating it if needed, without falling back
            // to parent cultures.
            ResourceSet keys = CSAStrings.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.InvariantCulture, true, false);
            // Takes only public static string properties of CSAStrings; 171 are expected.
            var members = typeof(CSAStrings).GetProperties(BindingFlags.Public | BindingFlags.Static).Where(property => property.PropertyType == typeof(string)).ToList();

            Assert.Equal(171, members.Count);
            // Each property must return exactly the resource stored under its own name, and every
            // resource value must match the pattern.
            Assert.All(members, property => Assert.Equal(keys.GetString(property.Name), property.GetValue(null)));
            Assert.All(keys.Cast<DictionaryEntry>(), entry => Assert.Matches("^[A-Z][a-z]+ [0-9A-F]{8}$", (string)entry.Value));
        }
    }
}
