/*
 * Exercises three modelling tools on small text models read by ToolsModel: PurgeEntities for
 * duplicate and zero-length cleanup, translation and mirror repeat, and FixSurfaces for warped
 * plates. Each test builds the tool over the HostModel's own collections, runs it, and then checks
 * the changed model and what was written to a Messages log. PurgeEntities hands the elements it
 * wants removed to a PurgeElements delegate, which takes the shell's part. The repeat tools read
 * from a SourceModel and write into a TargetModel that both wrap the same HostModel, so copies
 * show up in the model the test inspects.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.ModelingTools;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Modeling;
using ModelHost;
using Xunit;

namespace Modelling.Tests.Tools
{
    public class PurgeEntitiesTests
    {
        /// <summary>
        /// Every ID passed to PurgeElements is recorded in handed, which lets the Select test see
        /// what the tool offered. With Delete the items are also removed from the model.
        /// </summary>
        private static HostModel Purge(PurgeAction action, Messages messages, List<int> handed, params string[] more)
        {
            // Node 3 lies on node 2, so member 3 becomes a second member 1-2.
            var model = ToolsModel.Read(new[] { "node 1 0 0 0", "node 2 3000 0 0", "node 3 3000 0 0", "node 4 6000 0 0",
                "member 1 1 2 W200 STEEL", "member 2 2 4 W200 STEEL", "member 3 1 3 W200 STEEL" }.Concat(more).ToArray());
            // All three clean-up checks are enabled, so one run reports duplicate nodes, duplicate
            // members and zero-length members together.
            var config = new PurgeConfiguration
            {
                Tolerance = ToolsModel.Tolerance,
                Message = messages,
                CleaningupActions = new CleanModelActions { DuplicateNodes = true, DuplicateMembers = true, ZeroLengthMembers = true },
                PurgeAction = action,
                PurgeElements = (items, keepFirst) =>
                {
                    // The shell's part: it deletes (or selects) what it is handed, a group but its first.
                    foreach (var item in items.Skip(keepFirst ? 1 : 0).ToList())
                    {
                        handed.Add(((Bentley.LorneRia.Data.ObjectItem)item).ID);
                        // Delete returns false for an item the model does not hold, and the
                        // delegate then throws, so the test fails if the tool hands over anything
                        // already gone.
                        if (action == PurgeAction.Delete && !(item is Node node ? model.Nodes.Delete(node) : model.Members.Delete((Member)item)))
                        {
                            throw new System.InvalidOperationException("not in the model");
                        }
                    }
                }
            };
            // The selection passed to Run is the whole model, because it wraps the same
            // collections the tool was built with.
            new PurgeEntities(model.Nodes, model.Members, model.Surfaces, model.SurfaceOpenings, model.SurfaceCircularOpenings, model.Areas, config)
                .Run(new ModelEntities(model.Nodes, model.Members, model.Surfaces, model.SurfaceOpenings, model.SurfaceCircularOpenings));
            return model;
        }

        [Fact]
        public void DuplicateNodeAndMemberAreDeleted()
        {
            var messages = new Messages();
            var model = Purge(PurgeAction.Delete, messages, new List<int>());

            // Node 3 goes as a duplicate of node 2. Member 3 then also runs 1-2 and goes as a
            // duplicate of member 1.
            Assert.Equal(new[] { 1, 2, 4 }, model.Nodes.Select(n => n.ID));
            Assert.Equal(new[] { 1, 2 }, model.Members.Select(m => m.ID));
            // One message sums up both kinds of deletion, with the counts joined as Messages.Add
            // does with its details.
            Assert.Equal("Deleted Elements: Duplicate Nodes: 1; Duplicate Members: 1", messages.Items.Single().Text);
        }

        [Fact]
        public void MemberBetweenMergedNodesIsDeletedAsZeroLength()
        {
            var messages = new Messages();
            // Once node 3 is merged into node 2, member 4 runs from node 2 to itself.
            var model = Purge(PurgeAction.Delete, messages, new List<int>(), "member 4 3 2 W200 STEEL");

            // Member 3 goes as a duplicate and member 4 as zero length, so only members 1 and 2
            // remain.
            Assert.Equal(new[] { 1, 2 }, model.Members.Select(m => m.ID));
            Assert.Equal("Deleted Elements: Duplicate Nodes: 1; Duplicate Members: 1; Zero Length Members: 1", messages.Items.Single().Text);
        }

        [Fact]
        public void SelectHandsTheDuplicatesOverAndChangesNothing()
        {
            var messages = new Messages();
            var handed = new List<int>();
            var model = Purge(PurgeAction.Select, messages, handed);

            // Member 3 still ends at node 3, so it is no duplicate of member 1.
            Assert.Equal(new[] { 3 }, handed);
            // In Select mode node 3 is not merged, so member 3 still ends at it.
            Assert.Equal(3, model.Members[3].N2.ID);
            // Only the duplicate node is counted, since member 3 never becomes a duplicate without
            // the merge.
            Assert.Equal("Selected Elements: Duplicate Nodes: 1", messages.Items.Single().Text);
        }
    }

    public class RepeatModelTests
    {
        /// <summary>
        /// The model is an L of member 1 along X and member 2 along Y. Load group 1 holds one
        /// distributed load on member 1.
        /// </summary>
        private static HostModel Model()
        {
            return ToolsModel.Read("node 1 0 0 0", "node 2 3000 0 0", "node 3 3000 3000 0",
                "member 1 1 2 W200 STEEL", "member 2 2 3 W200 STEEL",
                "loadgroup 1 DEAD Dead load", "memberload 1 1 LDIR_GLOBAL_Z -0.002");
        }

        /// <summary>
        /// The source takes the element lists through ToList and also the live opening and modifier
        /// collections. The target takes the live collections, and its copies are written into
        /// them.
        /// </summary>
        private static SourceModel Source(HostModel model)
        {
            return new SourceModel(model.Nodes.ToList(), model.Members.ToList(), model.Surfaces.ToList(), model.SurfaceOpenings.ToList(),
                model.SurfaceCircularOpenings.ToList(), model.SurfaceModifiers.ToList(), model.LineModifiers.ToList(), model.Areas.ToList(),
                model.SurfaceOpenings, model.SurfaceCircularOpenings, model.SurfaceModifiers, new SurfaceEdgeSupports(), new SurfaceOpeningEdgeSupports(),
                new NodalMasses(), model.LoadGroups.ToList<ILoadContainer>());
        }

        private static TargetModel Target(HostModel model)
        {
            return new TargetModel(model.Nodes, model.Members, model.Surfaces, model.SurfaceOpenings, model.SurfaceCircularOpenings, model.SurfaceModifiers,
                model.LineModifiers, model.Areas, new SurfaceEdgeSupports(), new SurfaceOpeningEdgeSupports(), new NodalMasses(), model.LoadGroups.ToList<ILoadContainer>());
        }

        private static DPoint3d[] Ends(Member member) => new[] { member.N1.Point3D, member.N2.Point3D };

        [Fact]
        public void TranslationCopiesTwoMembersTwiceWithPropertiesLoadsAndLinks()
        {
            var model = Model();
            // The repeat moves 3000 up Z, twice, with all options and linked copies.
            var repeat = new TranslationRepeatModel(new TranslationRepeatConfig(new DVector3d(0, 0, 3000), 2, RepeatOptions.All, LinkType.Linked, DVector3d.UnitZ, ToolsModel.Tolerance),
                Source(model), Target(model));

            // Each copy's two members, then a link from each node to its copy.
            Assert.Equal(4 + 6, repeat.GetPreviewElements().Count);
            repeat.Run();

            // Three original nodes plus three at z = 3000 and three at z = 6000 give 9.
            Assert.Equal(9, model.Nodes.Count);
            // A section marks a copied member and sets it apart from the links, which have none.
            // IDs above 2 leave out the originals.
            var copies = model.Members.Where(m => m.Section != null && m.ID > 2).ToList();
            Assert.Equal(new[] { new DPoint3d(0, 0, 3000), new DPoint3d(3000, 0, 3000) }, Ends(copies[0]));
            // The second copy of member 1 is found by its height of 6000 and its Y of 0 at N2.
            Assert.Equal(new[] { new DPoint3d(0, 0, 6000), new DPoint3d(3000, 0, 6000) }, Ends(copies.Single(m => m.N1.Point3D.Z == 6000 && m.N2.Point3D.Y == 0)));
            Assert.Equal(4, copies.Count);
            // The links are the members with no section that are 3000 long and keep the same X at
            // both ends, which means vertical.
            Assert.Equal(6, model.Members.Count(m => m.Section == null && m.LineSegment.Length == 3000 && m.N1.Point3D.X == m.N2.Point3D.X));
            // The load on member 1 is copied to both of its copies, so 1 + 2 = 3 loads.
            Assert.Equal(3, model.LoadGroups[1].MemberDistributedLoads.Count);
        }

        [Fact]
        public void MirrorCopiesTheGeometryOnlyAcrossThePlane()
        {
            var model = Model();
            // The mirror plane is x = 5000 with an X normal, so a point at x maps to 10000 − x.
            // Node 1 goes to 10000 and node 2 to 7000.
            new MirrorRepeatModel(new MirrorRepeatConfig(new DPlane3d(new DPoint3d(5000, 0, 0), DVector3d.UnitX), RepeatOptions.GeometryOnly, ToolsModel.Tolerance),
                Source(model), Target(model)).Run();

            var copies = model.Members.Where(m => m.ID > 2).ToList();
            // The mirrored member keeps its N1 to N2 order, so it runs from 10000 down to 7000.
            // Points are rounded because the reflection can leave small floating errors.
            Assert.Equal(new[] { new DPoint3d(10000, 0, 0), new DPoint3d(7000, 0, 0) }, copies.Select(Ends).First().Select(Round));
            Assert.Equal(new[] { new DPoint3d(7000, 0, 0), new DPoint3d(7000, 3000, 0) }, copies.Select(Ends).Last().Select(Round));
            // GeometryOnly copies no section and no loads, so group 1 still holds only its
            // original load.
            Assert.All(copies, m => Assert.Null(m.Section));
            Assert.Single(model.LoadGroups[1].MemberDistributedLoads);
        }

        /// <summary>
        /// Rounds each coordinate to 6 decimal places, so nearly equal points compare equal.
        /// </summary>
        private static DPoint3d Round(DPoint3d point) => new DPoint3d(System.Math.Round(point.X, 6), System.Math.Round(point.Y, 6), System.Math.Round(point.Z, 6));
    }

    public class FixSurfacesTests
    {
        private static HostModel Model()
        {
            // Node 4 is 50 mm off the plane of the others; node 5 lies on node 2 and ends member 1.
            return ToolsModel.Read("node 1 0 0 0", "node 2 4000 0 0", "node 3 4000 3000 0", "node 4 0 3000 50", "node 5 4000 0 0",
                "member 1 1 5 W200 STEEL", "plate 1 200 STEEL 1 2 3 4");
        }

        /// <summary>
        /// Only the given nodes are passed as the selection, with no members and every surface.
        /// Both tolerance arguments use ToolsModel.Tolerance.
        /// </summary>
        private static void Fix(HostModel model, Messages messages, params Node[] selected)
        {
            new FixSurfaces(model.Nodes, model.Surfaces, model.Members, model.SurfaceOpenings, model.Areas, messages, ToolsModel.Tolerance, ToolsModel.Tolerance)
                .Run(new ModelEntities(selected, new Member[0], model.Surfaces.ToList(), new SurfaceOpening[0], new SurfaceCircularOpening[0]));
        }

        [Fact]
        public void WarpedPlateIsFlattenedAndItsCoincidentNodeMerged()
        {
            var model = Model();
            // This first checks that the plate really starts out warped, so the later empty result
            // shows a real change.
            Assert.NotEmpty(ModelingService.WarpedSurfaces(new SurfaceLocalAxis(), model.Surfaces, ToolsModel.Tolerance));

            Fix(model, new Messages());

            Assert.Empty(ModelingService.WarpedSurfaces(new SurfaceLocalAxis(), model.Surfaces, ToolsModel.Tolerance));
            // Assert.Same checks that member 1 now ends at the node 2 object itself, not at an
            // equal copy of it.
            Assert.Same(model.Nodes[2], model.Members[1].N2);
        }

        [Fact]
        public void TwoSelectedNodesAreRefusedAndNothingMoves()
        {
            var model = Model();
            var messages = new Messages();

            // Two selected nodes are neither the three nor the none the message asks for.
            Fix(model, messages, model.Nodes[1], model.Nodes[2]);

            Assert.Equal((MessageType.Error, "Select Three Nodes Or Unselect All"), (messages.Items.Single().Type, messages.Items.Single().Text));
            // Node 4 keeps its 50 offset, which shows the refused run changed nothing.
            Assert.Equal(50, model.Nodes[4].Point3D.Z);
        }
    }
}
