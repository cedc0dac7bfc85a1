using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.Structural.Ism.Api_9_0;
using ELLATRO;
using ELLATRO.RCDC.Interface.DataHelper;
using ELLATRO.RCDC.Interface.Shared;
using Xunit;

namespace Modelling.Tests.Exchange
{
    /// <summary>
    /// The integrated-model exchange: 086's entry point loads the runtime (the stand-in in stubs/)
    /// from ISM_ENTRYPOINT_PATH_9_0; 108 writes its sample model; the runtime reads repositories
    /// back through the filters 020, 110 and 004, loaded by file and class name.
    /// </summary>
    public class IsmExchangeTests : IDisposable
    {
        private const string ENTRY_POINT_VARIABLE = "ISM_ENTRYPOINT_PATH_9_0";
        private static readonly string s_folder = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string m_folder = Path.Combine(Path.GetTempPath(), "x1ism_" + Guid.NewGuid().ToString("N"));

        public IsmExchangeTests()
        {
            Directory.CreateDirectory(m_folder);
            Environment.SetEnvironmentVariable(ENTRY_POINT_VARIABLE, Path.Combine(s_folder, "Bentley.Structural.Ism.EntryPoint.dll"));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(ENTRY_POINT_VARIABLE, null);
            Directory.Delete(m_folder, true);
        }

        private static IIsmApi Api
        {
            get { return IsmEntryPoint.GetIsmApi(); }
        }

        private static bool[] Write(OperationType operation, string repository, RModel model = null, double rotation = 0)
        {
            if (model == null)
            {
                model = new ClsDataConverter(operation).RModel;
                model.Rebars = new List<RRebar>();
                model.ISMRemoveObjects = new List<string[]>();
            }
            ItwinModelInfo.ModelOffset = "10;20;0;0";
            var writer = new ClsISMDataWriter
            {
                OperationType = operation,
                RModel = model,
                ModelOffset = new Bentley.iTwinServicesAddIn.DataModels.ModelOffset { X = 10, Y = 20, Rotation = rotation },
                UseChangeManagementUi = false,
            };
            return writer.WriteData(repository);
        }

        private static IIsmModel Read(string repository, string filter, string filterClass, string initializer)
        {
            return Api.ReadRepository(repository, Path.Combine(s_folder, filter), filterClass, initializer);
        }

        private static string Kept(IIsmModel model)
        {
            return string.Join(" ", model.GetObjects().Select(o => o.Id));
        }

        private static IIsmCurveMember Member(IIsmModel model, string id, IIsmNode start, IIsmNode end, IIsmSection section)
        {
            IIsmCurveMember member = model.AddCurveMember(id);
            member.Location = Api.GeometryApi.NewLineSegment3D(start.Location, end.Location);
            start.AddMember(member);
            end.AddMember(member);
            member.Section = section;
            return member;
        }

        private static IIsmNode Node(IIsmModel model, string id, double x, double y, double z)
        {
            IIsmNode node = model.AddNode(id);
            node.Location = Api.GeometryApi.NewPoint3D(x, y, z);
            return node;
        }

        [Fact]
        public void EntryPointLoadsTheRuntimeOnlyWhenThePathIsSet()
        {
            Assert.True(IsmEntryPoint.IsIsmInstalled());
            Assert.Equal("9.0 (stand-in)", Api.ImplementationVersion());

            Environment.SetEnvironmentVariable(ENTRY_POINT_VARIABLE, null);
            Assert.False(IsmEntryPoint.IsIsmInstalled());
            Assert.Equal(new[] { false, false }, Write(OperationType.CreateRepo, Path.Combine(m_folder, "unset.xml")));
        }

