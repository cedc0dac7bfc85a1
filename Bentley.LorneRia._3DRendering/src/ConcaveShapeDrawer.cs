using System;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Provides methods to draw shapes.
    /// </summary>
    public class ConcaveShapeDrawer : LorneRia.Services.IServiceProvider
    {
        private readonly IDrawingCore m_gc;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConcaveShapeDrawer"/> class.
        /// </summary>
        /// <param name="gc">The drawing core.</param>
        public ConcaveShapeDrawer(IDrawingCore gc)
        {
            m_gc = gc;
        }

        /// <summary>
        /// Draws an element on a drawing core.
        /// </summary>
        /// <param name="surface">The wireframe's data.</param>
        public void Run(ConcaveShapeData surface)
        {
            // A null list or one with fewer than two points draws nothing and leaves the material
            // and ID scope untouched.
            if (surface.Points == null || surface.Points.Count < 2)
            {
                return;
            }

            DrawingTools.AssignMaterial(m_gc, surface.MaterialType, surface.FillColor, surface.LineColor);
            // The ID scope is opened even when ID is null, unlike the convex and support drawers.
            m_gc.BeginID(surface.ID);
            m_gc.DrawComplexShape(surface.Points, surface.Openings);
            m_gc.EndID();
        }

        #region Properties

        /// <summary>
        /// Gets the service provider's human-readable name.
        /// </summary>
        public string Name => "Wireframe surface drawer service provider";

        /// <summary>
        /// Gets the unique idendifier of the service provider.
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// Gets the supported rendering data type.
        /// </summary>
        public Type TargetType => typeof(ConcaveShapeData);
        #endregion

        /// <summary>
        /// Value returned by Guid to identify this provider.
        /// </summary>
        private static readonly Guid m_guid = new Guid("2093FCE7-6FCB-4B7C-830C-5250CCC57832");
    }
}
