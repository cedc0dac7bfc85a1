/*
 * Runs model validators on small text models and checks the status each one sets on its input and
 * the messages it logs. Each validator is subscribed to a fresh PlatformService and run with one
 * input container, such as nodes, members, openings, reference lines or loads. The test then reads
 * Status from that container. UnconnectedModelsCalculator is used on its own to split members,
 * surfaces and reference lines into connected groups. Its ElementsModelMap then feeds the
 * reference line check.
 */
using System.Linq;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.ValidationTools;
using ModelHost;
using Xunit;

namespace Modelling.Tests.Tools
{
    public class ValidationTests
    {
        /// <summary>
        /// A new platform per call keeps validators from seeing each other's inputs.
        /// </summary>
        private static void Run(Bentley.LorneRia.Services.IServiceProvider validator, object input)
        {
            var platform = new PlatformService();
            platform.SubscribeServiceProvider(validator);
            platform.Run(new[] { input });
        }

        [Fact]
        public void ModelFailsTheNodeAndMemberChecks()
        {
            // Node 4 lies on node 3 (member 3 has no length), node 5 is used by nothing, member 2
            // has no section.
            var model = ToolsModel.Read("node 1 0 0 0", "node 2 3000 0 0", "node 3 6000 0 0", "node 4 6000 0 0", "node 5 0 5000 0",
                "member 1 1 2 W200 STEEL", "member 2 2 3", "member 3 3 4 W200 STEEL");
            var messages = new Messages();
            // The node input gets an empty list of enforced displacements.
            var nodes = new NodesToValidate(model.Nodes, new NodalEnforcedDisplacement[0].ToList());
            var members = new MembersToValidate(model.Members);

            // Only the orphan and duplicate node checks are enabled.
            Run(new NodesValidator(model.Members, model.Surfaces, model.SurfaceOpenings, model.Areas, model.SurfaceModifiers, model.LineModifiers, ToolsModel.Tolerance,
                new NodeValidatorConfiguration { Message = messages, CheckOrphanNodes = true, CheckDuplicateNodes = true }, s => { }), nodes);
            Run(new MembersValidator(new MemberValidatorConfiguration { CheckZeroLengthMember = true, CheckSection = true, CheckMaterial = true },
                ToolsModel.Tolerance, new ValidationTools(messages), null, s => { }), members);

            // Node problems leave Warnings on the node input, while the member problems below fail
            // the member input.
            Assert.Equal(ValidationStatus.Warnings, nodes.Status);
            Assert.Equal(new[] { 5 }, ToolsModel.Ids(messages.SourcesOf("Orphan Nodes")));
            // Both coincident nodes, 3 and 4, are listed as sources of the duplicate message.
            Assert.Equal(new[] { 3, 4 }, ToolsModel.Ids(messages.SourcesOf("Duplicated Nodes")));
            Assert.Equal(ValidationStatus.Failed, members.Status);
            Assert.Equal(new[] { 3 }, ToolsModel.Ids(messages.SourcesOf("Members Zero Length")));
            Assert.Equal(new[] { 2 }, ToolsModel.Ids(messages.SourcesOf("Members No Section")));
            Assert.Equal(new[] { 2 }, ToolsModel.Ids(messages.SourcesOf("Members No Material")));
            // Orphan, duplicate, zero length, no section and no material give exactly five
            // messages.
            Assert.Equal(5, messages.Items.Count);
        }

        private static HostModel PlateAndMembers()
        {
            // A plate sloping up along Y (z = y) on a column (member 1) that ends inside it; a
            // column (member 2) whose line, not the member, meets the plate, and a beam (member 3)
            // on it, both within the plate's range.
            return ToolsModel.Read("node 1 0 0 0", "node 2 4000 0 0", "node 3 4000 4000 4000", "node 4 0 4000 4000",
                "node 5 2000 1000 -1000", "node 6 2000 1000 1000", "node 7 2000 3000 3500", "node 8 2000 3000 4000", "node 9 6000 3000 4000",
                "node 10 1000 1000 1000", "node 11 3000 1000 1000", "node 12 9000 0 0", "node 13 9000 3000 0",
                "member 1 5 6 W200 STEEL", "member 2 7 8 W200 STEEL", "member 3 8 9 W200 STEEL", "plate 1 200 STEEL 1 2 3 4");
        }

        private static void AddLine(HostModel model, int id, int node1, int node2)
        {
            // The modifier returned by Add is the one whose end nodes are then set.
            var line = model.LineModifiers.Add(new LineModifier { ID = id });
            line.Node1 = model.Nodes[node1];
            line.Node2 = model.Nodes[node2];
        }

