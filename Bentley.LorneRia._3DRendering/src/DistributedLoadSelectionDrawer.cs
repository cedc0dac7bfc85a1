/*
 * Registers the pick geometry of a line load with a rectangular locator, building the same shapes
 * as DistributedLoadDrawer. There is an arrow at each end with a non-zero value and a polygon
 * joining the ends to their arrow tails. Everything is bracketed by the load's ID so that a hit
 * anywhere on the band selects the load.
 */
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
  public class DistributedLoadSelectionDrawer
  {
    #region Fields

    private readonly IRectangularLocator m_locator;
    private readonly ForceDrawer m_force;
    private readonly double m_modelFactor;
    private readonly double m_maxLoad;
    #endregion
    #region Constructor
    public DistributedLoadSelectionDrawer(IRectangularLocator locator, ForceDrawer force, double modelFactor, double maxLoad)
    {
      m_locator = locator;
      m_force = force;
      m_modelFactor = modelFactor;
      m_maxLoad = maxLoad;
    }
    #endregion
    #region Members
    public void Draw(DistributedLoadData load)
    {
      // Get the scaled load magnitude
      var tStartScale = ScaledLoad.GetScaleFactor(m_modelFactor, m_maxLoad, load.StartValue);
      // Each end is scaled on its own, so the polygon's far edge slopes between the two scaled
      // lengths.
      var tEndScale = ScaledLoad.GetScaleFactor(m_modelFactor, m_maxLoad, load.EndValue);
      m_locator.BeginID(load.ID);
      // An end with zero value gets no arrow, but it still takes part in the polygon below.
      if (load.StartValue != 0)
      {
        m_locator.PushMatrix();
        m_locator.Translate(load.StartPoint);
        m_force.DrawSelection(m_locator, load.Direction, tStartScale);
        m_locator.PopMatrix();
      }
      if (load.EndValue != 0)
      {
        m_locator.PushMatrix();
        m_locator.Translate(load.EndPoint);
        m_force.DrawSelection(m_locator, load.Direction, tEndScale);
        m_locator.PopMatrix();
      }
      // Vertex order and offsets match the filled shape in DistributedLoadDrawer, so the pick area
      // covers the drawn band.
      m_locator.AddPolygon(new DPoint3d[]
      {
        load.StartPoint,
        load.EndPoint,
        load.EndPoint - load.Direction * tEndScale,
        load.StartPoint - load.Direction * tStartScale
      });
      m_locator.EndID();
    }
    #endregion
  }
}
