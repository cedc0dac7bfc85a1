/*
 * Draws a concentrated-mass symbol at data.Point, oriented along data.Vector and tagged with
 * data.ID, using a shared BlockMassDrawer at a fixed scale. It can then add text labels for the
 * mass components. The companion selection drawer sends the matching outline polygons to an
 * IRectangularLocator with the same translation, ID and scale. Both drawers return without output
 * when the vector is zero, because there is then no direction to rotate the symbol onto.
 */
using Bentley.GeometryNET;
using General.Core.Drawing;
using General.Core;
using General.Core.Testing;
using Bentley.LorneRia.Services;
using System;

namespace Bentley.LorneRia._3DRendering
{
    public class ConcentratedMassDrawer : Services.IServiceProvider
    {
        private readonly IDrawingCore m_gc;
        /// <summary>
        /// Fixed identifier for this provider, shared by every instance.
        /// </summary>
        private static readonly Guid m_guid = new Guid("843AA304-6559-40B9-A478-195E043E8217");
        private readonly double m_scale;
        private readonly BlockMassDrawer m_drawer;

        public string Name => "Wireframe member concentrated mass drawer service provider";
        public Guid Guid => m_guid;
        public Type TargetType => typeof(ConcentratedMassData);

        public void Run(ConcentratedMassData data)
        {
            // Timing for the run is recorded in Chronometer slot 0.
            Chronometer.Clear();
            Chronometer.Start(0);
            if (data.Vector == DVector3d.Zero)
            {
                return;
            }

            // The push comes before the Translate, so the PopMatrix below removes the move to
            // data.Point before the labels are drawn.
            m_gc.PushMatrix();
            m_gc.SetMaterial(data.Color);
            m_gc.Translate(data.Point);
            // Only the symbol lies between BeginID and EndID, so only the symbol carries data.ID;
            // the labels do not.
            m_gc.BeginID(data.ID);
            m_drawer.DrawConcentratedMass(m_gc, data.Vector, m_scale);
            m_gc.EndID();
            m_gc.PopMatrix();

            // Labels are drawn in the caller's frame, and all three share data.Point as their
            // anchor.
            if (data.IncludeLabel)
            {
                var toDraw = new[]
                            {
                    new ValueData(data.Masses.X, DataType.Mass, "Tx"),
                    new ValueData(data.Masses.Y, DataType.Mass, "Ty"),
                    new ValueData(data.Masses.Z, DataType.Mass, "Tz"),
                };

                foreach (var loadData in toDraw)
                {
                    // Each component is converted for display as a Mass and skipped when it is
                    // below tolerance; for example, masses (5, 0, 0) produce only the "Tx" label.
                    var value = loadData.Value.FromDataType(loadData.DataType);
                    if (value.IsLessThanTolerance())
                    {
                        continue;
                    }

                    m_gc.DrawText(loadData.Name + " = " + value.ToSmartString(), data.Point, HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
                }
            }

            Chronometer.Stop(0);
            Chronometer.ReportTable.ToString();
        }

        public ConcentratedMassDrawer(IDrawingCore gc, BlockMassDrawer drawer, double scale)
        {
            m_gc = gc;
            m_drawer = drawer;
            m_scale = scale;
        }
    }

    public class ConcentratedMassSelectionDrawer
    {
        private readonly IRectangularLocator m_locator;
        private readonly BlockMassDrawer m_drawer;
        private readonly double m_scale;

        void DrawSelection(ConcentratedMassData data)
        {
            m_locator.PushMatrix();
            m_locator.Scale(m_scale);

            var radius = 1.0;
            var selectionPoints = new DPoint3d[4];
            selectionPoints[0] = new DPoint3d(radius / 2, 0, radius / 2);
            selectionPoints[1] = new DPoint3d(-radius / 2, 0, radius / 2);
            selectionPoints[2] = new DPoint3d(-radius / 2, 0, -radius / 2);
            selectionPoints[3] = new DPoint3d(radius / 2, 0, radius / 2 * -1);
            m_locator.AddPolygon(selectionPoints);

            m_locator.PopMatrix();
        }

        public ConcentratedMassSelectionDrawer(IRectangularLocator locator, BlockMassDrawer drawer, double scale)
        {
            m_locator = locator;
            m_drawer = drawer;
            m_scale = scale;
        }

        /// <summary>
        /// Uses the same translate, ID and scale sequence as ConcentratedMassDrawer.Run, so the
        /// pick outline sits where the symbol was drawn.
        /// </summary>
        public void Draw(ConcentratedMassData data)
        {
            if (data.Vector == DVector3d.Zero)
            {
                return;
            }

            m_locator.PushMatrix();
            m_locator.Translate(data.Point);
            m_locator.BeginID(data.ID);
            m_drawer.DrawConcentratedMass(m_locator, data.Vector, m_scale);
            m_locator.EndID();
            m_locator.PopMatrix();
        }
    }
}
