using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Class containing the data definition of a surface with variable points.
    /// </summary>
    public class VariableSurfaceData
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="iD">Surface ID.</param>
        /// <param name="points">Surface points.</param>
        /// <param name="normal">Normal to surface.</param>
        /// <param name="alignment">Surface face alignment.</param>
        /// <param name="materialType">Material type.</param>
        /// <param name="fillColor">Color of surface filling.</param>
        /// <param name="lineColor">Color of surface line.</param>
        public VariableSurfaceData(object iD, IReadOnlyList<DPoint4d> points, DVector3d normal,
            SurfaceFaceAlignment alignment, MaterialType materialType, RGBAColor fillColor, RGBAColor lineColor)
        {
            // ID, Points, Normal, Alignment and MaterialType are get-only. The two colours have
            // private setters, but they are also assigned only here. Points holds DPoint4d values
            // and is kept by reference, not copied, so changes to the caller's collection show
            // through. An empty or null list is accepted.
            ID = iD;
            Points = points;
            Normal = normal;
            Alignment = alignment;
            MaterialType = materialType;
            FillColor = fillColor;
            LineColor = lineColor;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Surface ID.
        /// </summary>
        public object ID { get; }

        /// <summary>
        /// Surface points.
        /// </summary>
        public IReadOnlyList<DPoint4d> Points { get; }

        /// <summary>
        /// Normal to surface.
        /// </summary>
        public DVector3d Normal { get; }

        /// <summary>
        /// Surface face alignment.
        /// </summary>
        public SurfaceFaceAlignment Alignment { get; }

        /// <summary>
        /// Material type.
        /// </summary>
        public MaterialType MaterialType { get; }

        /// <summary>
        /// Color of surface filling.
        /// </summary>
        public RGBAColor FillColor { get; private set; }

        /// <summary>
        /// Color of surface line.
        /// </summary>
        public RGBAColor LineColor { get; private set; }
        #endregion
    }
}
