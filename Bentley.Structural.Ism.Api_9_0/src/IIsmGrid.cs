/*
 * Grid object holding grid lines, an origin and r, s and t axes. It also exposes the stories that
 * use it and a plan-grid flag, and it can be assigned to a substructure.
 */
using System.Collections.Generic;
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmGrid : IIsmObject
    {
        bool CopyShadowPlanGridOriginZ();
        IList<IIsmGridLine> GridLines { get; }
        bool IsPlanGrid { get; }
        IIsmPoint3D Origin { get; set; }
        IIsmPoint3D RAxis { get; }
        IIsmPoint3D SAxis { get; }
        IIsmPoint3D TAxis { get; }
        /// <summary>
        /// The axes have no setters of their own; r and s are set together here, and t is
        /// read-only.
        /// </summary>
        void SetRAxisSAxis(IIsmPoint3D rAxis, IIsmPoint3D sAxis);
        IList<IIsmStory> UsedByStories { get; }
        /// <summary>
        /// The includeGridLines flag chooses whether the grid lines are assigned to the
        /// substructure along with the grid.
        /// </summary>
        void AssignToSubStructure(IIsmSubStructure ismSubStructure, bool includeGridLines);
    }
}
