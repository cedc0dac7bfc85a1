/*
 * Builds frame joints through the steel frame model joint factory over a test catalogue, then
 * checks what connections read from them: load array sizes, the geometry predicates that look up
 * the members' sections, comparison with and without forces, 3D rendering through a counting
 * callback, and which registered connection class a beam splice's assigner accepts. Two classes
 * are registered, differing only in the joint type their attribute names. Each test makes its own
 * TestDatabase, so section edits stay inside that test.
 */
using System;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Model;
using Xunit;

namespace ConnectionDesign.Tests.Elements
{
    /// <summary>
    /// Part 112's frame side: the model joint factory the program gets, the beam splice's members
    /// and the checks connections ask of a joint, and which connection classes a joint offers.
    /// </summary>
    public class FrameJointTests
    {
        /// <summary>
        /// Passes the joint type through to the base attribute with the other two arguments fixed,
        /// so the splice and flange classes below differ only in the joint type they name.
        /// </summary>
        private class TestFrameConnectionAttribute : SteelFrameConnectionClassAttribute
        {
            public TestFrameConnectionAttribute(string jointType) : base("Shear", jointType, "Test") { }
        }

        /// <summary>
        /// Pairs a connection type with its class attribute, which is what the factory's class list
        /// and the assigner's templates are built from.
        /// </summary>
        private class ClassData : IConnectionClassData
        {
            public ClassData(Type type, ConnectionClassAttribute attribute) { ConnectionType = type; ConnectionClass = attribute; }
            public Type ConnectionType { get; }
            public ConnectionClassAttribute ConnectionClass { get; }
        }

        /// <summary>
        /// Hands CheckConnections one candidate class together with whether its design passed.
        /// </summary>
        private class DesignData : IConnectionClassDesignData
        {
            public DesignData(IConnectionClassData classData, bool passed) { ClassData = classData; DesignPassed = passed; }
            public IConnectionClassData ClassData { get; }
            public bool DesignPassed { get; }
        }

        /// <summary>
        /// Counts DrawMember calls; the drawer reports each member it renders through this
        /// callback, so the count equals the members drawn.
        /// </summary>
        private class DrawingRecorder : IDrawing3DCallback
        {
            public int Members;
            public void DrawMember(double X1, double Y1, double Z1, double X2, double Y2, double Z2, double Depth, double Width) { Members++; }
        }

        /// <summary>
        /// The class whose joint type matches a beam splice; the flange class names a different
        /// joint type, which the assigner tests rely on.
        /// </summary>
        private static readonly IConnectionClassData SpliceClass = new ClassData(typeof(int), new TestFrameConnectionAttribute("BeamSplice"));
        private static readonly IConnectionClassData FlangeClass = new ClassData(typeof(long), new TestFrameConnectionAttribute("BeamToColumnFlange"));

        /// <summary>
        /// Each call makes a new factory over the given database, registering the splice class
        /// before the flange class.
        /// </summary>
        private static ISteelFrameModelJointFactory Factory(TestDatabase database)
        {
            return ModelJointFactories.CreateSteelFrameModelJointFactory(database, new SteelFrameConnectionsClasses(new[] { SpliceClass, FlangeClass }));
        }

        /// <summary>
        /// Creates splice 3 with three load cases; the right beam is always W12X26 and the left
        /// beam is chosen by the caller, so a depth mismatch can be set up.
        /// </summary>
        private static IModelJointBeamSplice Splice(ISteelFrameModelJointFactory factory, string left)
        {
            IModelJointBeamSplice joint = factory.CreateModelJointBeamSplice(3, factory.CreateDesignLoadsInformation(3));
            joint.RightBeam.Section = "W12X26";
            joint.LeftBeam.Section = left;
            return joint;
        }

