/*
 * Renders and picks a pressure load along a member segment. At each end point the ForceDrawer
 * draws an arrow along load.Direction, and a quad joins the member to a parallel edge set back by
 * the scaled direction. Both classes get the arrow length from ScaledLoad.GetScaleFactor, using
 * the model factor, the maximum load and the load's value. Because both ends pass the same
 * load.Value, the two factors are always equal. The renderer draws nothing for a zero value, while
 * the selection drawer still adds the quad.
 */
using Bentley.GeometryNET;
using General.Core.Drawing;
using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.Services;
using System;

namespace Bentley.LorneRia._3DRendering
{
    public class MemberPressureLoadSelectionDrawer
    {
        private readonly IRectangularLocator m_gc;
        private readonly ForceDrawer m_force;
        private readonly double m_modelFactor;
        private readonly double m_maxLoad;

        public MemberPressureLoadSelectionDrawer(IRectangularLocator gc, ForceDrawer force, double modelFactor, double maxLoad)
        {
            m_gc = gc;
            m_force = force;
            m_modelFactor = modelFactor;
            m_maxLoad = maxLoad;
        }

        public void Draw(MemberPressureLoadData load)
        {
            var startPtScaleFactor = ScaledLoad.GetScaleFactor(m_modelFactor, m_maxLoad, load.Value);
            var endPtScaleFactor = ScaledLoad.GetScaleFactor(m_modelFactor, m_maxLoad, load.Value);

            m_gc.BeginID(load.ID);
            // Both end arrows are skipped when the value is zero, but the polygon below is added
            // whatever the value.
            if (load.Value != 0)
            {
                m_gc.PushMatrix();
                m_gc.Translate(load.StartPoint);
                m_force.DrawSelection(m_gc, load.Direction, startPtScaleFactor);
                m_gc.PopMatrix();
            }
            if (load.Value != 0)
            {
                m_gc.PushMatrix();
                m_gc.Translate(load.EndPoint);
                m_force.DrawSelection(m_gc, load.Direction, endPtScaleFactor);
                m_gc.PopMatrix();
            }

            // The corners run start, end, then both points moved back by Direction times the
            // factor; for Direction (0,0,-1) and a factor of 2, the far edge lies 2 units above
            // the member.
            m_gc.AddPolygon(new[]
            {
                load.StartPoint,
                load.EndPoint,
                load.EndPoint - (load.Direction * endPtScaleFactor),
                load.StartPoint - (load.Direction * startPtScaleFactor)
            });
            m_gc.EndID();
        }
    }

    public class MemberPressureLoadDrawer : Services.IServiceProvider
    {
        private readonly IDrawingCore m_gc;
        private readonly ForceDrawer m_force;
        private readonly double m_modelFactor;
        private readonly double m_maxLoad;
        private static readonly Guid m_guid = new Guid("857A6DA4-D5C0-4FE0-BEE0-8173BC26AC4C");

        public MemberPressureLoadDrawer(IDrawingCore gc, ForceDrawer force, double modelFactor, double maxLoad)
        {
            m_gc = gc;
            m_force = force;
            m_modelFactor = modelFactor;
            m_maxLoad = maxLoad;
        }

        public void Run(MemberPressureLoadData load)
        {
            // The load colour is converted with RGBAColor.FromRGB and used for the arrows and the
            // fill.
            var memberLoadMaterial = RGBAColor.FromRGB(load.Color);

            // A zero load draws nothing at all: no arrows, no shape and no ID.
            if (load.Value == 0)
            {
                return;
            }
            var startPointScaleFactor = ScaledLoad.GetScaleFactor(m_modelFactor, m_maxLoad, load.Value);
            var endPointScaleFactor = ScaledLoad.GetScaleFactor(m_modelFactor, m_maxLoad, load.Value);
            m_gc.SetMaterial(memberLoadMaterial, memberLoadMaterial, 3, 0);
            m_gc.BeginID(load.ID);

            if (load.Value != 0)
            {
                m_gc.PushMatrix();
                m_gc.Translate(load.StartPoint);
                // When IncludeLabel is set, the label is the value converted as a Pressure;
                // otherwise null is passed as the label.
                m_force.Draw(m_gc, load.Direction, startPointScaleFactor, load.IncludeLabel ? load.Value.FromDataType(DataType.Pressure).ToSmartString() : null);
                m_gc.PopMatrix();
            }
            if (load.Value != 0)
            {
                m_gc.PushMatrix();
                m_gc.Translate(load.EndPoint);
                m_force.Draw(m_gc, load.Direction, endPointScaleFactor, load.IncludeLabel ? load.Value.FromDataType(DataType.Pressure).ToSmartString() : null);
                m_gc.PopMatrix();
            }

            m_gc.SetMaterial(memberLoadMaterial, load.Color, 3, 0);
            // Uses the same corner order as the selection polygon, so the filled shape and the
            // pick area match.
            m_gc.DrawShape(new[]
            {
                load.StartPoint,
                load.EndPoint,
                load.EndPoint - load.Direction * endPointScaleFactor,
                load.StartPoint - load.Direction * startPointScaleFactor
            });
            m_gc.EndID();
        }

        public string Name => "Distributed load drawer service provider";
        public Guid Guid => m_guid;
        public Type TargetType => typeof(MemberPressureLoadData);
    }
}
