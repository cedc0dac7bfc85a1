/*
 * Sends the pick geometry for a nodal time history load to an IRectangularLocator. Under the
 * load's ID it moves the origin to the load point. It then has
 * TimeHistoryForceDrawer.DrawSelection add a line along the load direction.
 */
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    public class NodalTimeHistoryLoadSelectionDrawer
    {
        private static RGBAColor m_color = RGBAColor.Orange;
        private readonly IRectangularLocator m_locator;
        private readonly TimeHistoryForceDrawer m_forceDrawer;
        private readonly double m_modelFactor;

        public NodalTimeHistoryLoadSelectionDrawer(IRectangularLocator locator, TimeHistoryForceDrawer forceDrawer, double modelFactor)
        {
            m_locator = locator;
            m_forceDrawer = forceDrawer;
            m_modelFactor = modelFactor;
        }

        public void Draw(NodalTimeHistoryLoadData load)
        {
            // The 0.1 factor is the same one NodalTimeHistoryLoadDrawer uses, so the pick line has
            // the drawn symbol's scale. With modelFactor 5 the scale is 0.5.
            var scale = 0.1 * m_modelFactor;
            m_locator.BeginID(load.ID);
            m_locator.PushMatrix();
            m_locator.Translate(load.Point);
            m_forceDrawer.DrawSelection(m_locator, load.Direction, scale);
            m_locator.PopMatrix();
            m_locator.EndID();
        }
    }
}
