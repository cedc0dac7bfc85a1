using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A section as its catalogue gives it: the properties that identify it (InputProperties), the
    /// others, its outline and its insertion points, and the section values the analysis needs.
    /// </summary>
    public interface ISectionProfile
    {
        IPropertySet InputProperties { get; }

        IPropertySet OtherProperties { get; }

        IReadOnlyList<ProfileBoundary> Boundaries { get; }

        IReadOnlyDictionary<MemberAlignment, DPoint2d> InsertionPoints { get; }

        /// <summary>
        /// The area.
        /// </summary>
        Quantity Axx { get; }

        /// <summary>
        /// The shear areas along the local Y and Z axes.
        /// </summary>
        Quantity Ayy { get; }

        Quantity Azz { get; }

        /// <summary>
        /// The torsional constant.
        /// </summary>
        Quantity Ixx { get; }

        /// <summary>
        /// The moments of inertia about the local Y and Z axes.
        /// </summary>
        Quantity Iyy { get; }

        Quantity Izz { get; }

        /// <summary>
        /// The warping constant.
        /// </summary>
        Quantity TorConst { get; }

        /// <summary>
        /// The tangent of the angle between the local axes and the principal axes.
        /// </summary>
        double TanAlpha { get; }

        /// <summary>
        /// The centroid's distances from the section's reference point along local Y and Z.
        /// </summary>
        Quantity Y { get; }

        Quantity Z { get; }
    }
}
