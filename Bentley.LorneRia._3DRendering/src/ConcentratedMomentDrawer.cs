/*
 * Draws a point moment as a moment symbol at its point, handing the geometry and label to the
 * shared MomentDrawer. The symbol size comes from ScaledLoad.GetScaleFactor with the model factor
 * and the maximum moment given at construction. When a label is requested, it is the value
 * formatted as a moment quantity. Each symbol is wrapped in its own matrix push/pop and in the
 * load's ID.
 */
using System;
using General.Core.Drawing;
using General.Core;
using Bentley.LorneRia.Services;

namespace Bentley.LorneRia._3DRendering
{
  public class ConcentratedMomentDrawer : Services.IServiceProvider
  {
    #region Fields

    private readonly IDrawingCore m_gc;
    private readonly MomentDrawer m_moment;
    private readonly double m_modelFactor;
    private readonly double m_maxMoment;
    private static readonly Guid m_guid = new Guid("53C08748-AD16-4CAB-A618-F43220292DF0");
    #endregion
    #region Constructor
    public ConcentratedMomentDrawer(IDrawingCore gc, MomentDrawer moment, double modelFactor, double maxMoment)
    {
      m_gc = gc;
      m_moment = moment;
      m_modelFactor = modelFactor;
      m_maxMoment = maxMoment;
    }
    #endregion
    #region Members
    public void Run(ConcentratedMomentData load)
    {
      // A zero moment draws nothing and registers no ID.
      if (load.Value == 0)
      {
        return;
      }
      // The sign of Value passes into tScale, so the MomentDrawer receives it together with
      // Normal.
      var tScale = ScaledLoad.GetScaleFactor(m_modelFactor, m_maxMoment, load.Value);
      m_gc.SetMaterial(load.Color, load.Color, 3, LineStyles.Solid);
      m_gc.BeginID(load.ID);
      m_gc.PushMatrix();
      m_gc.Translate(load.Point);
      // Label text is passed only when IncludeLabel is set; otherwise the argument is null.
      m_moment.Draw(m_gc, load.Normal, tScale, load.IncludeLabel ? QuantityExtensions.ToSmartString(QuantityExtensions.FromDataType(load.Value, DataType.Moment)) : null);
      m_gc.PopMatrix();
      m_gc.EndID();
    }
    public string Name { get { return "Concentrated moment drawer service provider"; } }
    public Guid Guid { get { return m_guid; } }
    #endregion
    #region ITargetType members
    public Type TargetType { get { return typeof(ConcentratedMomentData); } }
    #endregion


  }
}
