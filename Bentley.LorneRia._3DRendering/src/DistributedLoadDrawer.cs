/*
 * Draws a linearly varying line load. An arrow is drawn at each non-zero end, and a filled
 * quadrilateral links the two end points to their arrow tails. Each end is scaled independently
 * with ScaledLoad.GetScaleFactor against the maximum load, so the outline follows the load
 * profile. Everything is drawn under the load's ID, so the arrows and the fill are picked as one
 * item.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using General.Core.Drawing;
using General.Core;
using Bentley.LorneRia.Services;

namespace Bentley.LorneRia._3DRendering
{
  public class DistributedLoadDrawer : Services.IServiceProvider
  {
    #region Fields

    private static readonly Guid m_guid = new Guid("C55E02A2-0502-4764-8298-49DC0A45E6E7");
    private readonly IDrawingCore m_gc;
    private readonly ForceDrawer m_force;
    private readonly double m_modelFactor;
    private readonly double m_maxLoad;
    #endregion
    #region Constructor
    public DistributedLoadDrawer(IDrawingCore gc, ForceDrawer force, double modelFactor, double maxLoad)
    {
      m_gc = gc;
      m_force = force;
      m_modelFactor = modelFactor;
      m_maxLoad = maxLoad;
    }
    #endregion
    #region Members
    public void Run(DistributedLoadData load)
    {
      var tColor = RGBAColor.FromRGB(load.Color);
      // Only a load that is zero at both ends is skipped. With one zero end, that end gets no
      // arrow and the fill becomes a triangle.
      if (load.StartValue == 0 && load.EndValue == 0)
        return;
      var tStartScale = ScaledLoad.GetScaleFactor(m_modelFactor, m_maxLoad, load.StartValue);
      var tEndScale = ScaledLoad.GetScaleFactor(m_modelFactor, m_maxLoad, load.EndValue);
      // Arrows use the converted colour for both line and fill.
      m_gc.SetMaterial(tColor, tColor, 3, LineStyles.Solid);
      m_gc.BeginID(load.ID);
      // Start point
      if (load.StartValue != 0)
      {
        // Each arrow gets its own matrix push/pop, so the start translation does not carry over
        // into the end arrow.
        m_gc.PushMatrix();
        m_gc.Translate(load.StartPoint);
        // Labels are formatted as distributed-force quantities and are given only when
        // IncludeLabel is set.
        m_force.Draw(m_gc, load.Direction, tStartScale, load.IncludeLabel ? QuantityExtensions.ToSmartString(QuantityExtensions.FromDataType(load.StartValue, DataType.DistributedForce)) : null);
        m_gc.PopMatrix();
      }
      // End point
      if (load.EndValue != 0)
      {
        m_gc.PushMatrix();
        m_gc.Translate(load.EndPoint);
        m_force.Draw(m_gc, load.Direction, tEndScale, load.IncludeLabel ? QuantityExtensions.ToSmartString(QuantityExtensions.FromDataType(load.EndValue, DataType.DistributedForce)) : null);
        m_gc.PopMatrix();
      }
      // Switches the fill to load.Color as given before drawing the band between the arrows.
      m_gc.SetMaterial(tColor, load.Color, 3, LineStyles.Solid);
      // The quadrilateral runs start, end, end tail, start tail, with each tail moved against
      // Direction by that end's scale. Example: scales 0 and 2 give a triangle whose height is 2
      // at the end. The empty array means the shape has no holes.
      m_gc.DrawComplexShape(new DPoint3d[] { load.StartPoint, load.EndPoint, load.EndPoint - load.Direction * tEndScale, load.StartPoint - load.Direction * tStartScale }, new IReadOnlyList<DPoint3d>[0]);
      m_gc.EndID();
    }
    public string Name { get { return "Distributed load drawer service provider"; } }
    public Guid Guid { get { return m_guid; } }
    #endregion
    #region ITargetType members
    public Type TargetType { get { return typeof(DistributedLoadData); } }
    #endregion



  }
}
