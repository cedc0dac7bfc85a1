/*
 * Tests the steel truss model joint factory and the design-side truss joint. A tubular
 * chord-branches joint is built through the factory, with branch slots filled from
 * BranchOrientation flags and sections taken from TestDatabase; the tests then read its slots and
 * load data, compare two joints by geometry or by geometry and forces, let its assigner judge
 * candidate designs, draw it through RecordingGraphics and ask for its drawing limits. The last
 * test fills a TubularChordBranchesJoint directly and reads the weld groups it lists.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using SteelTrussConnectionElements;
using SteelTrussConnectionElements.Model;
using Xunit;

namespace ConnectionDesign.Tests.Elements
{
    /// <summary>
    /// Part 112's truss side: the model joint factory the program gets, the joint's members, its
    /// comparison and assigner, its 3D drawing, and the design joint's weld list.
    /// </summary>
    public class TrussJointTests
    {
        /// <summary>
        /// Fixes the attribute's constructor arguments and overrides the standard and code names
        /// with fixed strings.
        /// </summary>
        private class TestTrussConnectionAttribute : SteelTrussConnectionClassAttribute
        {
            public TestTrussConnectionAttribute() : base("TubularTruss", "TubularChordBranches", "Test chord-branches") { }
            public override string DesignStandard => "Test";
            public override string AvailableDesignCodes => "Test 1";
        }

        /// <summary>
        /// The attribute placed on this empty class; TrussClass pairs the class's type with a new
        /// instance of the same attribute.
        /// </summary>
        [TestTrussConnection]
        private class TestTrussConnection { }

        private class ClassData : IConnectionClassData
        {
            public ClassData(Type type, ConnectionClassAttribute attribute) { ConnectionType = type; ConnectionClass = attribute; }
            public Type ConnectionType { get; }
            public ConnectionClassAttribute ConnectionClass { get; }
        }

        private class DesignData : IConnectionClassDesignData
        {
            public DesignData(IConnectionClassData classData, bool passed) { ClassData = classData; DesignPassed = passed; }
            public IConnectionClassData ClassData { get; }
            public bool DesignPassed { get; }
        }

        /// <summary>
        /// The only class registered with the joints' factory.
        /// </summary>
        private static readonly IConnectionClassData TrussClass = new ClassData(typeof(TestTrussConnection), new TestTrussConnectionAttribute());

        /// <summary>
        /// Builds joint 5 with two load cases, Dead as a design load and Wind as a service load, an
        /// HSS8X8X1/2 chord and, in every slot the flags fill, an HSS6X4X3/8 branch at 45 degrees.
        /// </summary>
        private static IModelJointTubularChordBranches CreateJoint(TestDatabase database, BranchOrientation branches)
        {
            var factory = ModelJointFactories.CreateSteelTrussModelJointFactory(database, new SteelTrussConnectionsClasses(new[] { TrussClass }));
            IModelJointDesignLoadsInformation loads = factory.CreateDesignLoadsInformation(2);
            loads.SetLoad(0, "Dead", DesignLoadType.Design);
            loads.SetLoad(1, "Wind", DesignLoadType.Service);
            IModelJointTubularChordBranches joint = factory.CreateModelJointTubularChordBranches(5, loads, branches);
            joint.Chord.Section = "HSS8X8X1/2";
            joint.Chord.Material = "A500-C";
            // Slots the flags leave out are null in Branches, so they are skipped.
            foreach (IBranch branch in joint.Branches.Where(b => b != null))
            {
                branch.Section = "HSS6X4X3/8";
                branch.Material = "A500-C";
                branch.SlopeAngle = 45;
            }
            return joint;
        }

        [Fact]
        public void TrussFactorysTwoBranchJointFillsItsSlots()
        {
            // TopRight fills slot 1 and BottomLeft slot 4, which are Branches indexes 0 and 3;
            // every other slot stays null.
            IModelJointTubularChordBranches joint = CreateJoint(new TestDatabase(), BranchOrientation.TopRight | BranchOrientation.BottomLeft);

            Assert.Equal(TrussJointType.TubularChordBranches, joint.JointType);
            Assert.Equal(new[] { true, false, false, true, false, false },
                new[] { joint.HasBranch1, joint.HasBranch2, joint.HasBranch3, joint.HasBranch4, joint.HasBranch5, joint.HasBranch6 });
            Assert.Same(joint.Branch1, joint.Branches[0]);
            Assert.Same(joint.Branch4, joint.Branches[3]);
            Assert.Null(joint.Branches[1]);
            // Branch and chord force arrays are sized by the two load cases.
            Assert.Equal(2, joint.Branch4.Forces.Ps.Length);
            Assert.Equal(2, joint.Chord.PointLoad.Vt.Length);
            // Description and load type read back what SetLoad stored at index 1.
            Assert.Equal("Wind", joint.LoadsData.Description(1));
            Assert.Equal(DesignLoadType.Service, joint.LoadsData.LoadType(1));
        }

        [Fact]
        public void JointsCompareByGeometryOrByForcesToo()
        {
            var database = new TestDatabase();
            IModelJointTubularChordBranches a = CreateJoint(database, BranchOrientation.TopRight | BranchOrientation.TopLeft);
            IModelJointTubularChordBranches b = CreateJoint(database, BranchOrientation.TopRight | BranchOrientation.TopLeft);
            // Only the letter case of b's chord section differs, and the joints still compare
            // equal by geometry, so section names compare without regard to case.
            b.Chord.Section = "hss8x8x1/2";
            // A force change seen only by GeometryAndForces.
            b.Branch1.Forces.Ps[1] = 10.0;

            Assert.True(a.Equals(b, JointComparisonMethod.Geometry));
            Assert.False(a.Equals(b, JointComparisonMethod.GeometryAndForces));
            // TopRight and TopLeft fill slots 1 and 3; turning slot 3 from 45 to 50 degrees breaks
            // geometry equality.
            b.Branch3.SlopeAngle = 50;
            Assert.False(a.Equals(b, JointComparisonMethod.Geometry));
            // A joint with one branch fewer is unequal even by geometry.
            Assert.False(a.Equals(CreateJoint(database, BranchOrientation.TopRight), JointComparisonMethod.Geometry));
        }

        [Fact]
        public void AssignerTakesTheFirstPassingTrussCandidate()
        {
            // A single top branch is enough for the assigner tests.
            IModelJointTubularChordBranches joint = CreateJoint(new TestDatabase(), BranchOrientation.Top);
            IAssigner assigner = joint.CreateAssigner(new[] { new ConnectionClassTemplate(TrussClass) });

            // A failed candidate gives Continue and a passing one Assign, so the first passing
            // candidate is taken.
            Assert.Equal(AssignerAction.Continue, joint.CheckConnections(assigner, new DesignData(TrussClass, false)));
            Assert.Equal(AssignerAction.Assign, joint.CheckConnections(assigner, new DesignData(TrussClass, true)));
            // This class has no truss attribute and an unrelated type, so its template matches
            // none of the joint's required types and CreateAssigner throws the frame elements'
            // exception.
            var otherClass = new ClassData(typeof(string), null);
            Assert.Throws<SteelFrameConnectionElements.Model.NoTemplateMatchesRequiredModelJointConnectorTypes>(
                () => joint.CreateAssigner(new[] { new ConnectionClassTemplate(otherClass) }));
        }

        [Fact]
        public void ModelJointDrawsItsMembersAndWelds()
        {
            IModelJointTubularChordBranches joint = CreateJoint(new TestDatabase(), BranchOrientation.TopRight | BranchOrientation.TopLeft);
            var graphics = new RecordingGraphics();
            // The drawer comes from a second factory with a fresh catalogue and no classes; it
            // draws whatever joint Render3D is given.
            ITrussModelJointDrawer3D drawer = ModelJointFactories.CreateSteelTrussModelJointFactory(new TestDatabase(), new SteelTrussConnectionsClasses(new IConnectionClassData[0]))
                .CreateTrussModelJointDrawer3D(graphics);

            drawer.Render3D(joint);
            double minX, minY, minZ, maxX, maxY, maxZ;
            // Limits are found when every member's section resolves; the bounds come back through
            // the out parameters.
            Assert.True(drawer.Drawing3DLimits(joint, out minX, out minY, out minZ, out maxX, out maxY, out maxZ));

            // Two rectangular branches and the chord; four weld sides round each branch.
            Assert.Equal(3, graphics.Count("Member"));
            // Two rectangular branches with four weld sides each give eight weld calls.
            Assert.Equal(8, graphics.Count("Weld"));
            // Each matrix push has a matching pop.
            Assert.Equal(graphics.Count("Push"), graphics.Count("Pop"));
            // The chord reaches past the branches on both sides of the origin in X.
            Assert.True(maxX > 8.0 && minX < -8.0);
            // Branches reach 2.5 times the largest depth (8).
            Assert.Equal(20.0, maxY, 9);

            // An unknown branch section stops the limits from being computed, so the call returns
            // false.
            joint.Branch1.Section = "unknown";
            Assert.False(drawer.Drawing3DLimits(joint, out minX, out minY, out minZ, out maxX, out maxY, out maxZ));
        }

        [Fact]
        public void DesignJointListsAWeldRoundEachBranch()
        {
            var database = new TestDatabase();
            // Filled straight from the catalogue without the factory: a rectangular branch at 45
            // degrees and a round one at 60, a gap of 1.0 between them and weld size 5.
            var joint = new TubularChordBranchesJoint
            {
                ChordSection = database.Sections["HSS8X8X1/2"],
                HasTopRightBranch = true,
                HasTopLeftBranch = true,
                TopRightBranchSection = database.Sections["HSS6X4X3/8"],
                TopLeftBranchSection = database.Sections["HSS6.625X0.280"],
                TopRightBranchSlopeAngle = 45,
                TopLeftBranchSlopeAngle = 60,
                TopGap = 1.0,
                Weld = database.Welds["E70XX"],
                WeldD = 5
            };
            // Starts empty; AssignConnectionElementList adds the joint's welds to it.
            var list = new TConnectionElementListBase();

            joint.AssignConnectionElementList(list);

            // One weld group per branch, top right first.
            Assert.Equal(2, list.WeldGroups.Count);
            // Rectangular branch on a flat face: two sloped sides and two ends.
            Assert.Equal(2 * 6.0 / Math.Sin(Math.PI / 4) + 2 * 4.0, list.WeldGroups[0].Length, 9);
            // Round branch on a flat face: the ellipse its section cuts at 60 degrees.
            Assert.InRange(list.WeldGroups[1].Length, Math.PI * 6.625, Math.PI * 6.625 / Math.Sin(Math.PI / 3));
            // WeldD counts sixteenths of an inch: 5 gives 5/16 in, expressed in the current length
            // unit.
            Assert.Equal(5.0 / 16.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, list.WeldGroups[0].Size, 9);
            Assert.Equal(WeldTypeDraw.Fillet, list.WeldGroups[0].WeldType);
            // Two top branches with a gap between them make a gapped K joint.
            Assert.True(joint.IsKJoint && joint.KGappedJoint);
        }
    }
}
