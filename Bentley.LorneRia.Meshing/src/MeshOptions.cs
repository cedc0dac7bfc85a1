using System;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;


namespace Bentley.LorneRia.Meshing
{
    /// <summary>
    /// Represents functionality for holding options on how the meshing should be performed. 
    /// </summary>
    public class MeshOptions
    {
        /// <summary>
        /// Creates an instance of <see cref="MeshOptions"/>.
        /// </summary>
        public MeshOptions()
        {
            // Both tolerances are given as 0.01 inch, converted through GlobalUnitSystem so they
            // are stored in the model's length units.
            Tolerance = 0.01 * GlobalUnitSystem.Length.In;
            OutOfPlaneTolerance = 0.01 * GlobalUnitSystem.Length.In;
            MeshType = MeshType.EvenlyDivide;
            // One foot in model units. With EvenlyDivide, a 10 ft member gets 10 divisions and a 3
            // ft member gets 4, because odd counts are rounded up.
            MeshSize = GlobalUnitSystem.Length.Foot;
            MemberIntersectionActive = true;
            MemberActive = true;
            SurfaceActive = true;

            // By default only part of a tapered member is segmented, using TaperedMemberDivisions
            // segments.
            SegmentAllTaperedMembers = false;
            TaperedMemberDivisions = 6;
        }

        /// <summary>
        /// Gets or sets the maximum distance between the member and the point in-line.
        /// </summary>
        public double Tolerance { get; set; }

        /// <summary>
        /// Gets or sets the maximum distance in direction of the normal of the element.
        /// </summary>
        public double OutOfPlaneTolerance { get; set; }

        /// <summary>
        /// Gets or set the <see cref="MeshType"/>.
        /// </summary>
        public MeshType MeshType { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="MeshElementType"/> of the surfaces' elements (Quad unless set).
        /// </summary>
        public MeshElementType ElementType { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="MeshSize"/>.
        /// </summary>
        public double MeshSize { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the meshing should consider members
        /// which only consists on mesh points.
        /// </summary>
        public bool MemberIntersectionActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the meshing should consider members at all.
        /// </summary>
        public bool MemberActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the meshing should consider surfaces at all.
        /// </summary>
        public bool SurfaceActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the meshing should consider 
        /// all tapered members completely or if only a given section should be treated as tapered section
        /// and the rest as uni-taper sections.
        /// </summary>
        public bool SegmentAllTaperedMembers { get; set; }

        /// <summary>
        /// Gets or sets the number of segment divisions in the tapered section.
        /// </summary>
        public int TaperedMemberDivisions { get; set; }

        /// <summary>
        /// The number of polygons and lines to mesh, against which IncreasePolygonProgress counts.
        /// </summary>
        public int ProgressCount { get; set; }

        /// <summary>
        /// Counts one more meshed polygon or line and gives the share of ProgressCount done, at
        /// most 1.
        /// </summary>
        public double IncreasePolygonProgress()
        {
            m_progressDone++;
            return ProgressCount > 0 ? Math.Min(1.0, (double)m_progressDone / ProgressCount) : 1.0;
        }

        private int m_progressDone;
    }
}
