using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core;
using Bentley.LorneRia.Services;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Selection drawer provider for the surface distributed masses
    /// </summary>
    public class SurfaceDistributedMassDrawer : Services.IServiceProvider
    {
        private static readonly Guid m_guid = new Guid("7880D8DC-B260-4FCC-9184-4CD9A4BFAB5A");
        private readonly IDrawingCore m_gc;
        private readonly BlockMassDrawer m_drawer;
        private readonly double m_scale;

        /// <summary>
        /// Parameterised constructor
        /// </summary>
        /// <param name="gc">Drawing core object</param>
        /// <param name="drawer">Block Mass Drawer instance</param>
        /// <param name="scale">Scaling factor</param>
        public SurfaceDistributedMassDrawer(IDrawingCore gc, BlockMassDrawer drawer, double scale)
        {
            m_gc = gc;
            m_drawer = drawer;
            m_scale = scale;
        }

        /// <summary>
        /// Provider name
        /// </summary>
        public string Name => "Wireframe surface distributed mass drawer service provider";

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
        public Type TargetType => typeof(SurfaceDistributedMassData);

        /// <summary>
        /// Execute draw operations
        /// </summary>
        /// <param name="data">Data to be rendered</param>
        public void Run(SurfaceDistributedMassData data)
        {
            m_gc.PushMatrix();
            // The push comes first so the Translate below is undone at the end. Pen width 4
            // applies to the outline.
            m_gc.SetMaterial(data.Color, data.Color, 4, LineStyles.Solid);

            // The outline is drawn before the Translate, so it uses the world-space surface
            // points. At least two points are needed, since points 0 and 1 are read below.
            var list = new List<DPoint3d>(data.SurfacePoints);
            list.Add(list[0]);
            m_gc.DrawLines(list);

            var center = DrawingTools.Center(data.SurfacePoints);
            // The first edge sets the orientation of the mass symbol.
            var direction = data.SurfacePoints[1] - data.SurfacePoints[0];

            m_gc.Translate(center);
            // Only the mass symbol carries the ID; the outline and labels are drawn untagged.
            m_gc.BeginID(data.ID);

            m_drawer.DrawDistributedMass(m_gc, direction, m_scale);

            m_gc.EndID();

            // Draw the label
            if (data.IncludeLabel)
            {
                var labelData = new[]
                {
                    new ValueData(data.Masses.X, DataType.Mass, "Tx"),
                    new ValueData(data.Masses.Y, DataType.Mass, "Ty"),
                    new ValueData(data.Masses.Z, DataType.Mass, "Tz"),
                };

                foreach (var valueData in labelData)
                {
                    var quantity = valueData.Value.FromDataType(valueData.DataType);
                    if (quantity.IsLessThanTolerance())
                    {
                        continue;
                    }

                    // Labels are bottom-aligned at the surface centre, and components below
                    // tolerance are skipped.
                    m_gc.DrawText(valueData.Name + " = " +
                        quantity.ToSmartString(), DPoint3d.Zero, vAlignment: VerticalTextAlignment.Bottom);
                }
            }

            m_gc.PopMatrix();
        }
    }
}
