using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Selection drawer provider for the nodal masses
    /// </summary>
    public class NodalMassSelectionDrawer
    {
        private readonly IRectangularLocator m_locator;
        private readonly double m_scale;

        /// <summary>
        /// Two squares of side 2 * offset, one in the XY plane and one in the YZ plane, both
        /// centred on the current origin.
        /// </summary>
        void DrawSelection(DPoint3d point)
        {
            //Drawing two planes at the node location....
            m_locator.PushMatrix();
            // Scaling between PushMatrix and PopMatrix keeps the size change from reaching later
            // shapes. With m_scale 0.5, each square spans -0.5 to 0.5 on its two axes.
            m_locator.Scale(m_scale);

            double offset = 1;

            // Plane orthogonal to the z axis
            var pointList = new[]
            {
                new DPoint3d(offset, offset, 0),
                new DPoint3d(-offset, offset, 0),
                new DPoint3d(-offset, -offset, 0),
                new DPoint3d(offset, -offset, 0),
            };

            m_locator.AddPolygon(pointList);

            // Plane orthogonal to the x axis
            var pointList2 = new[]
            {
                new DPoint3d(0, offset, offset),
                new DPoint3d(0, -offset, offset),
                new DPoint3d(0, -offset, -offset),
                new DPoint3d(0, offset, -offset),
            };

            m_locator.AddPolygon(pointList2);

            m_locator.PopMatrix();
        }

        /// <summary>
        /// Parameterised constructor.
        /// </summary>
        /// <param name="locator">Rectanglular locator</param>
        /// <param name="scale">Scaling factor</param>
        public NodalMassSelectionDrawer(IRectangularLocator locator, double scale)
        {
            m_locator = locator;
            m_scale = scale;
        }

        /// <summary>
        /// Execute draw operations
        /// </summary>
        /// <param name="data">Data to be rendered</param>
        public void Draw(MassData data)
        {
            // BeginID and EndID wrap all the geometry, so both squares are reported with this
            // mass's ID.
            m_locator.BeginID(data.ID);
            m_locator.PushMatrix();
            // The translation comes before DrawSelection, so the squares are centred on the node.
            // The scale pushed there applies after this move, so the node position itself is not
            // scaled.
            m_locator.Translate(data.Point);

            DrawSelection(data.Point);

            m_locator.PopMatrix();
            m_locator.EndID();
        }
    }
}
