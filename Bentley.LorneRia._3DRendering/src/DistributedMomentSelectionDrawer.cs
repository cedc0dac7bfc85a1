/*
 * Registers the pick geometry of a distributed moment with a rectangular locator. It repeats
 * DistributedMomentDrawer's symbol count, spacing and offset line so that selection lines up with
 * the drawn symbols. Everything is bracketed by the load's ID, so a hit on any symbol or on the
 * line selects the load.
 */
using Bentley.GeometryNET;
using General.Core.Drawing;
using System;

namespace Bentley.LorneRia._3DRendering
{
  public class DistributedMomentSelectionDrawer
  {
    #region Fields
    private readonly IRectangularLocator m_locator;
    private readonly MomentDrawer m_moment;
    private readonly double m_modelFactor;
    private readonly double m_maxMoment;
    #endregion
    #region Constructor
    public DistributedMomentSelectionDrawer(IRectangularLocator locator, MomentDrawer moment, double modelFactor, double maxMoment)
    {
      m_locator = locator;
      m_moment = moment;
      m_modelFactor = modelFactor;
      m_maxMoment = maxMoment;
    }
    #endregion
    #region Members
    public void Draw(DistributedMomentData load)
    {
      // Get the scaled load magnitude
      var tScale = ScaledLoad.GetScaleFactor(m_modelFactor, m_maxMoment, load.Value);
      var tVector = load.EndPoint - load.StartPoint;
      // Same count rule as the visual drawer: about half a symbol size apart, with at least two.
      // This keeps the divisor tCount - 1 at one or more.
      var tCount = Math.Max(2, (int)Math.Floor(tVector.Magnitude / (Math.Abs(tScale) * 0.5)));
      m_locator.BeginID(load.ID);
      for (int k = 0; k < tCount; k++)
      {
        m_locator.PushMatrix();
        // Positions run from StartPoint (k = 0) to EndPoint (k = tCount - 1) in equal steps.
        m_locator.Translate(load.StartPoint + 1.0 * k / (tCount - 1) * tVector);
        m_moment.DrawSelection(m_locator, load.Normal, tScale);
        m_locator.PopMatrix();
      }
      // The rotation axis is perpendicular to X, so the angle is a right angle unless Normal is
      // parallel to X.
      var tAxisY = DVector3d.UnitX.CrossProduct(load.Normal);
      var tAngle = DVector3d.UnitX.AngleTo(tAxisY);
      var tRotation = DMatrix3d.Rotation(tAxisY, tAngle);
      tRotation *= DMatrix3d.Scale(tScale);
      var tOffset = tRotation.Multiply(new DVector3d(0, 0, -0.5));
      // The pick line is shifted by the same offset as the drawn line, so the two coincide.
      m_locator.AddLines(new DPoint3d[] { load.StartPoint + tOffset, load.EndPoint + tOffset });
      m_locator.EndID();
    }
    #endregion
  }
}
