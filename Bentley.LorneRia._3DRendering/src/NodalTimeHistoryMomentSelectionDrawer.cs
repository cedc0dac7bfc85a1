/*
 * Sends pick geometry for a nodal time history moment to an IRectangularLocator. Under the
 * moment's ID it translates to the moment point and adds a line along the moment direction through
 * TimeHistoryForceDrawer.DrawSelection.
 */
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    public class NodalTimeHistoryMomentSelectionDrawer
    {
        private static RGBAColor m_color = RGBAColor.Orange;
        private readonly IRectangularLocator m_locator;
        private readonly TimeHistoryForceDrawer m_forceDrawer;
        private readonly double m_modelFactor;

        public NodalTimeHistoryMomentSelectionDrawer(IRectangularLocator locator, TimeHistoryForceDrawer forceDrawer, double modelFactor)
        {
            m_locator = locator;
            m_forceDrawer = forceDrawer;
            m_modelFactor = modelFactor;
        }

        public void Draw(NodalTimeHistoryMomentData moment)
        {
            // This uses the same 0.0625 factor as NodalTimeHistoryMomentDrawer, so the pick line
            // has the drawn symbol's scale.
            var scale = 0.0625 * m_modelFactor;
            m_locator.BeginID(moment.ID);
            m_locator.PushMatrix();
            m_locator.Translate(moment.Point);
            m_forceDrawer.DrawSelection(m_locator, moment.Direction, scale);
            m_locator.PopMatrix();
            m_locator.EndID();
        }
    }
}
