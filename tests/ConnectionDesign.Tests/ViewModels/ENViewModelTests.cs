/*
 * Builds EN 1993-1-8 view models for the biaxial base plate and the gusset plate and checks their
 * assembled regions and zones. The checks cover titles, activity, properties hidden by ids passed
 * to Create, that an edit reaches the connection, and that tee lists filter by shape. It reuses
 * the text check from ConnectionViewModelTests on both editors. It also counts ENStrings members
 * and resources and checks their texts against the word-and-hex pattern.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using ConnectionDesignComponents;
using ENConnectionDesign.Connections;
using ENConnectionDesign.Connections.BasePlate;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesignVM.Connections;
using Xunit;

namespace ConnectionDesign.Tests.ViewModels
{
    /// <summary>
    /// The EN 1993-1-8 editors' view models of part 102 over connections from the components'
    /// stand-in, as the editor reads them.
    /// </summary>
    public class ENViewModelTests
    {
        /// <summary>
        /// Reads a public property by name. A missing property makes GetProperty return null, and
        /// the call then throws.
        /// </summary>
        private static object Get(object Item, string Name)
        {
            return Item.GetType().GetProperty(Name).GetValue(Item);
        }

        private static IEnumerable<IZone> AllZones(IEnumerable<IZone> Zones)
        {
            return Zones.SelectMany(zone => new[] { zone }.Concat(zone.Children == null ? new IZone[0] : AllZones(zone.Children.Items)));
        }

        /// <summary>
        /// Returns the inclusive run of UINames ids as ints. For example, First 5 and Last 7 give
        /// 5, 6, 7. Last before First gives a negative count, which Enumerable.Range rejects.
        /// </summary>
        private static int[] Ids(UINames First, UINames Last)
        {
            return Enumerable.Range((int)First, Last - First + 1).ToArray();
        }

        [Fact]
        public void BasePlateBiaxialAssemblesFourRegionsOverTheConnectionsTables()
        {
            var vm = new BasePlateBiaxial_VM(ConnectionFactory.Create<IBasePlateBiaxial>(), new TestDatabase());

            IRegion[] regions = vm.Assemble();

            // Four regions, each with exactly one active zone. The first zone's Loads and the
            // fourth zone's AnchorCoordinates start empty.
            Assert.Equal(new[] { "Scr 00000094", "Scr 00000095", "Scr 00000096", "Scr 00000097" }, regions.Select(region => region.Title));
            Assert.All(regions, region => Assert.True(Assert.Single(region.Zones).IsActive));
            Assert.Empty((IEnumerable)Get(regions[0].Zones[0].Data, "Loads"));
            Assert.Empty((IEnumerable)Get(regions[3].Zones[0].Data, "AnchorCoordinates"));
        }

        [Fact]
        public void HidingTheShearLugIdsHidesItsRowsAndAllTheZonesIdsHideTheZone()
        {
            // Hiding the ids from shearKeyType to shearLugWeldSize hides those properties, but the
            // zone stays active because its other inputs remain.
            int[] shearLug = Ids(UINames.shearKeyType, UINames.shearLugWeldSize);
            var lugHidden = new BasePlateBiaxial_VM(ConnectionFactory.Create<IBasePlateBiaxial>(shearLug), new TestDatabase()).Assemble();
            // This range covers every id of the fourth region's zone, so that zone goes inactive
            // while the third stays active.
            var zoneHidden = new BasePlateBiaxial_VM(ConnectionFactory.Create<IBasePlateBiaxial>(Ids(UINames.basePlateConnectionType, UINames.anchorShearReinforcementBarsNumberMinorAxis)), new TestDatabase()).Assemble();

            IZone zone = lugHidden[3].Zones[0];
            Assert.True(zone.IsActive);
            Assert.False((bool)Get(zone.Data, "IsVisibleShearLugWidth"));
            Assert.False((bool)Get(zone.Data, "IsVisibleShearKeyType"));
            Assert.True((bool)Get(zone.Data, "IsVisibleStubSection"));
            Assert.False(zoneHidden[3].Zones[0].IsActive);
            Assert.True(zoneHidden[2].Zones[0].IsActive);
        }

        [Fact]
        public void GussetPlateAssemblesEveryZoneOverOneConnection()
        {
            var connection = ConnectionFactory.Create<IGPlateCBB>();
            var vm = new GPlateCBB_VM(connection, new TestDatabase());

            IRegion[] regions = vm.Assemble();
            // Data objects of zones at every depth, with null Data dropped; 20 are expected across
            // 4 regions.
            object[] zones = AllZones(regions.SelectMany(region => region.Zones)).Select(zone => zone.Data).Where(data => data != null).ToArray();
            object braceEnd = zones.Single(zone => zone.GetType().Name == "GPlateCBB_VM_Zone15");
            // The edit goes through the zone and must reach the same connection object that was
            // passed to the view model.
            braceEnd.GetType().GetProperty("ULBrace_WithAngles").SetValue(braceEnd, true);

            Assert.Equal(4, regions.Length);
            Assert.Equal(20, zones.Length);
            Assert.True(connection.ULBrace_WithAngles);
            Assert.Empty((IEnumerable)Get(zones[0], "Loads"));
        }

        /// <summary>
        /// Each brace end tee list offers the tee of a catalogue of I-shapes, tubes, a pipe, an
        /// angle and a tee.
        /// </summary>
        [Theory]
        [InlineData("GPlateCBB_VM_Zone13", "URBrace_DC_EndTeeSection")]
        [InlineData("GPlateCBB_VM_Zone19", "LRBrace_DC_EndTeeSection")]
        public void GussetPlateEndTeeListsOfferTees(string Zone, string Property)
        {
            var database = new TestDatabase();
            database.Sections.Add(new ConnectionDesignFramework.Database.Section("L4X4X3/8", ConnectionDesignFramework.Database.SectionShapes.Angle));
            database.Sections.Add(new ConnectionDesignFramework.Database.Section("WT6X13", ConnectionDesignFramework.Database.SectionShapes.Tee));
            // Finds the zone among all data zones by its type name. Single throws if none or
            // several match.
            object zone = AllZones(new GPlateCBB_VM(ConnectionFactory.Create<IGPlateCBB>(), database).Assemble().SelectMany(region => region.Zones)).Select(item => item.Data).Single(data => data != null && data.GetType().Name == Zone);

            var tees = (Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[])zone.GetType().GetMethod(Property + "ArticleContent").Invoke(zone, new object[] { null });

            Assert.Equal(new[] { "WT6X13" }, tees.Select(item => item.Caption));
        }

        [Fact]
        public void EveryTextOfTheEnEditorsResolves()
        {
            // Calls the shared text check directly on each EN view model rather than through
            // theory data.
            var tests = new ConnectionViewModelTests();

            tests.EveryTextOfTheEditorResolves(new BasePlateBiaxial_VM(ConnectionFactory.Create<IBasePlateBiaxial>(), new TestDatabase()));
            tests.EveryTextOfTheEditorResolves(new GPlateCBB_VM(ConnectionFactory.Create<IGPlateCBB>(), new TestDatabase()));
        }

        [Fact]
        public void EveryEnKeyResolves()
        {
            // Gets the invariant-culture resource set, falling back to parent cultures. 316
            // entries are expected, each matching the pattern.
            ResourceSet keys = ENStrings.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, true);
            // GetProperties without flags returns public static and instance properties alike.
            // Each is read with a null target, so every string property here must be static.
            string[] members = typeof(ENStrings).GetProperties().Where(property => property.PropertyType == typeof(string)).Select(property => (string)property.GetValue(null)).ToArray();

            Assert.Equal(316, keys.Cast<DictionaryEntry>().Count());
            Assert.All(keys.Cast<DictionaryEntry>(), entry => Assert.Matches("^[A-Z][a-z]+ [0-9A-F]{8}$", (string)entry.Value));
            // 240 string members are expected. A null value becomes an empty string and fails the
            // pattern.
            Assert.Equal(240, members.Length);
            Assert.All(members, text => Assert.Matches("^[A-Z][a-z]+ [0-9A-F]{8}$", text ?? ""));
        }
    }
}
