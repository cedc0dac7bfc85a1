/*
 * Draws a point force as an arrow at its point, handing the arrow geometry and the label to the
 * shared ForceDrawer. The arrow length comes from ScaledLoad.GetClampedFactor, using the model
 * factor and the maximum load given at construction. When a label is requested, it is the value
 * formatted as a force quantity.
 */
using System;
using General.Core.Drawing;
using General.Core;
using Bentley.LorneRia.Services;

namespace Bentley.LorneRia._3DRendering
{
  public class ConcentratedLoadDrawer : Services.IServiceProvider
  {
    #region Fields

    private readonly IDrawingCore m_gc;
    private readonly ForceDrawer m_force;
    private readonly double m_modelFactor;
    private readonly double m_maxLoad;
    private static readonly Guid m_guid = new Guid("E8F863B5-3CBD-439B-AE0C-648FDB04020B");
    #endregion
    #region Constructor
    public ConcentratedLoadDrawer(IDrawingCore gc, ForceDrawer force, double modelFactor, double maxLoad)
    {
      m_gc = gc;
      m_force = force;
      m_modelFactor = modelFactor;
      m_maxLoad = maxLoad;
    }
    #endregion
    #region Members
    public void Run(ConcentratedLoadData load)
    {
      // A zero load produces neither a symbol nor an ID entry.
      if (load.Value == 0)
      {
        return;
      }
      // Uses the clamped factor, while ConcentratedLoadSelectionDrawer uses GetScaleFactor for the
      // same load.
      var tScale = ScaledLoad.GetClampedFactor(m_modelFactor, m_maxLoad, load.Value);
      // The material is set before BeginID; the load colour serves as both colours.
      m_gc.SetMaterial(load.Color, load.Color, 3, LineStyles.Solid);
      m_gc.BeginID(load.ID);
      m_gc.PushMatrix();
      m_gc.Translate(load.Point);
      // Label text is passed only when IncludeLabel is set; otherwise the argument is null.
      m_force.Draw(m_gc, load.Direction, tScale, load.IncludeLabel ? QuantityExtensions.ToSmartString(QuantityExtensions.FromDataType(load.Value, DataType.Force)) : null);
      m_gc.PopMatrix();
      m_gc.EndID();
    }
    public string Name { get { return "Concentrated load drawer service provider"; } }
    public Guid Guid { get { return m_guid; } }
    #endregion
    #region ITargetType members
    public Type TargetType { get { return typeof(ConcentratedLoadData); } }
    #endregion


  }
}
