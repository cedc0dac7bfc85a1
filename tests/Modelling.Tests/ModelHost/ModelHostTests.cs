/*
 * Tests reading a text model file into linked host collections, the tolerance-based node and
 * segment lists that merge near-duplicates, and the saving and reading of project files and
 * persistence tables. ModelFileTests.Read writes the text to a temporary file, reads it into a new
 * catalog and model, and deletes the file in a finally block. Model and Read are shared with the
 * project file tests and the meshing tests. Each test that makes a temporary file deletes it in a
 * finally block.
 */
using System;
using System.IO;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Geometry;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Persistence;
using ModelHost;
using Xunit;

namespace Modelling.Tests.ModelHostTests
{
    public class ModelFileTests
    {
        /// <summary>
        /// One of each statement the tests check: a pinned support on node 1, a member with a
        /// section and a material, a plate on nodes 1 to 4 with a triangular opening on nodes 5 to
        /// 7, a nodal and a member load in group 1, and load case 1 taking that group at a factor
        /// of 1.35.
        /// </summary>
        internal const string Model = @"units Metric
vertical Z
section W200
material STEEL
node 1 0 0 0
node 2 4000 0 0
node 3 4000 3000 0
node 4 0 3000 0
node 5 1000 1000 0
node 6 2000 1000 0
node 7 2000 2000 0
support 1 pinned
member 1 1 2 W200 STEEL
plate 1 150 1 2 3 4
opening 1 1 5 6 7
loadgroup 1 DEAD Dead load
nodalload 1 3 0 0 -5
memberload 1 1 LDIR_GLOBAL_Z -0.002
loadcase 1 ULS 1 1.35
";

