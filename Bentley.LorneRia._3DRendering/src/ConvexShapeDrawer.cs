using System;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Provides methods to draw shapes in a 3D rendering context.
    /// </summary>
    public class ConvexShapeDrawer : Services.IServiceProvider
    {
        /// <summary>
        /// Drawing core that receives the material, ID scope and shape.
        /// </summary>
        private readonly IDrawingCore m_gc;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConvexShapeDrawer"/> class.
        /// </summary>
        /// <param name="gc">The drawing core.</param>
        public ConvexShapeDrawer(IDrawingCore gc)
        {
            m_gc = gc;
        }

        #region Service
        /// <summary>
        /// Draws a quad surface.
        /// </summary>
        /// <param name="shape">The shape.</param>
        public void Run(ConvexShapeData shape)
        {
            DrawingTools.AssignMaterial(m_gc, shape.MaterialType, shape.FillColor, shape.LineColor);
            // ID is optional. BeginID and EndID are guarded by the same test so they always pair.
            if (shape.ID != null)
            {
                m_gc.BeginID(shape.ID);
            }

            // Material was assigned above, so the shape uses this shape's fill and line colours.
            m_gc.DrawShape(shape.Points, shape.Borders);

            if (shape.ID != null)
            {
                m_gc.EndID();
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the service provider's human-readable name.
        /// </summary>
        public string Name => "Shape drawer service provider";

        /// <summary>
        /// Gets the unique idendifier of the service provider.
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// Gets the supported rendering data type.
        /// </summary>
        public Type TargetType => typeof(ConvexShapeData);
        #endregion

        /// <summary>
        /// Value returned by Guid to identify this provider.
        /// </summary>
        private static readonly Guid m_guid = new Guid("43DAF233-F4E6-40B9-815F-5DCD034D0A35");
    }
}
