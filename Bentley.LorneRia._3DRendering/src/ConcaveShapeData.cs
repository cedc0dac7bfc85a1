using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Generic concave shape that supports an arbitrary number of openings
    /// within and allows changing the colours to fill and outline the
    /// shape, and also for the openings.
    /// </summary>
    public class ConcaveShapeData
    {
        /// <summary>
        /// Generic instance initialization
        /// </summary>
        /// <remarks>
        /// This constructor is the main one links to all others
        /// </remarks>
        /// <param name="iD">ID associated with this object (normally from the database tables)</param>
        /// <param name="points">Points used to draw the outter shape</param>
        /// <param name="openings">Points used to describe an arbitrary number of openings
        /// (each of the IReadOnlyList of points) should be defined as described for the
        /// points used to define the main shape.</param>
        /// <param name="materialType">Material type to use to drawn the shape and openings</param>
        /// <param name="fillColor">Color to use to fill the shape</param>
        /// <param name="lineColor">Color to use to draw the outline of the shape (including openings)</param>
        public ConcaveShapeData(object iD, IReadOnlyList<DPoint3d> points,
            IReadOnlyList<IReadOnlyList<DPoint3d>> openings, MaterialType materialType,
            RGBAColor fillColor, RGBAColor lineColor)
        {
            // Every constructor ends here. Those without openings pass null, those without a
            // material pass MaterialType.None, and single-colour ones use the same colour for fill
            // and outline.
            ID = iD;
            Points = points;
            // Openings may be null. Each opening is its own point list, stored as given.
            Openings = openings;
            MaterialType = materialType;
            FillColor = fillColor;
            LineColor = lineColor;
        }

        /// <summary>
        /// Generic instance initialization
        /// </summary>
        /// <remarks>
        /// This constructor calls the main one linking the materialType to None
        /// </remarks>
        /// <param name="iD">ID associated with this object (normally from the database tables)</param>
        /// <param name="points">Points used to draw the outter shape</param>
        /// <param name="openings">Points used to describe an arbitrary number of openings
        /// (each of the IReadOnlyList of points) should be defined as described for the
        /// points used to define the main shape.</param>
        /// <param name="fillColor">Color to use to fill the shape</param>
        /// <param name="lineColor">Color to use to draw the outline of the shape (including openings)</param>
        public ConcaveShapeData(object iD, IReadOnlyList<DPoint3d> points,
            IReadOnlyList<IReadOnlyList<DPoint3d>> openings, RGBAColor fillColor, RGBAColor lineColor) :
            this(iD, points, openings, MaterialType.None, fillColor, lineColor)
        {
        }

        /// <summary>
        /// Generic instance initialisation
        /// </summary>
        /// <param name="iD">ID associated with this object (normally from the database tables)</param>
        /// <param name="points">Points used to draw the outter shape</param>
        /// <param name="openings">Points used to describe an arbitrary number of openings
        /// (each of the IReadOnlyList of points) should be defined as described for the
        /// points used to define the main shape.</param>
        /// <param name="color">Color to use to fill the shape</param>
        public ConcaveShapeData(object iD, IReadOnlyList<DPoint3d> points,
            IReadOnlyList<IReadOnlyList<DPoint3d>> openings, RGBAColor color) :
            this(iD, points, openings, MaterialType.None, color, color)
        {
        }

        /// <summary>
        /// Generic instance initialization
        /// </summary>
        /// <remarks>
        /// This constructor calls the main one linking the openings to null
        /// </remarks>
        /// <param name="iD">ID associated with this object (normally from the database tables)</param>
        /// <param name="points">Points used to draw the outter shape</param>
        /// <param name="materialType">Material type to use to drawn the shape and openings</param>
        /// <param name="fillColor">Color to use to fill the shape</param>
        /// <param name="lineColor">Color to use to draw the outline of the shape (including openings)</param>
        public ConcaveShapeData(object iD, IReadOnlyList<DPoint3d> points, MaterialType materialType,
            RGBAColor fillColor, RGBAColor lineColor) :
            this(iD, points, null, materialType, fillColor, lineColor)
        {
        }

        /// <summary>
        /// Generic instance initialization
        /// </summary>
        /// <remarks>
        /// This constructor calls the main one linking the openings to null and the materialType to None
        /// </remarks>
        /// <param name="iD">ID associated with this object (normally from the database tables)</param>
        /// <param name="points">Points used to draw the outter shape</param>
        /// <param name="fillColor">Color to use to fill the shape</param>
        /// <param name="lineColor">Color to use to draw the outline of the shape (including openings)</param>
        public ConcaveShapeData(object iD, IReadOnlyList<DPoint3d> points,
            RGBAColor fillColor, RGBAColor lineColor) :
            this(iD, points, null, MaterialType.None, fillColor, lineColor)
        {
        }

        /// <summary>
        /// Generic instance initialization
        /// </summary>
        /// <remarks>
        /// This constructor links to the main constructor with openings linked to null.
        /// </remarks>
        /// <param name="iD">ID associated with this object (normally from the database tables)</param>
        /// <param name="points">Points used to draw the outter shape</param>
        /// <param name="color">Color to use to fill the shape</param>
        public ConcaveShapeData(object iD, IReadOnlyList<DPoint3d> points, RGBAColor color) :
            this(iD, points, null, MaterialType.None, color, color)
        {
        }

        /// <summary>
        /// ID of the object
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// 3D points defining the shape.
        /// </summary>
        /// <remarks>
        /// For more information about the constraints on the shape of the points see
        /// Documentation:\Software Developers Reference Manual\|Staad.Pro(8.30 UI Update 5) - LorneRia Graphics Services|Graphics Services|3D Rendering
        /// </remarks>
        public IReadOnlyList<DPoint3d> Points { get; private set; }

        /// <summary>
        /// Points used to describe an arbitrary number of openings (each of the IReadOnlyList of points)
        /// should be defined as described for the points used to define the main shape.
        /// </summary>
        public IReadOnlyList<IReadOnlyList<DPoint3d>> Openings { get; private set; }

        /// <summary>
        /// Outline color to use.
        /// </summary>
        public RGBAColor LineColor { get; private set; }

        /// <summary>
        /// Fill color to use.
        /// </summary>
        public RGBAColor FillColor { get; private set; }

        /// <summary>
        /// Material type or identifier of the material to use.
        /// </summary>
        public MaterialType MaterialType { get; private set; }
    }
}
