/*
 * Builds the editors' view models for beam splice, moment and flange cover plate connections over
 * connections from ConnectionFactory and a TestDatabase, then assembles their regions. The tests
 * inspect zones the way the editor does, reading and writing properties and invoking methods by
 * reflection through Get and Set. They cover region and zone structure, how edits write through
 * with refresh and change notices, zone activity, section list filtering, and how load tables are
 * replaced. They also check that every displayed text has the expected resource form.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using Bentley.Structural.Units;
using BSConnectionDesign.Connections;
using BSConnectionDesignVM.Connections;
using ConnectionDesignComponents;
using ConnectionDesignFrameworkVM;
using General.Core;
using ISConnectionDesign.Connections;
using ISConnectionDesignVM.Connections;
using Xunit;

namespace ConnectionDesign.Tests.ViewModels
{
    /// <summary>
    /// The editors' view models of parts 024 (BS 5950) and 106 (IS 800) over connections from the
    /// components' stand-in, as the editor reads them: regions, zones, and the zones' properties
    /// by reflection.
    /// </summary>
    public class ConnectionViewModelTests
    {
        /// <summary>
        /// Flattens depth-first with each parent before its children; a zone whose Children is null
        /// ends that branch.
        /// </summary>
        private static IEnumerable<IZone> AllZones(IEnumerable<IZone> Zones)
        {
            return Zones.SelectMany(zone => new[] { zone }.Concat(zone.Children == null ? new IZone[0] : AllZones(zone.Children.Items)));
        }

        /// <summary>
        /// GetProperty returns null for an unknown name, so a misspelt name fails with
        /// NullReferenceException rather than with an assertion.
        /// </summary>
        private static object Get(object Item, string Name)
        {
            return Item.GetType().GetProperty(Name).GetValue(Item);
        }

        private static void Set(object Item, string Name, object Value)
        {
            Item.GetType().GetProperty(Name).SetValue(Item, Value);
        }

        [Fact]
        public void BeamSpliceAssemblesThreeRegionsOfOneZoneEach()
        {
            var vm = new BEPBeamSpliceBS_VM(ConnectionFactory.Create<IBEPBeamSpliceBS>(), new TestDatabase());

            IRegion[] regions = vm.Assemble();

            // Titles are compared in the order Assemble returns them.
            Assert.Equal(new[] { "Scr 0000004B", "Scr 0000004C", "Scr 0000004D" }, regions.Select(region => region.Title));
            // Assert.Single fails unless each region holds exactly one zone.
            Assert.All(regions, region => Assert.IsAssignableFrom<RegionZoneViewModel>(Assert.Single(region.Zones).Data));
        }

        [Fact]
        public void SlopeAngleWritesTheConnectionAndRefreshesTheOtherZones()
        {
            var connection = ConnectionFactory.Create<IBEPBeamSpliceBS>();
            var vm = new BEPBeamSpliceBS_VM(connection, new TestDatabase());
            // Takes each region's single zone data in region order, so indices 0 to 2 match the
            // regions.
            object[] zones = vm.Assemble().Select(region => (object)region.Zones[0].Data).ToArray();
            var refreshed = new List<int>();
            for (int i = 0; i < zones.Length; i++)
            {
                // Each lambda needs its own copy; otherwise they would share the loop variable,
                // which equals zones.Length after the loop.
                int index = i;
                ((INotifyPropertyChanged)zones[i]).PropertyChanged += (sender, e) => refreshed.Add(index);
            }
            var changed = new List<object>();
            vm.DataValueChanged += (sender, e) => changed.Add(sender);

            // The same value is written twice, so the checks below also show that the repeated
            // write raises nothing.
            Set(zones[1], "SlopeAngle", 5.0);
            Set(zones[1], "SlopeAngle", 5.0);

            Assert.Equal(5.0, connection.SlopeAngle);
            // Each zone, including the edited one, notifies exactly once. DataValueChanged fires
            // once, with the edited zone as sender.
            Assert.Equal(new[] { 0, 1, 2 }, refreshed.OrderBy(i => i));
            Assert.Equal(new[] { zones[1] }, changed);
        }

        [Fact]
        public void ZoneIsActiveWhileAnyOfItsIdsIs()
        {
            // Unlike the other tests, this one creates the connection with the arguments 1 to 4.
            var vm = new BEPBeamSpliceBS_VM(ConnectionFactory.Create<IBEPBeamSpliceBS>(1, 2, 3, 4), new TestDatabase());

            IRegion[] regions = vm.Assemble();

            // The first region's zone is inactive and hides its loads, while the second region's
            // zone stays active.
            Assert.False(regions[0].Zones[0].IsActive);
            Assert.False((bool)Get(regions[0].Zones[0].Data, "IsVisibleLoads"));
            Assert.True(regions[1].Zones[0].IsActive);
        }

        [Fact]
        public void BeamSectionListOffersOnlyIBeamsNarrowedByCriteria()
        {
            var vm = new BEPBeamSpliceBS_VM(ConnectionFactory.Create<IBEPBeamSpliceBS>(), new TestDatabase());
            object zone = vm.Assemble()[1].Zones[0].Data;
            MethodInfo articles = zone.GetType().GetMethod("BeamSectionArticleContent");

            // new object[] { null } passes one null argument. The string array is wrapped the same
            // way; otherwise Invoke would take the string[] itself as the argument list.
            var all = (NameImagePair[])articles.Invoke(zone, new object[] { null });
            var some = (NameImagePair[])articles.Invoke(zone, new object[] { new[] { "x26" } });

            // Only W12X26 and W16X31 are I-beams in TestDatabase, so the tubes and the pipe are
            // left out.
            Assert.Equal(new[] { "W12X26", "W16X31" }, all.Select(item => item.Caption));
            // The lower-case "x26" still keeps W12X26, so the expected filter ignores case.
            Assert.Equal(new[] { "W12X26" }, some.Select(item => item.Caption));
        }

        [Fact]
        public void LoadRecordsReplaceTheConnectionsTableAndReadBack()
        {
            var connection = ConnectionFactory.Create<IBEPBeamSpliceBS>();
            object zone = new BEPBeamSpliceBS_VM(connection, new TestDatabase()).Assemble()[0].Zones[0].Data;
            var dead = new LoadsV2M3AxRecord_VM { Description = "Dead", Axial = Quantity.Parse("12 kN"), V2 = Quantity.Parse("3 kN") };
            var wind = new LoadsV2M3AxRecord_VM { Description = "Wind", M33 = Quantity.Parse("30 kN-m") };

            // The second write replaces the first table instead of appending, which leaves two
            // records in the order Wind, Dead.
            Set(zone, "Loads", new[] { dead, wind });
            Set(zone, "Loads", new[] { wind, dead });

            Assert.Equal(2, connection.Loads.Count);
            // The connection stores loads column by column, and index 1 holds Dead after the
            // second write.
            Assert.Equal("Dead", connection.Loads.Description[1]);
            Assert.True(connection.Loads.Axial[1] == Quantity.Parse("12 kN"));
            var read = (LoadsV2M3AxRecord_VM[])Get(zone, "Loads");
            Assert.Equal(new[] { "Wind", "Dead" }, read.Select(record => record.Description));
            Assert.True(read[0].M33 == Quantity.Parse("30 kN-m") && read[1].V2 == Quantity.Parse("3 kN"));
        }

        [Fact]
        public void IsConnectionsAssembleTheirRegionsAndChildZones()
        {
            var database = new TestDatabase();
            var moment = new MomentAngleBCF_VM(ConnectionFactory.Create<IMomentAngleBCF>(), database).Assemble();
            var splice = new FlangeCoverPlateCS_VM(ConnectionFactory.Create<IFlangeCoverPlateCS>(), database).Assemble();

            // A new connection has no load records. The expected child titles are compared in
            // order.
            Assert.Equal(4, moment.Length);
            Assert.Equal(new[] { "Ser 0000000F", "Ser 000000CF", "Ser 00000005" }, moment[1].Zones[1].Children.Items.Select(zone => zone.Title));
            Assert.Empty((IEnumerable)Get(moment[0].Zones[0].Data, "Loads"));
            Assert.Equal(3, splice.Length);
            // These counts include zones with Data at any depth. Container zones that hold only
            // children are not counted.
            Assert.Equal(7, AllZones(moment.SelectMany(region => region.Zones)).Count(zone => zone.Data != null));
            Assert.Equal(5, AllZones(splice.SelectMany(region => region.Zones)).Count(zone => zone.Data != null));
        }

        /// <summary>
        /// All three view models share one database, and each yielded array is one theory case.
        /// </summary>
        public static IEnumerable<object[]> ViewModels()
        {
            var database = new TestDatabase();
            yield return new object[] { new BEPBeamSpliceBS_VM(ConnectionFactory.Create<IBEPBeamSpliceBS>(), database) };
            yield return new object[] { new MomentAngleBCF_VM(ConnectionFactory.Create<IMomentAngleBCF>(), database) };
            yield return new object[] { new FlangeCoverPlateCS_VM(ConnectionFactory.Create<IFlangeCoverPlateCS>(), database) };
        }

        /// <summary>
        /// Every text the editor shows, by a member of the strings class or by an attribute's key,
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
                // A zone without Data is treated as a container whose Children must not be null.
                // Only its children's titles are taken from it.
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
                        // Only properties marked with PropertyValuesAttribute are read. Their
                        // values must be IDisplayedKeyValuePair items, and each item's displayed
                        // Value is collected.
                        texts.AddRange(((IEnumerable)property.GetValue(zone.Data)).Cast<IDisplayedKeyValuePair>().Select(pair => pair.Value));
                    }
                }
                texts.AddRange(type.GetMethods().SelectMany(method => method.GetCustomAttributes<PropertyArticleItemsValuesAttribute>()).Select(attribute => attribute.Title));
            }

            // Each text must be a capitalised word, a space and eight upper-case hex digits, like
            // the titles checked above. null becomes "", so a missing text fails the match instead
            // of throwing.
            Assert.All(texts, text => Assert.Matches("^[A-Z][a-z]+ [0-9A-F]{8}$", text ?? ""));
        }
    }
}
