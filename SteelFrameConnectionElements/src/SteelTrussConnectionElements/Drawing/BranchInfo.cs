/*
 * Holds a branch's tube section, its 2D placement transform and a description, and derives the
 * branch's in-plane angle from that transform's X column.
 */
using Bentley.GeometryNET;
using System;

namespace SteelTrussConnectionElements.Drawing
{
    public class BranchInfo
    {
        public BranchInfo(TubeSection section, DTransform2d transform, string description)
        {
            Section = section;
            Transform = transform;
            Description = description;
        }

        public TubeSection Section { get; private set; }
        public DTransform2d Transform { get; private set; }
        /// <summary>
        /// Atan2 of the X column gives degrees in (-180, 180]; a column of (0, 1) yields 90, and
        /// (-1, 0) yields 180.
        /// </summary>
        public double AngleDeg { get { return Math.Atan2(Transform.ColumnX.Y, Transform.ColumnX.X) * 180.0 / Math.PI; } }
        public string Description { get; private set; }
    }
}
