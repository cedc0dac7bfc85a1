using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using MathExtensions;

namespace SteelConnectionElements
{
    /// <summary>
    /// Base of the steel connections: the connection database its names resolve in, and the
    /// checks of a named section, material, bolt or weld that their error rules share.
    /// </summary>
    public abstract partial class SteelConnection : CDFConnection
    {
        private readonly IConnectionDatabase mDatabase;

        protected SteelConnection(Guid ID, IConnectionDatabase Database) : base(ID)
        {
            mDatabase = Database;
        }

        /// <summary>
        /// True when the section resolves and has one of the shapes; an unknown section matches
        /// none.
        /// </summary>
        protected bool MatchesShape(string Section, params SectionShapes[] Shapes)
        {
            Section section = mDatabase.Sections[Section];
            return section != null && Shapes.Contains(section.Shape);
        }

        /// <summary>
        /// A section a connection can be built of has a positive depth and width.
        /// </summary>
        protected bool ValidSection(string Section)
        {
            Section section = mDatabase.Sections[Section];
            return section != null && section.Depth > 0 && section.Width > 0;
        }

        /// <summary>
        /// A material has its strengths: a steel positive yield and tensile strengths, a concrete
        /// (a support's) a positive compressive strength.
        /// </summary>
        protected bool ValidMaterial(string Material)
        {
            Material material = mDatabase.Materials[Material];
            return material != null && (material.MaterialType == MaterialTypes.Steel ? material.Fy > 0 && material.Fu > 0 : material.Fc > 0);
        }

        protected bool ValidBolt(string Bolt)
        {
            Bolt bolt = mDatabase.Bolts[Bolt];
            return bolt != null && bolt.Diameter > 0;
        }

        protected bool ValidWelds(string Weld)
        {
            Weld weld = mDatabase.Welds[Weld];
            return weld != null && weld.Fexx > 0;
        }

        /// <summary>
        /// A hollow branch and chord form a truss joint the design rules cover when both are
        /// round or both are rectangular.
        /// </summary>
        protected bool ChordBranchConfigurationApply(string BranchSection, string ChordSection)
        {
            Section branch = mDatabase.Sections[BranchSection];
            Section chord = mDatabase.Sections[ChordSection];
            return branch != null && chord != null && branch.Shape == chord.Shape
                && (chord.Shape == SectionShapes.Rectangular || chord.Shape == SectionShapes.Pipe);
        }

        /// <summary>
        /// The branch must not be wider than the chord across the truss plane: a tube's width
        /// there is b, or a when the tube is rotated; a pipe's is its diameter.
        /// </summary>
        protected bool ChordWiderThanBranch(string ChordSection, string BranchSection, bool ChordRotated, bool BranchRotated)
        {
            Section chord = mDatabase.Sections[ChordSection];
            Section branch = mDatabase.Sections[BranchSection];
            return chord != null && branch != null && !MathEx.IsLessThan(WidthAcrossPlane(chord, ChordRotated), WidthAcrossPlane(branch, BranchRotated));
        }

        private static double WidthAcrossPlane(Section Section, bool Rotated)
        {
            if (Section.Shape == SectionShapes.Pipe)
            {
                return Section.d;
            }
            return Rotated ? Section.a : Section.b;
        }
    }
}