        [Fact]
        public void TwoDisconnectedSubModelsAndAReferenceLineTouchingNothing()
        {
            var model = PlateAndMembers();
            AddLine(model, 1, 10, 11);
            AddLine(model, 2, 12, 13);

            var calculator = new UnconnectedModelsCalculator(model.Members, model.Surfaces, model.LineModifiers);
            var models = calculator.UnconnectedModels.Select(m => m.Cast<Bentley.LorneRia.Data.ObjectItem>().Select(x => x.GetType().Name + x.ID).OrderBy(x => x).ToArray()).ToList();

            Assert.Equal(new[] { new[] { "LineModifier1", "Member1", "Surface1" }, new[] { "Member2", "Member3" }, new[] { "LineModifier2" } }, models);
            var messages = new Messages();
            var lines = new ReferenceLinesToValidate(model.LineModifiers);
            Run(new ReferenceLinesValidator(new ValidationTools(messages), calculator.ElementsModelMap, s => { }), lines);
            Assert.Equal(ValidationStatus.Failed, lines.Status);
            Assert.Equal(new[] { 2 }, ToolsModel.Ids(messages.SourcesOf("Unconnected Reference Lines")));
        }

        [Fact]
        public void SkewMembersWhosePlanViewsCrossAreTwoModels()
        {
            // Where member 2 crosses member 1 in plan it runs 500 above it.
            var model = ToolsModel.Read("node 1 0 0 0", "node 2 4000 0 0", "node 3 1000 -1000 -500", "node 4 3000 1000 1500",
                "member 1 1 2 W200 STEEL", "member 2 3 4 W200 STEEL");

            // Member 2 passes y = 0 at x = 2000 and z = 500, so in 3D it never meets member 1.
            Assert.Equal(2, new UnconnectedModelsCalculator(model.Members, model.Surfaces, model.LineModifiers).UnconnectedModels.Count());
        }

        [Fact]
        public void OpeningCrossingTheEdgeOfAWallIsOutsideIt()
        {
            // A wall in the XZ plane with an opening inside it and one across its top edge.
            var model = ToolsModel.Read("node 1 0 0 0", "node 2 4000 0 0", "node 3 4000 0 3000", "node 4 0 0 3000",
                "node 5 1000 0 1000", "node 6 2000 0 1000", "node 7 2000 0 2000", "node 8 3000 0 2500", "node 9 3500 0 2500", "node 10 3500 0 3500",
                "plate 1 200 STEEL 1 2 3 4", "opening 1 1 5 6 7", "opening 2 1 8 9 10");
            var messages = new Messages();
            // The input holds polygon and circular openings, and only the polygon ones are
            // populated here.
            var openings = new OpeningsToValidate(model.SurfaceOpenings, model.SurfaceCircularOpenings);

            // Only the invalid geometry check for openings is enabled.
            Run(new SurfaceOpeningsValidator(new SurfaceOpeningValidatorConfiguration { CheckInvalidGeometryOpening = true }, new ValidationTools(messages),
                ToolsModel.Tolerance, ToolsModel.Tolerance, new SurfaceLocalAxis(), model.SurfaceOpenings, model.SurfaceCircularOpenings, model.SurfaceModifiers,
                model.LineModifiers, s => { }), openings);

            Assert.Equal(ValidationStatus.Failed, openings.Status);
            // Opening 2 reaches z = 3500, past the wall's top at 3000.
            Assert.Equal(new[] { 2 }, ToolsModel.Ids(messages.SourcesOf("Polygon Opening Outside Surface")));
            // Opening 1, inside the wall, raises nothing, so the one message is about opening 2.
            Assert.Single(messages.Items);
        }

        [Theory]
        [InlineData("3000.5", ValidationStatus.Passed)]
        [InlineData("3002", ValidationStatus.Failed)]
        public void DistributedLoadMayEndWithinTheLengthToleranceOfItsMember(string end, ValidationStatus status)
        {
            var model = ToolsModel.Read("node 1 0 0 0", "node 2 3000 0 0", "member 1 1 2 W200 STEEL",
                "loadgroup 1 DEAD Dead load", "memberload 1 1 LDIR_GLOBAL_Z -0.002 -0.002 0 " + end);
            var messages = new Messages();
            var loads = new LoadsToValidate(model.LoadGroups, model.SurfaceOpenings, model.SurfaceCircularOpenings);

            Run(new LoadsValidator(new LoadValidatorConfiguration(messages, false, CombinationLoadCasesType.Linear)), loads);

            Assert.Equal(status, loads.Status);
            // The location message appears exactly when the status is Failed.
            Assert.Equal(status == ValidationStatus.Failed, messages.Items.Any(x => x.Text == "Member Distributed Loads Location"));
        }
    }
}
