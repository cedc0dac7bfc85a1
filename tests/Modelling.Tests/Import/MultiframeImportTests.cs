/*
 * Runs the frame-model import end to end on small binary files built with FrameFile, then checks
 * what it leaves in a fresh HostModel: nodes, members, releases, supports, load cases and groups,
 * plus the log file and the progress messages. Import saves the file and makes a new catalogue and
 * model the target. It then subscribes MultiframeServiceProvider to a PlatformService and runs it
 * with the import data, so every test takes the same path. Each instance works in its own
 * temporary folder, removed in Dispose.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Bentley.LorneRia.Import;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Database;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using Modelling.Tests.Tools;
using ModelHost;
using Xunit;

namespace Modelling.Tests.Import
{
    /// <summary>
    /// 095's import as the program runs it: the provider subscribed to the platform service, a new
    /// project's collections as the target, sections and materials left out (no catalogue here).
    /// </summary>
    public class MultiframeImportTests : IDisposable
    {
        /// <summary>
        /// Support codes per degree of freedom, translations first, then rotations: 1 restrains and
        /// 0 leaves free, so Pinned frees the three rotations.
        /// </summary>
        private static readonly short[] Fixed = { 1, 1, 1, 1, 1, 1 };
        private static readonly short[] Pinned = { 1, 1, 1, 0, 0, 0 };
        /// <summary>
        /// A new GUID per test instance keeps tests from sharing files; Dispose deletes the folder
        /// with everything in it.
        /// </summary>
        private readonly string m_folder = Path.Combine(Path.GetTempPath(), "m3bimport_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Collects the progress messages the import reports; the first test checks them in order.
        /// </summary>
        private readonly Messages m_messages = new Messages();

        public MultiframeImportTests()
        {
            Directory.CreateDirectory(m_folder);
        }

        public void Dispose()
        {
            Directory.Delete(m_folder, true);
        }

        private string FilePath => Path.Combine(m_folder, "frame.bin");

        private string LogPath => FilePath + ".log";

        /// <summary>
        /// A null file skips saving, so whatever is at FilePath is read, or nothing, as the
        /// missing-file test needs. With includeLoad false the cases are left out. The model is
        /// filled in place and returned.
        /// </summary>
        private HostModel Import(FrameFile file, bool includeLoad = true)
        {
            if (file != null)
            {
                file.Save(FilePath);
            }
            var project = new HostCatalog();
            var model = new HostModel("Imported", project.Info);
            var data = new MultiframeImportData(new MultiframeImportConfiguration(FilePath, LogPath, includeLoad, false, false),
                ImportSteps.Target(project, model), new ModelCatalogService(), m_messages, new HostProgress());
            var service = new PlatformService();
            service.SubscribeServiceProvider(new MultiframeServiceProvider());
            service.Run(new object[] { data });
            return model;
        }

        /// <summary>
        /// At most three decimals with invariant separators, so asserts compare fixed strings such
        /// as "12 ft".
        /// </summary>
        private static string Text(Quantity quantity) => quantity.ToString("0.###", CultureInfo.InvariantCulture);

        private static string Piece(MemberDistributedLoad load) =>
            string.Format("{0} {1}..{2} {3}..{4}", load.Direction, Text(load.Distance1), Text(load.Distance2), Text(load.Magnitude1), Text(load.Magnitude2));

        [Fact]
        public void ImportsTwoMembersAndALoad()
        {
            // Member 2 runs from (0, 0, 12) to (20, 0, 12), so it is 20 ft long. Its release byte
            // 0xFE clears only the lowest bit, Rz. The joint load puts 1.5 tf in direction 1 on
            // node 2. The member load is linear (shape 3), 2 ft in from the start and 3 ft short
            // of the end, so 20 - 3 = 17.
            var model = Import(new FrameFile()
                .Nodes((0, 0, 0, 0), (0, 0, 12, 0), (20, 0, 12, 0))
                .Members((1, 2, 0xFF), (2, 3, 0xFE))
                .Cases(FrameFile.Case(1, "Dead", 1, new[] { (2, 1.5f, (short)1) }, (2, (short)-14, 2, 3, -1, -2, 3))));

            // Nodes and members come back in file order, with IDs counting from 1.
            Assert.Equal(new[] { "0 ft", "12 ft", "12 ft" }, model.Nodes.Select(n => Text(n.Z)));
            Assert.Equal(new[] { "1-2", "2-3" }, model.Members.Select(m => m.N1.ID + "-" + m.N2.ID));
            // Member 2 is released about its local z at the far end only.
            Assert.Equal(ReleaseType.Fixed, model.Members[1].Release2.RotationTypeZ);
            Assert.Equal(ReleaseType.Released, model.Members[2].Release2.RotationTypeZ);
            Assert.Equal(ReleaseType.Fixed, model.Members[2].Release2.RotationTypeY);
            Assert.Equal(ReleaseType.Fixed, model.Members[2].Release1.RotationTypeZ);

            var loadCase = model.LoadCases.Single();
            var group = model.LoadGroups.Single();
            Assert.Equal("Dead", loadCase.Name);
            // Load type 1 makes both the case and its single group DEAD, and the group joins the
            // case with factor 1.
            Assert.Equal(LoadGroupType.DEAD, loadCase.LoadCaseType);
            Assert.Equal(LoadGroupType.DEAD, group.Type);
            Assert.Same(group, loadCase.LoadGroups.Single().LoadGroup);
            Assert.Equal(1, loadCase.LoadGroups.Single().Factor);
            var nodal = group.NodalLoads.Single();
            Assert.Same(model.Nodes[2], nodal.Node);
            Assert.Equal("1.5 tf", Text(nodal.Fx));
            // A linear load from 2 ft to 3 ft short of the far end of the 20 ft member.
            var load = group.MemberDistributedLoads.Single();
            Assert.Same(model.Members[2], load.Member);
            Assert.Equal("LDIR_LOCAL_Y 2 ft..17 ft -1 tf/ft..-2 tf/ft", Piece(load));

            var log = File.ReadAllLines(LogPath);
            Assert.Contains("Members created in model : 2", log);
            Assert.Contains("Load Cases created in the model : 1", log);
            Assert.DoesNotContain("Untranslated Data", log);
            Assert.Equal(new[] { "Reading Nodes ...", "Reading Members ...", "Reading Loads ..." }, m_messages.Items.Select(m => m.Text));
        }

        [Fact]
        public void ExcludedLoadsAndUnknownBlocksAreSkippedByTheirSize()
        {
            // The MFGroups block's 16-byte body is passed over by the length in its header. With
            // includeLoad false the cases block is skipped too, and the supports written after
            // both still arrive.
            var model = Import(new FrameFile()
                .Nodes((0, 0, 0, 0), (10, 0, 0, 0))
                .Members((1, 2, 0xFF))
                .Block(MFEntityType.MFGroups, w => w.Write(new byte[16]))
                .Cases(FrameFile.Case(1, "Dead", 1, new[] { (2, 1.5f, (short)3) }))
                .Supports((1, Fixed), (2, Pinned)), includeLoad: false);

            Assert.Empty(model.LoadCases);
            Assert.Empty(model.LoadGroups);
            // Node 1 has all six codes at 1. Node 2 is pinned: restrained in translation, free in
            // rotation.
            Assert.Equal(RestraintType.Fixed, model.Nodes[1].RotationRestraintZ);
            Assert.Equal(RestraintType.Fixed, model.Nodes[2].TranslationRestraintZ);
            Assert.Equal(RestraintType.Free, model.Nodes[2].RotationRestraintZ);
        }

        [Fact]
        public void MemberLoadShapesBecomePiecesPointLoadsAndMoments()
        {
            var model = Import(new FrameFile()
                .Nodes((0, 0, 0, 0), (20, 0, 0, 0))
                .Members((1, 2, 0xFF))
                .Cases(FrameFile.Case(3, "Self", 0, new (int, float, short)[0]),
                    FrameFile.Case(1, "Shapes", 2, new (int, float, short)[0],
                        (1, 24, 8, 0, -1, 0, 4),
                        (1, 24, 4, 6, -1, -2, 5),
                        (1, -23, 5, 0, -3, 0, 1),
                        (1, 15, 7, 0, 2, 0, 1),
                        (1, 4, 7, 0, 2, 0, 1))));

            // The self-weight case's acceleration of -9.807 m/s² in Z is one g down.
            var self = model.LoadGroups[1];
            Assert.Equal(0.0, self.SelfWeightMultiplierX);
            Assert.Equal(-1.0, self.SelfWeightMultiplierZ, 6);
            // The self-weight case comes first, so its group is 1 and the shapes group is 2. Load
            // type 2 becomes LIVE, and direction 24 becomes global Z.
            var shapes = model.LoadGroups[2];
            Assert.Equal(LoadGroupType.LIVE, shapes.Type);
            // Triangular: up to the peak at 8 ft and down to the far end; trilinear: up to 4 ft, on to
            // 6 ft short of the end, down to the end.
            Assert.Equal(new[]
            {
                "LDIR_GLOBAL_Z 0 ft..8 ft 0 tf/ft..-1 tf/ft", "LDIR_GLOBAL_Z 8 ft..20 ft -1 tf/ft..0 tf/ft",
                "LDIR_GLOBAL_Z 0 ft..4 ft 0 tf/ft..-1 tf/ft", "LDIR_GLOBAL_Z 4 ft..14 ft -1 tf/ft..-2 tf/ft", "LDIR_GLOBAL_Z 14 ft..20 ft -2 tf/ft..0 tf/ft",
            }, shapes.MemberDistributedLoads.Select(Piece));
            var force = shapes.MemberConcentratedLoads.Single();
            Assert.Equal("LocalZ 5 ft -3 tf", string.Format("{0} {1} {2}", force.Direction, Text(force.Distance), Text(force.Magnitude)));
            // Code 15 is a moment; code 4 is neither a point force nor a moment and is dropped.
            var moment = shapes.MemberConcentratedMoments.Single();
            Assert.Equal(LoadDirection.GlobalY, moment.Direction);
            Assert.Equal(2, moment.Magnitude.Value);
        }

        [Fact]
        public void UnreferencedTieAndLocalAxisNodesAreDeletedAtTheEnd()
        {
            // Nodes 3 and 6 carry the tie flag 0x20, node 4 the local-axis flag 0x40, node 5 none,
            // and the members use nodes 1, 2 and 6. Nodes 3 and 4 go as unreferenced flagged
            // nodes. Node 5 stays though unused because it has no flag, and node 6 stays because
            // member 2-6 uses it.
            var model = Import(new FrameFile()
                .Nodes((0, 0, 0, 0), (10, 0, 0, 0), (0, 5, 0, 0x20), (0, 6, 0, 0x40), (0, 7, 0, 0), (10, 5, 0, 0x20))
                .Members((1, 2, 0xFF), (2, 6, 0xFF)));

            Assert.Equal(new[] { 1, 2, 5, 6 }, model.Nodes.Select(n => n.ID));
        }

        [Fact]
        public void AnItemOnAMissingNodeIsReportedInTheLogAndTheRestImported()
        {
            // Node 9 does not exist, so that support fails. The log holds "Untranslated Data" and
            // the formatted error for 9, while node 2 still becomes pinned.
            var model = Import(new FrameFile()
                .Nodes((0, 0, 0, 0), (10, 0, 0, 0))
                .Supports((9, Fixed), (2, Pinned)));

            Assert.Equal(RestraintType.Fixed, model.Nodes[2].TranslationRestraintX);
            var log = File.ReadAllLines(LogPath);
            Assert.Contains("Untranslated Data", log);
            Assert.Contains(string.Format(Bentley.LorneRia.Resources.Import.ERROR_Multiframe_FailedToImportSupports, 9), log);
        }

        [Fact]
        public void ADamagedOrMissingFileEndsTheImportWithoutALog()
        {
            // A node block claiming -1 records fails on reading. The InvalidDataException arrives
            // wrapped in MultiframeImportException, and no log is written.
            var damaged = new FrameFile().Block(MFEntityType.MFNodesV80, w =>
            {
                w.Write(2);
                w.Write(-1);
                w.Write(new byte[8]);
            });
            var error = Assert.Throws<MultiframeImportException>(() => Import(damaged));
            Assert.IsType<InvalidDataException>(error.InnerException);
            Assert.False(File.Exists(LogPath));

            // With the file gone and Import(null) not saving one, the FileNotFoundException comes
            // through unwrapped, again with no log.
            File.Delete(FilePath);
            Assert.Throws<FileNotFoundException>(() => Import(null));
            Assert.False(File.Exists(LogPath));
        }
    }
}
