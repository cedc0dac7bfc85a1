using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia.Meshing;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.ModelMeshGenerator;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using ModelHost;
using Modelling.Tests.ModelHostTests;
using Xunit;
using MeshOptions = Bentley.LorneRia.Meshing.MeshOptions;

namespace Modelling.Tests.Meshing
{
    public class MeshingTests
    {
        private const string Units = "units Metric\nvertical Z\n";

        /// <summary>
        /// Two members crossing over a plate: each lies on the plate along its span over it, and they
        /// cross inside it.
        /// </summary>
        [Fact]
        public void IntersectionsOfTwoCrossingMembersAndAPlate()
        {
            var model = ModelFileTests.Read(Units + @"node 1 0 0 0
node 2 4000 0 0
node 3 4000 3000 0
node 4 0 3000 0
node 5 -1000 1500 0
node 6 5000 1500 0
node 7 2000 -1000 0
node 8 2000 4000 0
member 1 5 6
member 2 7 8
plate 1 150 1 2 3 4
", out var catalog);
            var input = MeshingSteps.InputModel(catalog, model);

            var intersection = MeshingSteps.Intersect(input, 0.5);

            var point = Assert.Single(intersection.Points);
            Assert.Equal(new DPoint3d(2000, 1500, 0), point.Point);
            Assert.Equal(IntersectionType.Inside, point.GetIntersectionType(input.Members[1]));
            Assert.Equal(IntersectionType.Inside, point.GetIntersectionType(input.Members[2]));
            Assert.True(point.Contains(input.Surfaces[1]));
            var along = intersection.Lines.Single(l => l.Contains(input.Members[1]));
            Assert.True(along.Contains(input.Surfaces[1]));
            Assert.Equal(4000, along.Line.Length, 6);
            Assert.Equal(1500, along.Line.StartPoint.Y, 6);
        }

        /// <summary>
        /// A member ending on the span of another (a T): the point is inside the member it touches
        /// and at an end of the member that ends there.
        /// </summary>
        [Fact]
        public void MemberEndingOnAnotherMemberIsInsideItAndAtItsOwnEnd()
        {
            var model = ModelFileTests.Read(Units + @"node 1 0 0 0
node 2 4000 0 0
node 3 2000 0 0
node 4 2000 3000 0
member 1 1 2
member 2 3 4
", out var catalog);
            var input = MeshingSteps.InputModel(catalog, model);

            var intersection = MeshingSteps.Intersect(input, 0.5);

            var point = Assert.Single(intersection.Points);
            Assert.Equal(new DPoint3d(2000, 0, 0), point.Point);
            Assert.Equal(IntersectionType.Inside, point.GetIntersectionType(input.Members[1]));
            Assert.Equal(IntersectionType.EndSide, point.GetIntersectionType(input.Members[2]));
        }

        /// <summary>
        /// A member split where another crosses it: the nodal load stays on its node, the linear
        /// member load is cut at the split with the intensity interpolated, and a load short of the
        /// split stays on the first beam; a plate kept whole passes its pressure to its shell.
        /// </summary>
        [Fact]
        public void NodalAndMemberLoadsTransferredOntoTheMeshedModel()
        {
            var model = ModelFileTests.Read(Units + @"node 1 0 0 0
node 2 6000 0 0
node 3 2000 0 -1000
node 4 2000 0 1000
support 1 fixed
node 5 0 0 -5000
node 6 3000 0 -5000
node 7 3000 3000 -5000
member 1 1 2
member 2 3 4
plate 1 200 5 6 7
loadgroup 1 DEAD Dead load
nodalload 1 2 0 0 -10
memberload 1 1 LDIR_GLOBAL_Z -0.002 -0.005 0 6000
memberload 1 1 LDIR_GLOBAL_Z -0.001 -0.001 500 1500
pressure 1 1 GlobalZ -0.000003
", out var catalog);
            var input = MeshingSteps.InputModel(catalog, model);
            // As the transfer step meshes: plates kept whole, since the native mesher refuses.
            var options = new MeshOptions { SurfaceActive = false };
            var map = new ModelIntersectionMap(MeshingSteps.Intersect(input, options.Tolerance), options);

            var meshed = MeshingSteps.Mesh(input, options, map);
            MeshingSteps.Transfer(input, meshed, options.Tolerance);

            var beams = meshed.MeshModelMap.MemberToBeams.Single(m => m.Member == input.Members[1].Guid).Beams;
            Assert.Equal(new[] { 2000.0, 4000.0 }, beams.Select(b => b.Length));
            var group = Assert.Single(meshed.Model.LoadGroups);
            var nodal = Assert.Single(group.NodalLoads);
            Assert.Equal(new DPoint3d(6000, 0, 0), nodal.Node.Point3D);
            Assert.Equal(-10, nodal.Fz.ToDouble(), 6);
            var loads = group.MemberDistributedLoads.ToList();
            Assert.Equal(3, loads.Count);
            var first = loads.Single(l => l.Member == beams[0] && l.Magnitude1.ToDouble() < -0.0015);
            Assert.Equal(-0.003, first.Magnitude2.ToDouble(), 9);
            Assert.Equal(2000, first.Distance2.ToDouble(), 6);
            var second = loads.Single(l => l.Member == beams[1]);
            Assert.Equal(-0.003, second.Magnitude1.ToDouble(), 9);
            Assert.Equal(-0.005, second.Magnitude2.ToDouble(), 9);
            Assert.Equal(4000, second.Distance2.ToDouble(), 6);
            var shortLoad = loads.Single(l => l.Member == beams[0] && l != first);
            Assert.Equal(500, shortLoad.Distance1.ToDouble(), 6);
            Assert.Equal(1500, shortLoad.Distance2.ToDouble(), 6);
            // The plate is kept whole (no native mesher): its one shell takes its pressure.
            var pressure = Assert.Single(group.SurfaceUniformPressureLoads);
            Assert.Equal(meshed.MeshModelMap.SurfaceToShells.Single().Shells.Single(), pressure.Surface);
            Assert.Equal(-0.000003, pressure.Magnitude.ToDouble(), 12);
        }

        /// <summary>
        /// With the default options (evenly divided quadrilaterals) the meshing service takes a plate
        /// as far as the native mesher, whose stand-in refuses the generation.
        /// </summary>
        [Fact]
        public void PlateMeshingReachesTheNativeMesher()
        {
            var model = ModelFileTests.Read(Units + "node 1 0 0 0\nnode 2 3000 0 0\nnode 3 3000 2000 0\nplate 1 200 1 2 3\n", out var catalog);
            var input = MeshingSteps.InputModel(catalog, model);
            var options = new MeshOptions();
            var map = new ModelIntersectionMap(MeshingSteps.Intersect(input, options.Tolerance), options);

            var refused = Assert.Throws<InvalidOperationException>(() => MeshingSteps.Mesh(input, options, map));
            Assert.Equal(Bentley.LorneRia.Resources.Meshing.ERROR_MeshingPolygon, refused.Message);
        }

        /// <summary>
        /// The native mesher refuses every generation (its licence), so a plate can't be meshed;
        /// lines are meshed without it, split where they cross.
        /// </summary>
        [Fact]
        public void GenerateMeshReportsTheRefusedGenerationAndMeshesLinesWithoutIt()
        {
            // The mesher takes the process's unit system for itself; it is given back at the end.
            try
            {
                RefusedGenerationAndLines();
            }
            finally
            {
                GlobalUnitSystem.Set(new UnitSystemSpec
                {
                    Length = LengthUnit.Meters, Force = ForceUnit.Newtons, Angle = AngleUnit.Radians, Mass = MassUnit.Kilograms, Time = TimeUnit.Seconds,
                    TemperatureAbsolute = TemperatureAbsoluteUnit.Celsius, TemperatureChange = TemperatureChangeUnit.Celsius,
                }, null);
            }
        }

        private static void RefusedGenerationAndLines()
        {
            var mesher = new ModelMesher(ModelUnitSystem.Metric, true);
            var a = mesher.CreateNode("1", 0, 0, 0);
            var b = mesher.CreateNode("2", 4, 0, 0);
            var c = mesher.CreateNode("3", 2, -1, 0);
            var d = mesher.CreateNode("4", 2, 1, 0);
            mesher.CreateLine("1", a, b);
            mesher.CreateLine("2", c, d);

            var mesh = mesher.GenerateMesh(ModelMeshType.QuadsOnly, 0.5, 0.001);

            Assert.Equal(4, mesh.MeshBeamElements.Count);
            Assert.Equal(new[] { "1", "1", "2", "2" }, mesh.MeshBeamElements.Select(e => e.ParentIds.Single()).OrderBy(p => p));
            var crossing = mesh.MeshNodes.Single(n => n.XCoord == 2 && n.YCoord == 0);
            Assert.Equal(4, mesh.MeshBeamElements.Count(e => e.StartNodeId == crossing.Id || e.EndNodeId == crossing.Id));

            mesher.CreatePolygon("1", new List<ModelNode> { a, b, d });
            var refused = Assert.Throws<Exception>(() => mesher.GenerateMesh(ModelMeshType.QuadsOnly, 0.5, 0.001));
            Assert.Equal("Error while generating mesh : MeshingResources.ERROR_MeshingPolygon", refused.Message);
        }

        /// <summary>
        /// A circular opening's area and point test come from its circle: a 4 x 3 plate less a circle
        /// of radius 1 at (2, 1.5); its edge passes through (3, 1.5).
        /// </summary>
        [Fact]
        public void CircularOpeningTakesItsAreaAndPointTestFromItsCircle()
        {
            var plate = new ModelPolygon("1", new List<ModelNode> { new ModelNode("1", 0, 0, 0), new ModelNode("2", 4, 0, 0), new ModelNode("3", 4, 3, 0), new ModelNode("4", 0, 3, 0) });
            plate.AddOpening(new ModelCircularOpening("2", new Bentley.Structural.Geometry.CircleData(new DPoint3d(2, 1.5, 0), 1, 16)));
            var opening = plate.Openings.Single();

            Assert.Equal(12 - Math.PI, plate.GetEnclosedArea() - plate.Openings.Sum(o => o.GetEnclosedArea()), 9);
            Assert.True(opening.IsPointWithinBoundary(2.5, 1.5, 0, 0.001, false));
            Assert.False(opening.IsPointWithinBoundary(3.5, 1.5, 0, 0.001, true));
            Assert.True(opening.IsPointWithinBoundary(new ModelNode("5", 3, 1.5, 0), 0.001, true));
            Assert.False(opening.IsPointWithinBoundary(new ModelNode("5", 3, 1.5, 0), 0.001, false));
        }
    }
}
