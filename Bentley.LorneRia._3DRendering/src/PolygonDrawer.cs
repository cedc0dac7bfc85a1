using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Services;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Service provider to dranw a polygon
    /// </summary>
    public class PolygonDrawer : Services.IServiceProvider
    {
        private static readonly Guid m_guid = new Guid("DDAD98EF-EF5F-44D0-8AA9-5E6758C77FAD");
        private readonly IDrawingCore m_gc;

        /// <summary>
        /// Construct an instance to draw a polygon
        /// </summary>
        /// <param name="gc">Drawing core object</param>
        public PolygonDrawer(IDrawingCore gc)
        {
            m_gc = gc;
        }

        /// <summary>
        /// Provider name
        /// </summary>
        public string Name => "Wireframe polygon drawer service provider";

        /// <summary>
        /// Provider unique identifier
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// Target type for the provider
        /// </summary>
        /// <remarks>
        /// The service provider will be evaluated for all the objects with
        /// a Data.GetType() equal to this type.
        /// </remarks>
        public Type TargetType => typeof(PolygonData);

        /// <summary>
        /// Execute draw operations
        /// </summary>
        /// <param name="polygon">Data to be rendered</param>
        public void Run(PolygonData polygon)
        {
            // An empty polygon draws nothing and leaves the current material unchanged.
            if (polygon.Points.Count == 0)
            {
                return;
            }

            m_gc.SetMaterial(polygon.Color, polygon.Color, (int)polygon.PenSize, polygon.LineStyle);

            // The copy lets the loop be closed without touching the caller's list. Repeating the
            // first point adds the closing edge: A, B, C becomes A, B, C, A.
            var list = new List<DPoint3d>(polygon.Points);
            list.Add(list[0]);

            m_gc.DrawLines(list);
        }
    }
}
