using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.LorneRia._3DRendering;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Staad.GraphicsCore;
using General.Core.Drawing;
using Xunit;

namespace Modelling.Tests.Meshing
{
    /// <summary>
    /// The drawers as the program runs them: subscribed to the platform service, on the renderer's
    /// drawing core (here the stand-in that records the calls).
    /// </summary>
    public class DrawerTests
    {
        private static List<string> Draw(System.Func<DrawingRecorder, IServiceProvider> drawer, params object[] elements)
        {
            var recorder = new DrawingRecorder();
            var service = new PlatformService();
            service.SubscribeServiceProvider(drawer(recorder));
            service.Run(elements);
            return recorder.Calls;
        }

        private static RestraintTypes[] Restraints(params RestraintTypes[] restraints) => restraints;

        [Fact]
        public void SupportDrawerDrawsAFixedBlockAndAPinnedConeAtTheirNodes()
        {
            var f = RestraintTypes.Fixed;
            var r = RestraintTypes.Released;
            var calls = Draw(gc => new SupportedNodeDrawer(gc, new SupportDrawer(gc), 2, DVector3d.UnitZ),
                new SupportedNodeData(1, new DPoint3d(0, 0, 0), Restraints(f, f, f, f, f, f), RGBAColor.Blue),
                new SupportedNodeData(2, new DPoint3d(6, 0, 0), Restraints(f, f, f, r, r, r), RGBAColor.Blue),
                new SupportedNodeData(3, new DPoint3d(9, 0, 0), Restraints(f, f, f, f, f, f), RGBAColor.Blue));

            Assert.Equal(new[]
            {
                "BeginID 1", "SetMaterial rgba(0, 0, 255, 255) rgba(0, 0, 255, 255) 4 Solid", "PushMatrix", "Translate (0, 0, 0)",
                "CreateBlock 1", "PushMatrix", "Scale 2", "DrawBlock 1",
                "  AddExtrudedShape {(-0.5, -1) (0.5, -1) (0.5, 0) (-0.5, 0)} (-0.5, 0, 0) (0.5, 0, 0) [0, 0] [0, 0, 1] 1 True",
                "PopMatrix", "PopMatrix", "EndID",
            }, calls.Take(12));
            Assert.Equal(new[] { "Translate (6, 0, 0)", "CreateBlock 2", "PushMatrix", "Scale 2", "DrawBlock 2",
                "  AddCone 0.5 0 (0, 0, -1) (0, 0, 0) [0, 0] True" }, calls.Skip(15).Take(6));
            // The fixed block is built once and drawn again for the next fixed node.
            Assert.Equal(new[] { "Translate (9, 0, 0)", "PushMatrix", "Scale 2", "DrawBlock 1" }, calls.Skip(27).Take(4));
        }

        [Fact]
        public void SupportDrawerDrawsAGlyphPerRestrainedDirectionOfAPartialSupport()
        {
            var calls = Draw(gc => new SupportedNodeDrawer(gc, new SupportDrawer(gc), 1, DVector3d.UnitZ),
                new SupportedNodeData(1, DPoint3d.Zero, Restraints(RestraintTypes.Released, RestraintTypes.Fixed, RestraintTypes.Spring,
                    RestraintTypes.Released, RestraintTypes.Released, RestraintTypes.Fixed), RGBAColor.Blue));

            // Free directions draw nothing: one block for the fixed and one for the spring
            // translation, one for the fixed rotation.
            Assert.Equal(3, calls.Count(c => c.StartsWith("DrawBlock")));
            Assert.Equal(3, calls.Count(c => c.StartsWith("CreateBlock")));
        }

        /// <summary>
        /// Each restraint the corner release drawer draws has its colour, partly transparent, on
        /// both copies of its symbol.
        /// </summary>
        [Theory]
        [InlineData(SurfaceCornerRestraint.Free, "rgba(0, 104, 52, 200)")]
        [InlineData(SurfaceCornerRestraint.Pinned, "rgba(128, 0, 0, 200)")]
        [InlineData(SurfaceCornerRestraint.Fixed, "rgba(0, 0, 128, 200)")]
        public void SurfaceCornerReleaseDrawerDrawsEachRestraintInItsColour(SurfaceCornerRestraint restraint, string color)
        {
            var calls = Draw(gc => new SurfaceCornerReleaseDrawer(gc, 0.5),
                new SurfaceCornerReleaseData(new DPoint3d(10, 0, 0), DPoint3d.Zero, DVector3d.UnitY, restraint));

            Assert.Equal(2, calls.Count(c => c.StartsWith("DrawBlock")));
            Assert.Equal(2, calls.Count(c => c == "SetMaterial " + color + " " + color + " 3 Solid"));
        }

        /// <summary>
        /// Arrows at both ends, each the load's share of the largest load times a quarter of the
        /// model size, and the band between them.
        /// </summary>
        [Fact]
        public void DistributedLoadDrawerDrawsScaledArrowsAndTheBandBetweenThem()
        {
            var load = new DistributedLoadData(7, new DPoint3d(0, 0, 3), new DPoint3d(4, 0, 3), 2, 4, -DVector3d.UnitZ);

            var calls = Draw(gc => new DistributedLoadDrawer(gc, new ForceDrawer(), 10, 4), load,
                new DistributedLoadData(8, DPoint3d.Zero, DPoint3d.UnitX, 0, 0, DVector3d.UnitZ));

            Assert.Equal("BeginID 7", calls[1]);
            Assert.Equal(new[] { "PushMatrix", "Translate (0, 0, 3)", "PushMatrix", "Rotate [0, 1, 0] 90", "Scale (1.25, 1.25, 1.25)",
                "DrawCone 0 0.075 (0, 0, 0) (-0.3, 0, 0) [0, 0] True", "DrawLines {(-0.3, 0, 0) (-1, 0, 0)}", "PopMatrix", "PopMatrix" },
                calls.Skip(2).Take(9));
            Assert.Equal("Translate (4, 0, 3)", calls[12]);
            Assert.Equal("Scale (2.5, 2.5, 2.5)", calls[15]);
            Assert.Equal("DrawComplexShape {(0, 0, 3) (4, 0, 3) (4, 0, 5.5) (0, 0, 4.25)} {}", calls[calls.Count - 2]);
            // The load of zero at both ends draws nothing.
            Assert.Equal("EndID", calls.Last());
        }

        /// <summary>
        /// A uniaxial element 100 long, whatever its unit front vector: holders 4 high, the body
        /// from 9 to 71 at 2.4, then to 91 at 2.
        /// </summary>
        [Fact]
        public void UniaxialElementDrawerFollowsTheElementsLength()
        {
            Bentley.Structural.Geometry.OrthogonalAxis.SetVerticalAxis("Vertical Axis Z", DVector3d.UnitZ);
            var calls = Draw(gc => new UniaxialElementDrawer(gc),
                new UniaxialElementData(5, DPoint3d.Zero, new DPoint3d(100, 0, 0), DVector3d.UnitY, null, RGBAColor.Blue));

            Assert.Equal(new[] { "DrawCone 2.4 2.4 (9, 0, 0) (71, 0, 0) [0, 0] True", "DrawCone 2 2 (71, 0, 0) (91, 0, 0) [0, 0] False" },
                calls.Where(c => c.StartsWith("DrawCone")));
        }
    }
}