        /// <summary>
        /// The catalog is given out so callers can check the sections and materials the model's
        /// members refer to.
        /// </summary>
        internal static HostModel Read(string text, out HostCatalog catalog)
        {
            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, text);
                catalog = new HostCatalog();
                var model = new HostModel("Base model", catalog.Info);
                ModelFile.Read(file, catalog, model);
                return model;
            }
            finally
            {
                // The file is also deleted when ModelFile.Read throws, as it does for the
                // unreadable statement below.
                File.Delete(file);
            }
        }

        [Fact]
        public void ReadsTheModelIntoLinkedCollections()
        {
            var model = Read(Model, out var catalog);

            Assert.Equal(7, model.Nodes.Count);
            var member = model.Members[1];
            Assert.Same(model.Nodes[1], member.N1);
            Assert.Same(catalog.Sections.Single(), member.Section);
            // Node 1 at (0, 0, 0) to node 2 at (4000, 0, 0) gives 4000.
            Assert.Equal(4000, member.LengthQuantity.Value, 6);
            // A pinned support fixes node 1's translations but leaves its rotations free.
            Assert.Equal(RestraintType.Fixed, model.Nodes[1].TranslationRestraintZ);
            Assert.Equal(RestraintType.Free, model.Nodes[1].RotationRestraintX);
            var plate = model.Surfaces[1];
            Assert.Equal(new[] { 1, 2, 3, 4 }, plate.Nodes.Select(n => n.ID));
            var axis = new SurfaceLocalAxis()[plate];
            Assert.True(model.SurfaceOpenings[1].IsValid(model.SurfaceCircularOpenings, axis, 1e-6));
            var group = model.LoadGroups[1];
            Assert.Same(model.Nodes[3], group.NodalLoads.Single().Node);
            // The member load gives one magnitude and no distances, yet it ends at 4000, the
            // member's full length.
            Assert.Equal(4000, group.MemberDistributedLoads.Single().Distance2.Value, 6);
            var factored = model.LoadCases[1].LoadGroups.Single();
            Assert.Same(group, factored.LoadGroup);
            Assert.Equal(1.35, factored.Factor);
        }

        [Fact]
        public void AStatementItCannotReadNamesItsLine()
        {
            // The third statement refers to node 9, which is never defined, so the message carries
            // "(3)".
            var error = Assert.Throws<InvalidDataException>(() => Read("units Metric\nnode 1 0 0 0\nmember 1 1 9\n", out _));
            Assert.Contains("(3)", error.Message);
        }
    }

    public class UniqueListTests
    {
        [Fact]
        public void NodesMergeAtTheToleranceAndNotPastIt()
        {
            var nodes = new Nodes();
            var creator = new UniqueNodesCreator(nodes, 0.01);
            var first = creator.AddNode(new DPoint3d(0, 0, 0));

            // A point exactly 0.01 away merges, so the tolerance is inclusive.
            Assert.Same(first, creator.AddNode(new DPoint3d(0.01, 0, 0)));
            // 0.0101 away is just past the tolerance, so a second node is made.
            var past = creator.AddNode(new DPoint3d(0, 0.0101, 0));
            Assert.NotSame(first, past);
            // Within tolerance of both, across a grid cell's border: the nearer node.
            Assert.Same(past, creator.AddNode(new DPoint3d(0, 0.0095, 0)));
            Assert.Equal(2, nodes.Count);
        }

        [Fact]
        public void SegmentsMergeReversedOnlyWhenDirectionIsIgnored()
        {
            var forward = new DSegment3d(new DPoint3d(0, 0, 0), new DPoint3d(1, 0, 0));
            // Reversed, each end is 0.0005 from an end of the forward segment, within the 0.001
            // tolerance.
            var reversed = new DSegment3d(new DPoint3d(1.0005, 0, 0), new DPoint3d(0, 0.0005, 0));
            var undirected = new UniqueDSegment3dList<int>(0.001, true);
            var directed = new UniqueDSegment3dList<int>(0.001, false);

            Assert.True(undirected.Add(forward, 1));
            Assert.False(undirected.Add(reversed, 2));
            Assert.True(directed.Add(forward, 1));
            Assert.True(directed.Add(reversed, 2));
            // Both ends are exactly 0.001 from the first segment's ends, which is still within the
            // tolerance.
            Assert.False(directed.Add(new DSegment3d(new DPoint3d(0, 0, 0.001), new DPoint3d(1, 0, 0.001)), 3));
            // The start is 0.0011 from (0, 0, 0), past the tolerance, so a fourth segment is kept.
            Assert.True(directed.Add(new DSegment3d(new DPoint3d(0, 0, 0.0011), new DPoint3d(1, 0, 0)), 4));
        }
    }

    public class ProjectFileTests
    {
        [Fact]
        public void AProjectFileReadsBackTheModelWithItsReferences()
        {
            var model = ModelFileTests.Read(ModelFileTests.Model, out var catalog);
            var file = Path.GetTempFileName();
            try
            {
                // GetTempFileName creates an empty file; it is removed so that Save does not find
                // a file already there.
                File.Delete(file);
                ProjectFile.Save(file, catalog, model, new ModelGeneralData(new ModelPropertiesConversor(null), null));
                ProjectFile.Read(file, out var readCatalog, out var read, out _);

                Assert.Equal(model.Guid, read.Guid);
                // The points are compared in order, so the reading also keeps the order of the
                // nodes.
                Assert.Equal(model.Nodes.Select(n => n.Point3D), read.Nodes.Select(n => n.Point3D));
                var member = read.Members[1];
                Assert.Same(read.Nodes[2], member.N2);
                Assert.Same(readCatalog.Sections.Single(), member.Section);
                Assert.Equal(RestraintType.Fixed, read.Nodes[1].TranslationRestraintX);
                Assert.Equal(new[] { 5, 6, 7 }, read.SurfaceOpenings[1].Nodes.Select(n => n.ID));
                Assert.Same(read.Surfaces[1], read.SurfaceOpenings[1].Surface);
                Assert.Equal(150, read.Surfaces[1].Thickness.Value, 6);
                var load = read.LoadGroups[1].MemberDistributedLoads.Single();
                Assert.Same(member, load.Member);
                Assert.Equal(LinearLoadDirection.LDIR_GLOBAL_Z, load.Direction);
                Assert.Equal(-0.002, load.Magnitude1.Value, 9);
                Assert.Same(read.LoadGroups[1], read.LoadCases[1].LoadGroups.Single().LoadGroup);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SavingATableAgainReplacesItsRows()
        {
            var file = Path.GetTempFileName();
            var guid = Guid.NewGuid();
            var service = new PersistenceService(new SQLitePersistenceStorage(), file);
            try
            {
                // The database is opened or created before it is connected; the finally block
                // undoes these steps in reverse order.
                service.OpenOrCreateDatabase();
                service.ConnectDatabase();
                service.Save(Table(guid, "first", "second"));
                // A second save under the same guid replaces the rows, so the table read back
                // holds only "third".
                service.Save(Table(guid, "third"));

                var read = service.Read("Names", guid);
                Assert.Equal(new[] { "third" }, read.RowInfo.Select(r => read.ReadFrom("Name", r.Guid)));
                Assert.Single(service.GetTableInfo(), t => t.Guid == guid);
                Assert.False(service.Exist("Names", Guid.NewGuid()));
                service.DeleteTable("Names", guid);
                // Once the table is deleted, Read returns null for its name and guid.
                Assert.Null(service.Read("Names", guid));
            }
            finally
            {
                service.DisconnectDatabase();
                service.CloseDatabase();
                File.Delete(file);
            }
        }

        /// <summary>
        /// Builds a "Names" table with one string column and one appended row per name, and
        /// converts it to the raw form that Save takes.
        /// </summary>
        private static RawData Table(Guid guid, params string[] names)
        {
            var table = new Table("Names", guid);
            var column = table.AddColumn<string>("Name");
            foreach (var name in names)
            {
                column[table.Append()] = name;
            }
            return RawDataHandler.ExtractFrom(table, null);
        }
    }
}
