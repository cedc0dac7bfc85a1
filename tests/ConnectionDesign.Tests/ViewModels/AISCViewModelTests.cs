/*
 * Builds AISC connection view models over connections from ConnectionFactory and a TestDatabase,
 * then calls Assemble and walks the zone tree down to each zone's Data object. Zone types,
 * properties and list methods are found by name through reflection. Renaming a generated zone or
 * member therefore breaks these tests when they look it up, not when they compile. The checks
 * cover zone layout, notification after an edit, section lists filtered by shape, and hole-type
 * lists keyed by enum. A final check requires every displayed text to be one capitalised word
 * followed by eight hex digits. ViewModels supplies one instance of each editor to the hole-type
 * test and to the text theory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using AISCConnectionDesign.Connections;
using AISCConnectionDesignVM.Connections;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using ConnectionDesignComponents;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using General.Core;
using SteelFrameConnectionElements;
using Xunit;

namespace ConnectionDesign.Tests.ViewModels
{
    /// <summary>
    /// The AISC editors' view models of part 001 over connections from the components' stand-in,
    /// read as the editor reads them: regions, zones, and the zones' properties by reflection.
    /// </summary>
    public class AISCViewModelTests
    {
        /// <summary>
        /// Flattens the zone tree depth first, with each zone before its descendants. A null
        /// Children ends a branch. The recursion is lazy, so nothing is walked until the result is
        /// enumerated.
        /// </summary>
        private static IEnumerable<IZone> AllZones(IEnumerable<IZone> Zones)
        {
            return Zones.SelectMany(zone => new[] { zone }.Concat(zone.Children == null ? new IZone[0] : AllZones(zone.Children.Items)));
        }

        /// <summary>
        /// Keeps only zones whose Data is set, because those objects hold the properties the tests
        /// read. Zones with null Data are dropped.
        /// </summary>
        private static object[] DataZones(IRegion[] Regions)
        {
            return AllZones(Regions.SelectMany(region => region.Zones)).Where(zone => zone.Data != null).Select(zone => (object)zone.Data).ToArray();
        }

        [Fact]
        public void GussetBasePlateAssemblesAndAnEditRefreshesTheOtherZones()
        {
            var connection = ConnectionFactory.Create<IGPlateBP>();
            var vm = new GPlateBP_VM(connection, new TestDatabase());
            // Assemble is called once here, and every subscription below attaches to this set of
            // zone objects.
            object[] zones = DataZones(vm.Assemble());
            // A set, so a zone that raises PropertyChanged several times counts once.
            var refreshed = new HashSet<object>();
            foreach (object zone in zones)
            {
                ((INotifyPropertyChanged)zone).PropertyChanged += (sender, e) => refreshed.Add(sender);
            }
            // A list, so a second DataValueChanged from the same zone would show up as a
            // duplicate.
            var changed = new List<object>();
            vm.DataValueChanged += (sender, e) => changed.Add(sender);
            object options = zones.Single(zone => zone.GetType().Name == "GPlateBP_VM_Zone0");

            // The same value is set twice. changed must hold options exactly once, so repeating an
            // unchanged value raises no second DataValueChanged. The connection starts with
            // HoleDeformation false, otherwise the first set would raise nothing either.
            options.GetType().GetProperty("HoleDeformation").SetValue(options, true);
            options.GetType().GetProperty("HoleDeformation").SetValue(options, true);

            // 14 data zones are expected. Every one of them, including the edited zone, must have
            // raised PropertyChanged at least once.
            Assert.Equal(14, zones.Length);
            Assert.True(connection.HoleDeformation);
            Assert.Equal(new[] { options }, changed);
            Assert.Equal(zones.Length, refreshed.Count);
        }

        [Fact]
        public void GussetColumnBeamBraceBuildsEveryZoneInItsOwnRegion()
        {
            var vm = new GPlateCBB_VM(ConnectionFactory.Create<IGPlateCBB>(), new TestDatabase());

            IRegion[] regions = vm.Assemble();

            // Expected zone numbers run from 0 to 26 without 17, giving 26 regions. Each region
            // must hold exactly one zone, and its Data type name must end in the matching number.
            // Assert.Single fails if a region has more or fewer zones.
            int[] numbers = Enumerable.Range(0, 27).Where(zone => zone != 17).ToArray();
            Assert.Equal(numbers.Select(zone => "GPlateCBB_VM_Zone" + zone), regions.Select(region => Assert.Single(region.Zones).Data.GetType().Name));
            // Only the first three region titles are pinned, compared with the texts the editor
            // shows.
            Assert.Equal(new[] { "Scr 00000064", "Mar 00000055", "Scr 00000096" }, regions.Take(3).Select(region => region.Title));
        }

        [Fact]
        public void ClipAngleListOffersOnlyAngles()
        {
            var database = new TestDatabase();
            // The catalogue holds a single angle, so the list must contain exactly that angle and
            // nothing else.
            database.Sections.Add(new Section("L4X4X3/8", SectionShapes.Angle));
            object zone = DataZones(new GPlateCBB_VM(ConnectionFactory.Create<IGPlateCBB>(), database).Assemble()).Single(item => item.GetType().Name == "GPlateCBB_VM_Zone22");

            // ArticleContent methods take one argument, passed as null here. They return the
            // offered sections as NameImagePair items whose Caption is the section name.
            var angles = (NameImagePair[])zone.GetType().GetMethod("LLBeamCnx_CA_AngleArticleContent").Invoke(zone, new object[] { null });

            Assert.Equal(new[] { "L4X4X3/8" }, angles.Select(item => item.Caption));
        }

        [Fact]
        public void EndTeeListOffersTees()
        {
            var database = new TestDatabase();
            database.Sections.Add(new Section("WT6X13", SectionShapes.Tee));
            object zone = DataZones(new GussetPlateTGB_VM(ConnectionFactory.Create<IGussetPlateTGB>(), database).Assemble()).Single(item => item.GetType().Name == "GussetPlateTGB_VM_Zone13");

            var tees = (NameImagePair[])zone.GetType().GetMethod("ULBranch_DC_EndTeeSectionArticleContent").Invoke(zone, new object[] { null });

            Assert.Equal(new[] { "WT6X13" }, tees.Select(item => item.Caption));
        }

        /// <summary>
        /// Each end tee list offers the tee and each angle list the angle of a catalogue that
        /// holds one of each.
        /// </summary>
        [Theory]
        [InlineData(typeof(GPlateVXB_VM), "GPlateVXB_VM_Zone9", "LRBrace_DC_EndTeeSection", "WT6X13")]
        [InlineData(typeof(GPlateVXB_VM), "GPlateVXB_VM_Zone8", "LLBrace_DC_EndTeeSection", "WT6X13")]
        [InlineData(typeof(GPlateBP_VM), "GPlateBP_VM_Zone7", "URBrace_DC_EndTeeSection", "WT6X13")]
        [InlineData(typeof(GPlateCBB_VM), "GPlateCBB_VM_Zone12", "URBrace_DC_EndTeeSection", "WT6X13")]
        [InlineData(typeof(GPlateCBB_VM), "GPlateCBB_VM_Zone16", "ULBrace_DC_EndTeeSection", "WT6X13")]
        [InlineData(typeof(GPlateCVR_VM), "GPlateCVR_VM_Zone8", "URBrace_DC_EndTeeSection", "WT6X13")]
        [InlineData(typeof(GussetPlateTGB_VM), "GussetPlateTGB_VM_Zone15", "LBranch_DC_EndTeeSection", "WT6X13")]
        [InlineData(typeof(HorizontalGussetCBB_VM), "HorizontalGussetCBB_VM_Zone7", "RightBeamToGussetAngleSection", "L4X4X3/8")]
        [InlineData(typeof(GPlateCBB_VM), "GPlateCBB_VM_Zone24", "LRBrace_Claw_Angle", "L4X4X3/8")]
        public void AngleAndTeeListsOfferTheirShape(Type ViewModel, string Zone, string Property, string Offered)
        {
            // The catalogue holds one angle and one tee, so each list must keep the shape its
            // field takes and leave out the other.
            var database = new TestDatabase();
            database.Sections.Add(new Section("L4X4X3/8", SectionShapes.Angle));
            database.Sections.Add(new Section("WT6X13", SectionShapes.Tee));
            // Reads the connection interface from the view model's only constructor, whose first
            // parameter is that interface. Single throws if a view model gains a second
            // constructor.
            Type connection = ViewModel.GetConstructors().Single().GetParameters()[0].ParameterType;
            // Create is closed over that interface and called with an empty int array. That array
            // is the params argument the generic calls elsewhere leave implicit. GetMethod throws
            // if ConnectionFactory ever has more than one method named Create.
            var vm = (IConnectionViewModel)Activator.CreateInstance(ViewModel, typeof(ConnectionFactory).GetMethod("Create").MakeGenericMethod(connection).Invoke(null, new object[] { new int[0] }), database);
            object zone = DataZones(vm.Assemble()).Single(item => item.GetType().Name == Zone);

            var sections = (NameImagePair[])zone.GetType().GetMethod(Property + "ArticleContent").Invoke(zone, new object[] { null });

            Assert.Equal(new[] { Offered }, sections.Select(item => item.Caption));
        }

        /// <summary>
        /// Every list of the four hole-type texts, in every AISC editor, keys each text by the
        /// declared hole type it names.
        /// </summary>
        [Fact]
        public void HoleTypeListsOfferOnlyDeclaredHoleTypes()
        {
            // The texts are listed in the same order as named, so a text's index in texts picks
            // its enum from named.
            string[] texts = { "Joa 0000009C", "Joa 0000009D", "Joa 0000009E", "Joa 0000009F" };
            HoleTypes[] named = { HoleTypes.Standard, HoleTypes.Oversize, HoleTypes.ShortSlot, HoleTypes.LongSlot };
            var lists = new List<IDisplayedKeyValuePair[]>();
            foreach (object[] vm in ViewModels())
            {
                foreach (object zone in DataZones(((IConnectionViewModel)vm[0]).Assemble()))
                {
                    // Keeps every PropertyValues list whose entries all use the four hole texts.
                    // Empty lists and lists with any other text are skipped.
                    lists.AddRange(zone.GetType().GetProperties()
                        .Where(property => property.GetCustomAttribute<PropertyValuesAttribute>() != null)
                        .Select(property => ((IEnumerable)property.GetValue(zone)).Cast<IDisplayedKeyValuePair>().ToArray())
                        .Where(list => list.Length > 0 && list.All(pair => texts.Contains(pair.Value))));
                }
            }

            // More than 40 lists must be found, so the filter cannot pass by matching almost
            // nothing.
            Assert.True(lists.Count > 40);
            // Each pair's key, as an int, must equal the enum of its text. For example, a pair
            // whose text is at index 1 must carry Oversize as its key.
            Assert.All(lists.SelectMany(list => list), pair => Assert.Equal((int)named[Array.IndexOf(texts, pair.Value)], (int)pair.Key));
        }

        /// <summary>
        /// One view model per AISC editor, all sharing one TestDatabase. The hole-type test
        /// iterates this directly, and the text theory uses it as member data.
        /// </summary>
        public static IEnumerable<object[]> ViewModels()
        {
            var database = new TestDatabase();
            yield return new object[] { new BasePlate_VM(ConnectionFactory.Create<IBasePlate>(), database) };
            yield return new object[] { new BoltGroup_VM(ConnectionFactory.Create<IBoltGroup>(), database) };
            yield return new object[] { new CapPlateCC_VM(ConnectionFactory.Create<ICapPlateCC>(), database) };
            yield return new object[] { new CSFPlatesCS_VM(ConnectionFactory.Create<ICSFPlatesCS>(), database) };
            yield return new object[] { new EndPlateBS_VM(ConnectionFactory.Create<IEndPlateBS>(), database) };
            yield return new object[] { new FullyWeldedBCF_VM(ConnectionFactory.Create<IFullyWeldedBCF>(), database) };
            yield return new object[] { new GPlateBP_VM(ConnectionFactory.Create<IGPlateBP>(), database) };
            yield return new object[] { new GPlateCBB_VM(ConnectionFactory.Create<IGPlateCBB>(), database) };
            yield return new object[] { new GPlateCVR_VM(ConnectionFactory.Create<IGPlateCVR>(), database) };
            yield return new object[] { new GPlateVXB_VM(ConnectionFactory.Create<IGPlateVXB>(), database) };
            yield return new object[] { new GussetPlateTGB_VM(ConnectionFactory.Create<IGussetPlateTGB>(), database) };
            yield return new object[] { new HorizontalGussetBBB_VM(ConnectionFactory.Create<IHorizontalGussetBBB>(), database) };
            yield return new object[] { new HorizontalGussetCBB_VM(ConnectionFactory.Create<IHorizontalGussetCBB>(), database) };
            yield return new object[] { new PRBCF_VM(ConnectionFactory.Create<IPRBCF>(), database) };
        }

        /// <summary>
        /// Every AISC key the editor shows, by a member of AISCStrings or by an attribute's key,
        /// resolves to the resource's text.
        /// </summary>
        [Theory]
        [MemberData(nameof(ViewModels))]
        public void EveryAISCKeyResolves(IConnectionViewModel ViewModel)
        {
            IRegion[] regions = ViewModel.Assemble();
            // Collects region titles, zone titles, group and property attribute titles, value-list
            // texts and article item titles: every text the editor puts on screen.
            var texts = regions.Select(region => region.Title).ToList();
            foreach (IZone zone in AllZones(regions.SelectMany(region => region.Zones)))
            {
                texts.Add(zone.Title);
                // A zone without Data adds only its title.
                if (zone.Data == null)
                {
                    continue;
                }
                Type type = zone.Data.GetType();
                texts.AddRange(type.GetCustomAttributes<PropertyGroupAttribute>().Select(group => group.Title));
                foreach (PropertyInfo property in type.GetProperties())
                {
                    texts.AddRange(property.GetCustomAttributes<PropertyAttribute>().Select(attribute => attribute.Title));
                    texts.AddRange(property.GetCustomAttributes<PropertyWorksheetAttribute>().Select(attribute => attribute.Title));
                    if (property.GetCustomAttribute<PropertyValuesAttribute>() != null)
                    {
                        // Each value list is read from the zone object as it is after Assemble,
                        // and its displayed texts are checked like the titles.
                        texts.AddRange(((IEnumerable)property.GetValue(zone.Data)).Cast<IDisplayedKeyValuePair>().Select(pair => pair.Value));
                    }
                }
                texts.AddRange(type.GetMethods().SelectMany(method => method.GetCustomAttributes<PropertyArticleItemsValuesAttribute>()).Select(attribute => attribute.Title));
            }

            // Null texts are skipped. Every other text must be one capitalised word, a space, and
            // eight uppercase hex digits.
            Assert.All(texts.Where(text => text != null), text => Assert.Matches("^[A-Z][a-z]+ [0-9A-F]{8}$", text));
        }
    }
}
