/*
 * Checks validation rules by building small models with ToolsModel.Read, wrapping the relevant
 * collections in a ...ToValidate input and running one validator on it. Every validator writes to
 * the same Messages instance. Each test then checks the input's Status and the texts or source ids
 * that were collected. xUnit creates a new class instance for each test, so m_messages starts
 * empty every time. Within one test, though, repeated runs add to the same list.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services.AnalysisCommands;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.ValidationTools;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using Xunit;

namespace Modelling.Tests.Tools
{
    /// <summary>
    /// The validators' rules, each validator run as the shell runs it, on its own input.
    /// </summary>
    public class ValidatorRulesTests
    {
        /// <summary>
        /// Collects every message from the validators run in one test, in the order they were
        /// added. Tests assert on both the count and that order.
        /// </summary>
        private readonly Messages m_messages = new Messages();

        /// <summary>
        /// Message texts in the order they were reported, so assertions on Texts also fix the order
        /// in which each validator reports its rules.
        /// </summary>
        private string[] Texts => m_messages.Items.Select(x => x.Text).ToArray();

        [Fact]
        public void EnforcedRotationAtAPinIsRefusedAndATranslationAccepted()
        {
            // Both nodes are pinned. Node 1 gets an enforced rotation RX of 0.01 rad and node 2 an
            // enforced translation DZ of 10 mm. Only node 1 is a source of the refusal, and it is
            // the only message, so the translation passes.
            var model = ToolsModel.Read("node 1 0 0 0", "node 2 3000 0 0", "support 1 pinned", "support 2 pinned");
            var rotation = new NodalEnforcedDisplacement { Node = model.Nodes[1], RX = Quantity.FromA(0.01, AngleUnit.Radians) };
            var translation = new NodalEnforcedDisplacement { Node = model.Nodes[2], DZ = Quantity.FromL(10, LengthUnit.mm) };
            var supports = new SupportsToValidate(new[] { rotation, translation });

            // The status callback passed here is ignored.
            new SupportsValidator(new ValidationTools(m_messages), s => { }).Run(supports);

            Assert.Equal(ValidationStatus.Failed, supports.Status);
            Assert.Equal(new[] { 1 }, ToolsModel.Ids(m_messages.SourcesOf("Nodal In Non Supported Degree")));
            Assert.Single(m_messages.Items);
        }

        [Fact]
        public void RegionsOffThePlateAndRepeatedAreReported()
        {
            // Nodes 1 to 4 span a 4000 by 4000 plate at z = 0. Nodes 5 to 7 form a triangle whose
            // third corner sits at z = 100, off the plate's plane.
            var model = ToolsModel.Read("node 1 0 0 0", "node 2 4000 0 0", "node 3 4000 4000 0", "node 4 0 4000 0",
                "node 5 1000 1000 0", "node 6 2000 1000 0", "node 7 2000 2000 100", "plate 1 200 STEEL 1 2 3 4");
            // Regions 1 and 2 use the same plate and the same three nodes, so together they make
            // one duplicate report. Each is also reported as warped once, which gives three texts,
            // and the first message lists both regions.
            foreach (var id in new[] { 1, 2 })
            {
                var region = model.SurfaceModifiers.Add(new SurfaceModifier { ID = id });
                region.Surface = model.Surfaces[1];
                region.Nodes = new[] { 5, 6, 7 }.Select(n => model.Nodes[n]).ToList();
            }
            var regions = new RegionsToValidate(model.SurfaceModifiers);

            // Both checks are switched on in the configuration. ToolsModel.Tolerance is passed for
            // both tolerance arguments.
            new RegionsValidator(new RegionValidatorConfiguration { CheckDuplicateRegion = true, CheckInvalidGeometryRegion = true }, new ValidationTools(m_messages),
                ToolsModel.Tolerance, ToolsModel.Tolerance, new SurfaceLocalAxis(), s => { }).Run(regions);

            Assert.Equal(ValidationStatus.Failed, regions.Status);
            Assert.Equal(new[] { "Duplicate Regions", "Warped Regions", "Warped Regions" }, Texts);
            Assert.Equal(new[] { 1, 2 }, ToolsModel.Ids(m_messages.Items[0].Sources));
        }

        [Fact]
        public void SectionAndMaterialWithoutProfileFailWithTheSectionKindsReason()
        {
            // The expected texts show that the catalog read with no lines already gives W200 and
            // STEEL messages. USER1 is added as a user section with no profile data and gets the
            // extra "Section Invalid Input" reason.
            ToolsModel.Read(out var catalog);
            catalog.Sections.Add().Name = "USER1";
            catalog.Sections.Single(s => s.Name == "USER1").Type = SectionType.User;
            var database = new DatabaseToValidate(catalog.Sections, catalog.Materials);

            new DatabaseValidator(m_messages).Run(database);

            Assert.Equal(ValidationStatus.Failed, database.Status);
            Assert.Equal(new[] { "Section Invalid: W200", "Section Invalid: USER1 Section Invalid Input", "Material Invalid: STEEL" }, Texts);
        }

        [Fact]
        public void Asce41SpectrumNeedsNoDampingAndSrssOrCqc()
        {
            // One time-history definition with CalculateMassSource false and one ASCE 41 spectrum
            // are checked against constant modal damping and an absolute-sum combination. The
            // result is one time-history message and two spectrum messages.
            var model = ToolsModel.Read();
            var definitions = new DefinitionsToValidate(new[] { new TimeHistoryLoadDefinition { CalculateMassSource = false } }, new StaticSeismicLoadDefinition[0],
                new[] { new ResponseSpectrumLoadDefinition { Code = ResponseSpectrumCode.ASCE_41_13_2 } }, new WindLoadDefinition[0]);

            new DefinitionsValidator(new DefinitionsValidatorConfig(m_messages, ModalDamping.Constant, ResponseSpectrumCombinationMethod.AbsoluteSum), model.Nodes, new ElementGroups())
                .Run(definitions);

            Assert.Equal(ValidationStatus.Failed, definitions.Status);
            Assert.Equal(new[] { "TH Definition Name", "RS SP Damping Ratio", "RS SP 14 Supports SRSS CQC" }, Texts);
        }

        [Fact]
        public void DefinitionsRunAgainAfterAFailureCanPass()
        {
            // One validator instance is used for both runs. The clean input passing after the
            // failing one shows that a failure does not stay in the validator.
            var validator = new DefinitionsValidator(new DefinitionsValidatorConfig(m_messages, ModalDamping.Constant, ResponseSpectrumCombinationMethod.SRSS), ToolsModel.Read().Nodes, new ElementGroups());
            var failing = new DefinitionsToValidate(new[] { new TimeHistoryLoadDefinition { CalculateMassSource = false } }, new StaticSeismicLoadDefinition[0],
                new ResponseSpectrumLoadDefinition[0], new WindLoadDefinition[0]);
            var clean = new DefinitionsToValidate(new[] { new TimeHistoryLoadDefinition { CalculateMassSource = true } }, new StaticSeismicLoadDefinition[0],
                new ResponseSpectrumLoadDefinition[0], new WindLoadDefinition[0]);

            // The order matters: the failing input runs first, so a Passed status for the second
            // run shows the status is worked out anew on each run.
            validator.Run(failing);
            validator.Run(clean);

            Assert.Equal(ValidationStatus.Failed, failing.Status);
            Assert.Equal(ValidationStatus.Passed, clean.Status);
        }

        [Fact]
        public void LoadCasesRunAgainAfterAWarningCanPass()
        {
            var model = ToolsModel.Read();
            // The two inputs differ only in the last argument of LoadCaseToValidate. With true the
            // run ends in Warnings and with false in Passed, on the same validator run afterwards.
            var validator = new LoadCasesValidator(new LoadValidatorConfiguration(m_messages, false, CombinationLoadCasesType.Linear));
            var eigenWithoutMass = new LoadCaseToValidate(model.LoadCases, model.LoadGroups, model.Members, model.AnalysisSets, true);
            var clean = new LoadCaseToValidate(model.LoadCases, model.LoadGroups, model.Members, model.AnalysisSets, false);

            validator.Run(eigenWithoutMass);
            validator.Run(clean);

            Assert.Equal(ValidationStatus.Warnings, eigenWithoutMass.Status);
            Assert.Equal(ValidationStatus.Passed, clean.Status);
        }

        [Fact]
        public void SeismicCaseNeedsOneDirectionADefinitionAndMass()
        {
            // Load case 2 becomes a seismic case with both X and Y set to 1. It is put in an
            // active set and no definition is assigned. This gives three messages, in a fixed
            // order: mass, missing definition, more than one direction.
            var model = ToolsModel.Read("loadgroup 1 DEAD Dead load", "loadcase 1 DEAD 1 1.0", "loadcase 2 EQ");
            var seismic = model.LoadCases[2];
            seismic.LoadCaseObjType = LoadCaseObjType.Seismic;
            seismic.LoadCaseType = LoadGroupType.SEISMIC_PX;
            seismic.X = 1;
            seismic.Y = 1;
            var set = model.AnalysisSets.Add();
            set.IsActive = true;
            set.LoadCases = new List<LoadCase> { seismic };
            var cases = new LoadCaseToValidate(model.LoadCases, model.LoadGroups, model.Members, model.AnalysisSets, false);

            new LoadCasesValidator(new LoadValidatorConfiguration(m_messages, false, CombinationLoadCasesType.Linear)).Run(cases);

            Assert.Equal(ValidationStatus.Failed, cases.Status);
            Assert.Equal(new[] { "Exits Loadgroup Mass", "No Seismic Definition Assigned To Load Case", "Seismic Loadcase More Than One Direction" }, Texts);
        }

        [Fact]
        public void CombinationOfCasesOutsideTheActiveSetsIsSkipped()
        {
            // Only load case 1 goes into the active analysis set. Case 2 stays outside every
            // active set.
            var model = ToolsModel.Read("loadgroup 1 DEAD Dead load", "loadcase 1 DEAD 1 1.0", "loadcase 2 LIVE 1 1.0");
            var set = model.AnalysisSets.Add();
            set.IsActive = true;
            set.LoadCases = new List<LoadCase> { model.LoadCases[1] };
            // Combination 1 factors case 1 and combination 2 factors case 2, each by 1.5. Only the
            // second references a case outside the active sets, so both skip messages have source
            // id 2 and the status is Warnings rather than Failed.
            foreach (var id in new[] { 1, 2 })
            {
                var factored = model.LoadCombinations.Add().LoadCases.Add();
                factored.LoadCase = model.LoadCases[id];
                factored.Factor = 1.5;
            }
            var combinations = new LoadCombinationToValidate(model.LoadCombinations, model.AnalysisSets);

            new LoadCombinationsValidator(new LoadValidatorConfiguration(m_messages, false, CombinationLoadCasesType.Linear)).Run(combinations);

            Assert.Equal(ValidationStatus.Warnings, combinations.Status);
            Assert.Equal(new[] { 2 }, ToolsModel.Ids(m_messages.SourcesOf("Combination Skipped")));
            Assert.Equal(new[] { 2 }, ToolsModel.Ids(m_messages.SourcesOf("Factored Load Case Skipped")));
        }

        [Theory]
        [InlineData(2, ValidationStatus.Passed)]
        [InlineData(1, ValidationStatus.Warnings)]
        [InlineData(0, ValidationStatus.Failed)]
        public void YieldAreasMustAddUpToTheArea(int triangles, ValidationStatus status)
        {
            // The area is 4000 by 3000, which is 12,000,000. Triangles 1-2-3 and 1-3-4 cover
            // 6,000,000 each. Two triangles add up to the area and pass, one covers half and gives
            // Warnings, and zero gives Failed.
            var model = ToolsModel.Read("node 1 0 0 0", "node 2 4000 0 0", "node 3 4000 3000 0", "node 4 0 3000 0");
            var area = model.Areas.Add();
            area.Nodes = model.Nodes.ToList();
            var halves = new[] { new[] { 1, 2, 3 }, new[] { 1, 3, 4 } }.Take(triangles)
                .Select(t => (IReadOnlyList<DPoint3d>)t.Select(n => model.Nodes[n].Point3D).ToList()).ToList();

            // With zero triangles the input gets null rather than an empty list.
            var input = new AreaToValidate(area, triangles == 0 ? null : halves);
            // 0.01 is the tolerance the validator compares the summed areas against.
            new AreaLoadValidator(m_messages, 0.01, s => { }).Run(input);

            Assert.Equal(status, input.Status);
            // Only the full split reports nothing. Each of the other two cases reports exactly one
            // message.
            Assert.Equal(triangles == 2 ? 0 : 1, m_messages.Items.Count);
        }
    }
}
