using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Generic convex shape that supports visibility and
    /// single material to dra the outputs.
    /// </summary>
    public class ConvexShapeData
    {
        /// <summary>
        /// Generic instance initialisation
        /// </summary>
        /// <remarks>
        /// This constructor is the main one that is linked by the others
        /// </remarks>
        /// <param name="iD">ID associated with this object (normally from the database tables)</param>
        /// <param name="points">Vertex to draw the shape with</param>
        /// <param name="borders">Determines whether the edges should be drawn or not</param>
        /// <param name="materialType">Material type to use to drawn the shape</param>
        /// <param name="fillColor">Color to use to fill the shape</param>
        /// <param name="lineColor">Color to use to draw the outline of the shape</param>
        public ConvexShapeData(object iD, IReadOnlyList<DPoint3d> points, IReadOnlyList<bool> borders,
            MaterialType materialType, RGBAColor fillColor, RGBAColor lineColor)
        {
            // Every constructor ends here. The point and border lists are stored as given, not
            // copied, and properties have private setters, so only the constructors set them.
            ID = iD;
            Points = points;
            MaterialType = materialType;
            FillColor = fillColor;
            LineColor = lineColor;
            // Borders is null when the shape is built through either shorter constructor, so
            // readers must allow for a missing list.
            Borders = borders;
        }

        /// <summary>
        /// Generic instance initialisation
        /// </summary>
        /// <remarks>
        /// This constructor calls the main one linking the property borders to null
        /// </remarks>
        /// <param name="iD">ID associated with this object (normally from the database tables)</param>
        /// <param name="points">Vertex to draw the shape with</param>
        /// <param name="materialType">Material type to use to drawn the shape</param>
        /// <param name="fillColor">Color to use to fill the shape</param>
        /// <param name="lineColor">Color to use to draw the outline of the shape</param>
        public ConvexShapeData(object iD, IReadOnlyList<DPoint3d> points, MaterialType materialType,
            RGBAColor fillColor, RGBAColor lineColor) :
            this(iD, points, null, materialType, fillColor, lineColor)
        {
        }

        /// <summary>
        /// Generic instance initialisation
        /// </summary>
        /// <remarks>
        /// This constructor calls the main one linking the materialType to None
        /// </remarks>
        /// <param name="iD">ID associated with this object (normally from the database tables)</param>
        /// <param name="points">Vertex to draw the shape with</param>
        /// <param name="fillColor">Color to use to fill the shape</param>
        /// <param name="lineColor">Color to use to draw the outline of the shape</param>
        public ConvexShapeData(object iD, IReadOnlyList<DPoint3d> points, RGBAColor fillColor, RGBAColor lineColor) :
            this(iD, points, MaterialType.None, fillColor, lineColor)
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
        /// Borders to be displayed
        /// </summary>
        /// <remarks>See remarks in <see cref="ConcaveShapeData.Points"/></remarks>
        public IReadOnlyList<bool> Borders { get; private set; }

        /// <summary>
        /// Material type of identifier of the material to use.
        /// </summary>
        public MaterialType MaterialType { get; private set; }

        /// <summary>
        /// Fill color to use.
        /// </summary>
        public RGBAColor FillColor { get; private set; }

        /// <summary>
        /// Outline color to use.
        /// </summary>
        public RGBAColor LineColor { get; private set; }
    }
}
