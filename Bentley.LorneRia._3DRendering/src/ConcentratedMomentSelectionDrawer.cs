/*
 * Registers the pick shape of a point moment with a rectangular locator, using the same scale,
 * translation and normal as ConcentratedMomentDrawer. Zero moments are skipped, and the shape is
 * bracketed by the load's ID so that a hit selects that load.
 */
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
  public class ConcentratedMomentSelectionDrawer
  {
    #region Fields
    
    private readonly IRectangularLocator m_locator;
    private readonly MomentDrawer m_moment;
    private readonly double m_modelFactor;
    private readonly double m_maxMoment;
    #endregion
    #region Constructor
    public ConcentratedMomentSelectionDrawer(IRectangularLocator locator, MomentDrawer moment, double modelFactor, double maxMoment)
    {
      m_locator = locator;
      m_moment = moment;
      m_modelFactor = modelFactor;
      m_maxMoment = maxMoment;
    }
    #endregion
    #region Members
    public void Draw(ConcentratedMomentData load)
    {
      if (load.Value == 0)
      {
        return;
      }
      // Same factor as the visual drawer, so the pick shape matches the drawn size.
      var tScale = ScaledLoad.GetScaleFactor(m_modelFactor, m_maxMoment, load.Value);
      m_locator.BeginID(load.ID);
      m_locator.PushMatrix();
      m_locator.Translate(load.Point);
      // Adds pick geometry only; no material or label is set.
      m_moment.DrawSelection(m_locator, load.Normal, tScale);
      m_locator.PopMatrix();
      m_locator.EndID();
    }
    #endregion
  }
}
