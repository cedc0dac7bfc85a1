/*
 * Registers the pick shape of a point force with a rectangular locator. It repeats the
 * translate-then-draw sequence of the visual drawer so that selection lines up with what is shown.
 * Zero loads are skipped, and the shape is bracketed by the load's ID so that a hit maps back to
 * that load.
 */
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
  public class ConcentratedLoadSelectionDrawer
  {
    #region Fields
    
    private readonly IRectangularLocator m_locator;
    private readonly ForceDrawer m_force;
    private readonly double m_modelFactor;
    private readonly double m_maxLoad;
    private static RGBAColor m_color = RGBAColor.Orange;
    #endregion
    #region Constructor
    public ConcentratedLoadSelectionDrawer(IRectangularLocator locator, ForceDrawer force, double modelFactor, double maxLoad)
    {
      m_locator = locator;
      m_force = force;
      m_modelFactor = modelFactor;
      m_maxLoad = maxLoad;
    }
    #endregion
    #region Members
    public void Draw(ConcentratedLoadData load)
    {
      if (load.Value == 0)
      {
        return;
      }
      // The scale comes from the same model factor and maximum load the visual drawer was given,
      // so the arrow length matches.
      var tScale = ScaledLoad.GetScaleFactor(m_modelFactor, m_maxLoad, load.Value);
      m_locator.BeginID(load.ID);
      m_locator.PushMatrix();
      m_locator.Translate(load.Point);
      // Adds only pick geometry; no material or label is involved.
      m_force.DrawSelection(m_locator, load.Direction, tScale);
      m_locator.PopMatrix();
      m_locator.EndID();
    }
    #endregion
  }
}
