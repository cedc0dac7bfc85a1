/*
 * Draws a contour-fill mesh under its ID, with LineColor as the material. The global maximum and
 * minimum are fixed at construction and passed to DrawMesh on every call, so every mesh drawn by
 * one instance gets the same value range instead of a range of its own.
 */
using General.Core.Drawing;
using Bentley.LorneRia.Services;
using System;

namespace Bentley.LorneRia._3DRendering
{
    public class ContourFillDrawer : Services.IServiceProvider
    {
        private static readonly Guid m_guid = new Guid("AA638355-A18D-40AE-8B50-0B6687F94B2E");
        private readonly IDrawingCore m_gc;
        private readonly double m_globalMax;
        private readonly double m_globalMin;

        public ContourFillDrawer(IDrawingCore gc, double globalMax, double globalMin)
        {
            m_gc = gc;
            m_globalMax = globalMax;
            m_globalMin = globalMin;
        }

        public void Run(ContourFillData contourFill)
        {
            var contourFillMaterial = contourFill.LineColor;
            m_gc.SetMaterial(contourFillMaterial);

            m_gc.BeginID(contourFill.ID);
            m_gc.DrawMesh(m_globalMax, m_globalMin, contourFill.Values, contourFill.Vertexes, contourFill.Borders, contourFill.WithCenter);
            m_gc.EndID();
        }

        public string Name => "Contour fill drawer service provider";
        public Guid Guid => m_guid;
        public Type TargetType => typeof(ContourFillData);
    }
}
