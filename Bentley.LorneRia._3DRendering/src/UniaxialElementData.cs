using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Data used to render a unixial element shape associated with a line.
    /// </summary>
    public class UniaxialElementData
    {
        /// <summary>
        /// Generic instance initialisation.
        /// </summary>
        /// <param name="iD">ID associated with this object (normally from the database tables)</param>
        /// <param name="initP">Initial point.</param>
        /// <param name="finalP">Final point.</param>
        /// <param name="original">Unit vector representing the 'front' of the element</param>
        /// <param name="fillColor">Color used to fill the element or null to use a fully
        /// transparent color.</param>
        /// <param name="lineColor">Color used to draw the outline of the element</param>
        public UniaxialElementData(object iD, DPoint3d initP, DPoint3d finalP, DVector3d original,
            RGBAColor? fillColor, RGBAColor lineColor)
        {
            ID = iD;
            StartPoint = initP;
            EndPoint = finalP;
            // The vector is stored as given; it is not normalised here.
            Original = original;
            // A null fill colour is kept as null rather than replaced with a colour.
            FillColor = fillColor;
            LineColor = lineColor;
        }

        /// <summary>
        /// ID of the object
        /// </summary>
        public object ID { get; private set; }

        /// <summary>
        /// Start point of the line that defines a unixial element shape.
        /// </summary>
        public DPoint3d StartPoint { get; private set; }

        /// <summary>
        /// End point of the line that defines a unixial element shape.
        /// </summary>
        public DPoint3d EndPoint { get; private set; }

        /// <summary>
        /// When looking from at the StartPoint to the EndPoint with the y axis horizontal pointing to the left
        /// and the x axis horizontal pointing to the right, this vector defines the direction of the x axis, pointing
        /// outwards of the plane of the screen.
        /// </summary>
        public DVector3d Original { get; private set; }

        /// <summary>
        /// Color used to fill the unixial element.
        /// </summary>
        public RGBAColor? FillColor { get; private set; }

        /// <summary>
        /// Color used to draw the outline of the unixial element.
        /// </summary>
        public RGBAColor LineColor { get; private set; }
    }
}
