/*
 * Draws a uniform distributed moment as a row of moment symbols spaced along the member, plus a
 * line parallel to it that links the symbols. The symbol count follows from the member length and
 * the symbol scale. Only the first and last symbols can carry a label. The symbols and the line
 * share the load's ID, so they are picked together.
 */
using System;
using Bentley.GeometryNET;
using General.Core.Drawing;
using General.Core;
using Bentley.LorneRia.Services;

namespace Bentley.LorneRia._3DRendering
{
  public class DistributedMomentDrawer : Services.IServiceProvider
  {
    #region Fields

    private readonly IDrawingCore m_gc;
    private readonly MomentDrawer m_moment;
    private readonly double m_modelFactor;
    private readonly double m_maxMoment;
    private static readonly Guid m_guid = new Guid("53C08748-AD16-4CAB-A618-F43220292DF0");
    #endregion
    #region Constructor
    public DistributedMomentDrawer(IDrawingCore gc, MomentDrawer moment, double modelFactor, double maxMoment)
    {
      m_gc = gc;
      m_moment = moment;
      m_modelFactor = modelFactor;
      m_maxMoment = maxMoment;
    }
    #endregion
    #region Members
    public void Run(DistributedMomentData load)
    {
      // A zero moment draws nothing and registers no ID.
      if (load.Value == 0)
      {
        return;
      }
      var tScale = ScaledLoad.GetScaleFactor(m_modelFactor, m_maxMoment, load.Value);
      var tVector = load.EndPoint - load.StartPoint;
      // Symbols are spaced about half a symbol size apart, with at least two. Example: length 6
      // and |scale| 1 give floor(6 / 0.5) = 12 symbols, spaced 6/11 apart. The minimum of two
      // keeps tCount - 1 above zero in the loop.
      var tCount = Math.Max(2, (int)Math.Floor(tVector.Magnitude / (Math.Abs(tScale) * 0.5)));
      m_gc.SetMaterial(load.Color, load.Color, 3, LineStyles.Solid);
      m_gc.BeginID(load.ID);
      for (int k = 0; k < tCount; k++)
      {
        m_gc.PushMatrix();
        // k / (tCount - 1) runs from 0 to 1, so the first symbol sits at StartPoint and the last
        // at EndPoint.
        m_gc.Translate(load.StartPoint + 1.0 * k / (tCount - 1) * tVector);
        // Labels go only on the two end symbols, so the value is not repeated along the member.
        var tIsLabelRequired = ((k == 0) || (k == tCount - 1)) && load.IncludeLabel;
        m_moment.Draw(m_gc, load.Normal, tScale, tIsLabelRequired ? QuantityExtensions.ToSmartString(QuantityExtensions.FromDataType(load.Value, DataType.DistributedMoment)) : null);
        m_gc.PopMatrix();
      }
      // X × Normal is perpendicular to X, so tAngle is a right angle whenever Normal is not
      // parallel to X.
      var tAxisY = DVector3d.UnitX.CrossProduct(load.Normal);
      var tAngle = DVector3d.UnitX.AngleTo(tAxisY);
      var tRotation = DMatrix3d.Rotation(tAxisY, tAngle);
      tRotation *= DMatrix3d.Scale(tScale);
      // The offset has length 0.5·|tScale| and shifts the connecting line off the member line,
      // following the symbol size.
      var tOffset = tRotation.Multiply(new DVector3d(0, 0, -0.5));
      m_gc.DrawLines(new DPoint3d[] { load.StartPoint + tOffset, load.EndPoint + tOffset });
      m_gc.EndID();
    }
    public string Name { get { return "Distributed moment drawer service provider"; } }
    public Guid Guid { get { return m_guid; } }
    #endregion
    #region ITargetType members
    public Type TargetType { get { return typeof(DistributedMomentData); } }
    #endregion


  }
}
