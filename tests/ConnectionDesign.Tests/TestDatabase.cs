/*
 * Builds an in-memory catalogue that the tests pass to connections and view models as their
 * database. The constructor fills the section, material, weld and bolt lists with a fixed set of
 * entries. Each new instance has its own lists, so a test that changes its copy affects only that
 * instance.
 */
using ConnectionDesignFramework.Database;

namespace ConnectionDesign.Tests
{
    /// <summary>
    /// The test's host catalogue: a few sections, materials, welds and bolts (lengths in inches,
    /// stresses in ksi).
    /// </summary>
    public class TestDatabase : IConnectionDatabase
    {
        public TestDatabase()
        {
            Sections.Add(new Section("W12X26", SectionShapes.IBeam) { d = 12.2, bf = 6.49, tf = 0.38, tw = 0.23, k = 0.68 });
            Sections.Add(new Section("W16X31", SectionShapes.IBeam) { d = 15.9, bf = 5.53, tf = 0.44, tw = 0.275, k = 0.84 });
            // I-beams set d, bf, tf, tw and k, rectangular tubes set a, b and T, and the pipe sets
            // d and T. None of these entries sets Area or section moduli; the truss tests add
            // those themselves.
            Sections.Add(new Section("HSS8X8X1/2", SectionShapes.Rectangular) { a = 8.0, b = 8.0, T = 0.465 });
            Sections.Add(new Section("HSS6X4X3/8", SectionShapes.Rectangular) { a = 6.0, b = 4.0, T = 0.349 });
            Sections.Add(new Section("HSS6.625X0.280", SectionShapes.Pipe) { d = 6.625, T = 0.26 });
            Materials.Add(new Material("A992", MaterialTypes.Steel) { Fy = 50, Fu = 65 });
            Materials.Add(new Material("A500-C", MaterialTypes.Steel) { Fy = 50, Fu = 62 });
            Welds.Add(new Weld("E70XX", 70));
            Bolts.Add(new Bolt("A325N 3/4", 0.75, BoltGrade.S88A325));
        }

        public SectionList Sections { get; } = new SectionList();

        public MaterialList Materials { get; } = new MaterialList();

        public WeldList Welds { get; } = new WeldList();

        public BoltList Bolts { get; } = new BoltList();

        public AnchorList Anchors { get; } = new AnchorList();
    }
}
