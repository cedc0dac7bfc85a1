/*
 * Checks that member healing groups collinear members into ordered runs and that plate healing
 * groups plates joined along shared edges. Each Heal helper reads a text model and hands its
 * members or plates to the healing tool, together with an empty list and the shared 1.0 tolerance
 * as a length Quantity. The tool fills that list with one group per run or patch. Member healing
 * goes through a PlatformService that has MemberHealing subscribed. Plate healing is run directly.
 * The assertions fix both which elements share a group and the order of the groups and of the
 * elements inside them.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.HealingTools;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using Xunit;

namespace Modelling.Tests.Tools
{
    public class MemberHealingTests
    {
        /// <summary>
        /// The tool writes its result into the collated list, so the helper returns that same list
        /// once Run is done.
        /// </summary>
        private static List<IReadOnlyList<Member>> Heal(params string[] lines)
        {
            var model = ToolsModel.Read(lines);
            var collated = new List<IReadOnlyList<Member>>();
            var platform = new PlatformService();
            platform.SubscribeServiceProvider(new MemberHealing());
            platform.Run(new object[] { new MemberContainer(model.Members.ToList(), collated, Quantity.FromL(ToolsModel.Tolerance, GlobalUnitSystem.Length.Unit)) });
            return collated;
        }

        /// <summary>
        /// Nodes 1 to 4 lie along X, 2000 apart, and node 5 is 3000 above node 1. Member 2 (1-2)
        /// and member 1 (2-3) are listed out of ID order along the line, and member 4 runs off it
        /// to node 5.
        /// </summary>
        private static readonly string[] Line =
        {
            "node 1 0 0 0", "node 2 2000 0 0", "node 3 4000 0 0", "node 4 6000 0 0", "node 5 0 3000 0",
            "member 1 2 3 W200 STEEL", "member 2 1 2 W200 STEEL", "member 4 1 5 W200 STEEL"
        };

        [Fact]
        public void ThreeColinearMembersBecomeOneGroupInChainOrder()
        {
            var groups = Heal(Line.Concat(new[] { "member 3 3 4 W200 STEEL" }).ToArray());

            // The run follows the chain from node 1 to node 4, giving 2, 1, 3 rather than ID
            // order. Member 4 is not collinear and forms its own group.
            Assert.Equal(new[] { new[] { 2, 1, 3 }, new[] { 4 } }, groups.Select(g => g.Select(m => m.ID).ToArray()));
        }

        [Fact]
        public void RunSplitsWhereTheSectionChanges()
        {
            // The added section line declares W300, so member 3 can use it. That section change
            // ends the run after member 1.
            var groups = Heal(Line.Concat(new[] { "section W300", "member 3 3 4 W300 STEEL" }).ToArray());

            Assert.Equal(new[] { new[] { 2, 1 }, new[] { 3 }, new[] { 4 } }, groups.Select(g => g.Select(m => m.ID).ToArray()));
        }

        [Fact]
        public void ColinearMembersOnASkewLineAreGrouped()
        {
            // The two members' unit axes differ in their last bits.
            var groups = Heal("node 1 0 0 0", "node 2 100 100 271", "node 3 400 400 1084", "member 1 1 2 W200 STEEL", "member 2 2 3 W200 STEEL");

            // Node 3 is node 2 scaled by four, so all three nodes lie on one line through the
            // origin.
            Assert.Equal(new[] { new[] { 1, 2 } }, groups.Select(g => g.Select(m => m.ID).ToArray()));
        }

        [Theory]
        [InlineData("1", "2 1 3|5|4")]
        [InlineData("1.5", "2 1 3|4|5")]
        public void ParallelMemberJoinsTheLineOnlyWithinTolerance(string offset, string groups)
        {
            // Within tolerance it joins the line's group, where no chain reaches it, so it comes out
            // as a run of its own beside the line's run.
            var collated = Heal(Line.Concat(new[] { "member 3 3 4 W200 STEEL", "node 6 0 " + offset + " 0", "node 7 2000 " + offset + " 0", "member 5 6 7 W200 STEEL" }).ToArray());

            // Groups are joined with "|" and IDs with spaces, so one string comparison checks both
            // grouping and order.
            Assert.Equal(groups, string.Join("|", collated.Select(g => string.Join(" ", g.Select(m => m.ID)))));
        }
    }

    public class PlateHealingTests
    {
        /// <summary>
        /// The groups are reduced to plate ID arrays so they can be compared with plain nested
        /// arrays.
        /// </summary>
        private static List<int[]> Heal(params string[] lines)
        {
            var model = ToolsModel.Read(lines);
            var collated = new List<IReadOnlyList<Surface>>();
            new PlateHealing().Run(new PlateContainer(model.Surfaces.ToList(), collated, Quantity.FromL(ToolsModel.Tolerance, GlobalUnitSystem.Length.Unit)));
            return collated.Select(g => g.Select(s => s.ID).ToArray()).ToList();
        }

        [Fact]
        public void PlatesSharingAnEdgeMergeAndOthersStandAlone()
        {
            // Plate 2 runs its shared edge (5-2) the other way round from plate 1 (2-5); plate 3 is
            // apart, plate 4 touches plate 2 but is thicker.
            var groups = Heal("node 1 0 0 0", "node 2 3000 0 0", "node 3 6000 0 0", "node 4 0 3000 0", "node 5 3000 3000 0", "node 6 6000 3000 0",
                "node 7 0 5000 0", "node 8 2000 5000 0", "node 9 2000 7000 0", "node 10 9000 0 0", "node 11 9000 3000 0",
                "plate 1 200 STEEL 1 2 5 4", "plate 2 200 STEEL 5 6 3 2", "plate 3 200 STEEL 7 8 9", "plate 4 250 STEEL 3 10 11 6");

            // Plates 1 and 2 merge even though they trace their shared edge in opposite
            // directions. The expected order of the groups is part of the assertion.
            Assert.Equal(new[] { new[] { 3 }, new[] { 1, 2 }, new[] { 4 } }, groups);
        }

        [Fact]
        public void RingAroundAHoleIsOneGroupAndAnIslandInTheHoleAnother()
        {
            // Plates 1 to 4 are trapezoids that close a ring round the hole from 1000 to 2000.
            // Plate 5 spans 1250 to 1750, inside the hole, and touches none of them.
            var groups = Heal("node 1 0 0 0", "node 2 3000 0 0", "node 3 3000 3000 0", "node 4 0 3000 0",
                "node 5 1000 1000 0", "node 6 2000 1000 0", "node 7 2000 2000 0", "node 8 1000 2000 0",
                "node 9 1250 1250 0", "node 10 1750 1250 0", "node 11 1750 1750 0", "node 12 1250 1750 0",
                "plate 1 200 STEEL 1 2 6 5", "plate 2 200 STEEL 2 3 7 6", "plate 3 200 STEEL 3 4 8 7", "plate 4 200 STEEL 4 1 5 8",
                "plate 5 200 STEEL 9 10 11 12");

            Assert.Equal(new[] { new[] { 5 }, new[] { 1, 2, 3, 4 } }, groups);
        }
    }
}