        /// <summary>
        /// The sample frame: a unit cube of 12 members on 8 nodes, moved by the offset (10, 20, 0);
        /// the rebar materials nothing uses are removed. The update adds node 9 and member 13 as a
        /// second revision and keeps the frame where it was.
        /// </summary>
        [Fact]
        public void SampleModelIsCreatedThenUpdated()
        {
            string repository = Path.Combine(m_folder, "frame.xml");

            Assert.Equal(new[] { true, true }, Write(OperationType.CreateRepo, repository));
            IIsmModel created = Api.ReadRepository(repository, null, null, null);
            Assert.Equal(8, created.GetObjects().Count(o => o.IsmType == IsmObjectType.Node));
            Assert.Equal(12, created.GetCurveMembers().Count);
            Assert.Null(created.FindRebarMaterial("RebarMaterial1"));
            IIsmPoint3D node7 = created.FindNode("Node7").Location;
            Assert.Equal(new[] { 11.0, 21.0, 1.0 }, new[] { node7.X, node7.Y, node7.Z });

            Assert.Equal(new[] { true, true }, Write(OperationType.UpdateRepo, repository));
            IIsmModel updated = Api.ReadRepository(repository, null, null, null);
            Assert.Equal(13, updated.GetCurveMembers().Count);
            IIsmCurveMember member13 = updated.FindCurveMember("CurveMember13");
            Assert.Equal("Node7", member13.FirstNode.Id);
            Assert.Equal(12.0, member13.Location.EndPoint.X, 9);
            Assert.Equal(11.0, updated.FindNode("Node7").Location.X, 9);
            Assert.Same(updated.FindParametricSection("ParametricSection1"), member13.Section);
            Assert.Equal(2, File.ReadAllText(repository).Split(new[] { "<Revision " }, StringSplitOptions.None).Length - 1);
        }

        /// <summary>
        /// An offset turned 90 degrees about Z takes the model's X axis to global Y and its Y axis
        /// to global -X: node 7 at (1, 1, 1) lands at (10 - 1, 20 + 1, 1).
        /// </summary>
        [Fact]
        public void OffsetRotationTurnsTheModelAboutZ()
        {
            string repository = Path.Combine(m_folder, "turned.xml");

            Assert.Equal(new[] { true, true }, Write(OperationType.CreateRepo, repository, null, 90));

            IIsmPoint3D node7 = Api.ReadRepository(repository, null, null, null).FindNode("Node7").Location;
            Assert.Equal(9.0, node7.X, 9);
            Assert.Equal(21.0, node7.Y, 9);
            Assert.Equal(1.0, node7.Z, 9);
        }

        /// <summary>
        /// A wall 4 m long, links in its last 1.5 m (from 2.5 m on): face 1's vertical bars are
        /// laid out at (4/2 - 0.05 - 0.008) / 10 = 0.1942 from 0.05 in, so the wall's 4 - 2 x 0.05
        /// = 3.9 holds 3.9 / 0.1942 = 20.08, 20 spacings, 21 bars. A link stands at bar i, at
        /// 0.05 + 0.008 + 2.5 x 0.01 + 0.1942 i: 2.608 for the first bar in the zone, 13; five
        /// links give two at its start (13, 14), one at its end, on the last bar (20), and one
        /// paired before it (19).
        /// </summary>
        [Fact]
        public void TankWallLinksStandAtTheFaceBars()
        {
            string repository = Path.Combine(m_folder, "tank.xml");

            Assert.Equal(new[] { true, true }, Write(OperationType.CreateRepo, repository, ExchangeHost.TankWall.Model(4, 3, 0.3, 2.5, 1.5, 5)));

            IList<IIsmStraightPerpendicularRebar> links = Api.ReadRepository(repository, null, null, null).GetStraightPerpendicularRebars();
            Assert.Equal(new[] { "51-13", "51-14", "51-20", "51-19" }, links.Select(l => l.Id));
            Assert.Equal(10 + 0.083 + 0.1942 * 20, links[2].LayoutPath.StartPoint.X, 9);
        }

