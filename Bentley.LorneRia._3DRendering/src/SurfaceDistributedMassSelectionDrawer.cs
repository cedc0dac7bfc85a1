using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Selection drawer provider for the surface distributed masses
    /// </summary>
    public class SurfaceDistributedMassSelectionDrawer
    {
        private readonly IRectangularLocator m_locator;
        private readonly BlockMassDrawer m_drawer;
        private readonly double m_scale;

        /// <summary>
        /// Parameterised constructor.
        /// </summary>
        /// <param name="locator">Rectanglular locator</param>
        /// <param name="drawer">Block Mass Drawer instance</param>
        /// <param name="scale">Scaling factor</param>
        public SurfaceDistributedMassSelectionDrawer(IRectangularLocator locator, BlockMassDrawer drawer,
            double scale)
        {
            m_locator = locator;
            m_drawer = drawer;
            m_scale = scale;
        }

        /// <summary>
        /// Execute draw operations.
        /// </summary>
        /// <param name="data">Data to be rendered.</param>
        public void Draw(SurfaceDistributedMassData data)
        {
            m_locator.PushMatrix();

            // This uses the same centre, first-edge direction and scale as
            // SurfaceDistributedMassDrawer, so the pickable symbol lines up with the drawn one. At
            // least two surface points are required.
            var center = DrawingTools.Center(data.SurfacePoints);
            var direction = data.SurfacePoints[1] - data.SurfacePoints[0];

            m_locator.Translate(center);
            // The ID starts after the translation and ends before the pop, as in the drawn
            // version.
            m_locator.BeginID(data.ID);

            m_drawer.DrawDistributedMass(m_locator, direction, m_scale);

            m_locator.EndID();
            m_locator.PopMatrix();
        }
    }
}
