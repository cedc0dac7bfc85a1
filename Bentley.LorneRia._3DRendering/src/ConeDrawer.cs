/*
 * Draws one ConeData as a cone from StartPoint to EndPoint, after applying its material type and
 * colours and inside its ID. InitD and FinalD are halved into the two end radii, so an InitD of
 * 0.4 becomes a radius of 0.2.
 */
using Bentley.GeometryNET;
using General.Core.Drawing;
using General.Core;
using Bentley.LorneRia.Services;
using System;

namespace Bentley.LorneRia._3DRendering
{
    public class ConeDrawer : Services.IServiceProvider
    {
        private readonly IDrawingCore m_gc;
        private static readonly Guid m_guid = new Guid("2BF3C8A6-FCA6-4F1B-8FA9-0D2BA1C963EA");

        public ConeDrawer(IDrawingCore gc)
        {
            m_gc = gc;
        }

        public void Run(ConeData cone)
        {
            DrawingTools.AssignMaterial(m_gc, cone.MaterialType, cone.FillColor, cone.LineColor);

            m_gc.BeginID(cone.ID);

            var radius1 = cone.InitD / 2;
            var radius2 = cone.FinalD / 2;
            m_gc.DrawCone(radius1, radius2, cone.StartPoint, cone.EndPoint, DVector2d.Zero, cone.Faces);

            m_gc.EndID();
        }

        public string Name => "3D cone drawer service provider";
        public Guid Guid => m_guid;
        public Type TargetType => typeof(ConeData);
    }
}