        /// <summary>
        /// 020 with a substructure name keeps the substructure and what it holds or refers to, of the
        /// types it keeps, and only their listed properties.
        /// </summary>
        [Fact]
        public void StaadFilterKeepsTheNamedSubstructure()
        {
            string repository = Path.Combine(m_folder, "levels.xml");
            File.WriteAllText(repository, @"<IsmRepository version=""9.0"">
  <Object type=""Concrete"" id=""C1""><Property name=""Name""><String>C30</String></Property></Object>
  <Object type=""ParametricSection"" id=""S1""><Property name=""Name""><String>R300</String></Property></Object>
  <Object type=""CurveMember"" id=""M1"">
    <Property name=""Section""><Ref id=""S1"" /></Property><Property name=""Material""><Ref id=""C1"" /></Property>
    <Property name=""LoadResistance""><Enum type=""IsmLoadResistance"">GravityOnly</Enum></Property></Object>
  <Object type=""CurveMember"" id=""M2""><Property name=""Section""><Ref id=""S1"" /></Property></Object>
  <Object type=""SubStructure"" id=""L1""><Property name=""Name""><String>Level 1</String></Property>
    <Property name=""Objects""><List><Ref id=""M1"" /></List></Property></Object>
</IsmRepository>");

            IIsmModel model = Read(repository, "Staad.Interop.ISM.Filter.dll", "Staad.Interop.ISM.Filter.StaadISMModelFilter", "Level 1");

            Assert.Equal("C1 S1 M1 L1", Kept(model));
            Assert.Equal(new[] { "Material", "Section" }, model.FindCurveMember("M1").DefinedProperties());
            Assert.Equal("C1 S1 M1 M2 L1", Kept(Read(repository, "Staad.Interop.ISM.Filter.dll", "Staad.Interop.ISM.Filter.StaadISMModelFilter", "Level 9")));
        }

        /// <summary>
        /// 110's update set keeps pedestals and piles, footings, pile caps and slabs; it keeps no
        /// section or concrete type, so sections and materials go and the kept member's references
        /// to them with them.
        /// </summary>
        [Fact]
        public void FoundationFilterKeepsFoundationMembers()
        {
            IIsmModel model = Api.CreateModel();
            IIsmNode n1 = Node(model, "N1", 0, 0, 0), n2 = Node(model, "N2", 0, 0, 1), n3 = Node(model, "N3", 0, 0, 4);
            IIsmParametricSection pier = model.AddParametricSection("Pier", IsmParametricShapeKind.SolidCircle);
            IIsmParametricSection column = model.AddParametricSection("Rectangle", IsmParametricShapeKind.SolidRectangle);
            Member(model, "Pedestal", n1, n2, pier).Use = IsmCurveMemberUse.Pedestal;
            Member(model, "Column", n2, n3, column).Use = IsmCurveMemberUse.Column;
            model.AddSurfaceMember("Footing").Use = IsmSurfaceMemberUse.Footing;
            model.AddSurfaceMember("Wall").Use = IsmSurfaceMemberUse.Wall;
            string repository = Path.Combine(m_folder, "foundation.xml");
            Api.CreateRepositoryWithoutUi(repository, model, "foundation");

            IIsmModel kept = Read(repository, "CalvitorIsmFilters.dll", "CalvitorIsmFilters.FdnFilter", "update");

            Assert.Equal("Pedestal Footing", Kept(kept));
            Assert.Null(kept.FindCurveMember("Pedestal").Section);
            Assert.Equal(IsmCurveMemberUse.Pedestal, kept.FindCurveMember("Pedestal").Use);
        }

        /// <summary>
        /// 004 screens each kept object: a member whose ends are one node and an unused section
        /// without a name are dropped and logged; with UnusedObjects=false the unused concrete goes
        /// too.
        /// </summary>
        [Fact]
        public void StandardFilterLogsWhatItOmits()
        {
            IIsmModel model = Api.CreateModel();
            IIsmNode n1 = Node(model, "N1", 0, 0, 0), n2 = Node(model, "N2", 3, 0, 0);
            IIsmParametricSection beam = model.AddParametricSection("Beam", IsmParametricShapeKind.SolidRectangle);
            beam.Name = "R300x500";
            model.AddParametricSection("Spare", IsmParametricShapeKind.SolidCircle);
            model.AddConcrete("C1");
            Member(model, "M1", n1, n2, beam);
            IIsmCurveMember point = Member(model, "M2", n2, n2, beam);
            string repository = Path.Combine(m_folder, "standard.xml");
            Api.CreateRepositoryWithoutUi(repository, model, "standard");
            string log = Path.Combine(m_folder, "omissions.log");

            IIsmModel kept = Read(repository, "Bentley.LorneRia.Services.ISM.dll", "Bentley.LorneRia.Services.ISM.IsmStandardFilter",
                "OmissionPath=\"" + log + "\"|ConsiderLoads=true|SyncMembersAlignment=true|SyncSteelConnections=false|SyncResults=true|UnusedObjects=false");

            Assert.Equal("N1 N2 Beam M1", Kept(kept));
            Assert.Equal(new[] { "UnusedSectionDoesntHasName=1", "CurveMemberZeroLength=1" }, File.ReadAllLines(log));
            Assert.Throws<KeyNotFoundException>(() => Read(repository, "Bentley.LorneRia.Services.ISM.dll", "Bentley.LorneRia.Services.ISM.IsmStandardFilter",
                "OmissionPath=\"" + log + "\"|ConsiderLoads=true|SyncMembersAlignment=true|SyncSteelConnections=false|SyncResults=true"));
        }
    }
}
