/*
 * Draws a grid as stippled lines in a frame set by the grid's origin and its UnitX and UnitY
 * vectors. Every Y coordinate gets a line along UnitX spanning the full range of the X
 * coordinates, and every X coordinate gets the reverse. The translation is pushed first and popped
 * at the end.
 */
using System;
using System.Linq;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    public class GridDrawer : Services.IServiceProvider
    {
        #region Private members

        private static readonly Guid m_guid = new Guid("B18C447F-7ECD-4298-9099-9C934AADD690");

        private readonly IDrawingCore m_gc;
        private readonly RGBAColor    m_color;

        #endregion

        #region Constructors

        public GridDrawer(IDrawingCore gc, RGBAColor color)
        {
            m_gc = gc;
            m_color = color;
        }

        #endregion

        #region IServiceProvider Members

        public void Run(GridData grid)
        {
            m_gc.SetMaterial(m_color, m_color, 1, LineStyles.Stipple);

            m_gc.PushMatrix();
            m_gc.Translate(grid.Origin);

            // Max and Min of an empty coordinate list throw in LINQ, so CoordX and CoordY need at
            // least one value each.
            var posX = grid.UnitX * grid.CoordX.Max();
            var negX = grid.UnitX * grid.CoordX.Min();

            foreach (var y in grid.CoordY)
            {
                // The line for coordinate y passes through y * UnitY and runs along UnitX from the
                // smallest X coordinate to the largest.
                var p0 = (DPoint3d)(grid.UnitY * y);
                m_gc.DrawLines(new[] { p0 + negX, p0 + posX });
            }

            var posY = grid.UnitY * grid.CoordY.Max();
            var negY = grid.UnitY * grid.CoordY.Min();

            foreach (var x in grid.CoordX)
            {
                var p0 = (DPoint3d)(grid.UnitX * x);
                m_gc.DrawLines(new[] { p0 + negY, p0 + posY });
            }

            m_gc.PopMatrix();
        }

        public string Name => "Wireframe member drawer service provider";

        public Guid Guid => m_guid;

        public Type TargetType => typeof(GridData);

        #endregion
    }
}