        [Fact]
        public void FrameFactorysBeamSpliceHasBothBeams()
        {
            var database = new TestDatabase();
            ISteelFrameModelJointFactory factory = Factory(database);
            IModelJointBeamSplice joint = Splice(factory, "W12X26");

            // The load count given to CreateDesignLoadsInformation sizes each member's force
            // arrays and the joint's load data: three here.
            Assert.Equal(3, joint.ID);
            Assert.Equal(3, joint.RightBeam.Forces.Mr.Length);
            Assert.Equal(3, joint.LoadsData.LoadsCount);
            // Both beams are W12X26, so depths match, members stay prismatic unless changed, and
            // both flanges are alike.
            Assert.True(joint.AreBeamsDepthsEqual);
            Assert.True(joint.AreMembersPrismatic);
            Assert.True(joint.AreSymmetricFlangesMembers);
            var recorder = new DrawingRecorder();
            // The drawer reports one member per beam, so a splice gives two DrawMember calls.
            factory.CreateModelJointDrawer3D(recorder).Render3D(joint);
            Assert.Equal(2, recorder.Members);
        }

        [Fact]
        public void JointChecksFollowItsMembers()
        {
            var database = new TestDatabase();
            ISteelFrameModelJointFactory factory = Factory(database);
            IModelJointBeamSplice joint = Splice(factory, "W16X31");

            // W16X31 against W12X26 gives unequal depths.
            Assert.False(joint.AreBeamsDepthsEqual);
            // One tapered member is enough to make the whole joint non-prismatic.
            joint.LeftBeam.MemberType = MemberSectionType.TaperedSection;
            Assert.False(joint.AreMembersPrismatic);
            // The catalogue's section is changed after the joint was built and the check's result
            // changes, so the check looks the section up each time it runs.
            database.Sections["W12X26"].bfBot = 8.0;
            Assert.False(joint.AreSymmetricFlangesMembers);

            // The false argument means no opposite beam, so OppositeBeam is null and
            // HasOppositeBeam false.
            IModelJointBeamColumnFlange flange = factory.CreateModelJointBeamColumnFlange(4, factory.CreateDesignLoadsInformation(1), false);
            Assert.Null(flange.OppositeBeam);
            Assert.False(flange.HasOppositeBeam);
            // The Braces flags set brace slots 1 and 4; the two bools before them give a right
            // beam and no left beam.
            IModelJointColumnBeamBrace braced = factory.CreateModelJointColumnBeamBrace(5, factory.CreateDesignLoadsInformation(1), true, false, Braces.Brace1 | Braces.Brace4);
            Assert.Equal(new[] { true, false, false, true }, new[] { braced.HasBrace1, braced.HasBrace2, braced.HasBrace3, braced.HasBrace4 });
            Assert.True(braced.HasRightBeam && !braced.HasLeftBeam);
        }

        [Fact]
        public void SplicesCompareAndOfferOnlySpliceClasses()
        {
            var database = new TestDatabase();
            ISteelFrameModelJointFactory factory = Factory(database);
            IModelJointBeamSplice a = Splice(factory, "W12X26");
            IModelJointBeamSplice b = Splice(factory, "W12X26");
            // b differs from a only in the left beam's shear for the third load case.
            b.LeftBeam.Forces.Vt[2] = 5.0;

            // Geometry comparison ignores forces, so only GeometryAndForces sees the changed
            // shear.
            Assert.True(a.Equals(b, JointComparisonMethod.Geometry));
            Assert.False(a.Equals(b, JointComparisonMethod.GeometryAndForces));
            // A column splice with the same ID and load count is still a different kind of joint,
            // so it is unequal even by geometry.
            Assert.False(a.Equals(factory.CreateModelJointColumnSplice(3, factory.CreateDesignLoadsInformation(3)), JointComparisonMethod.Geometry));

            // The flange template comes first, yet the assigner acts only on the splice class.
            IAssigner assigner = a.CreateAssigner(new[] { new ConnectionClassTemplate(FlangeClass), new ConnectionClassTemplate(SpliceClass) });
            // A passing candidate of the wrong joint type gives Continue; the passing splice class
            // gives Assign.
            Assert.Equal(AssignerAction.Continue, a.CheckConnections(assigner, new DesignData(FlangeClass, true)));
            Assert.Equal(AssignerAction.Assign, a.CheckConnections(assigner, new DesignData(SpliceClass, true)));
            // With no template of the splice's joint type, creating the assigner throws.
            Assert.Throws<NoTemplateMatchesRequiredModelJointConnectorTypes>(() => a.CreateAssigner(new[] { new ConnectionClassTemplate(FlangeClass) }));
        }
    }
}
