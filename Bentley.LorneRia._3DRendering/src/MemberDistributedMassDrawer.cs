/*
 * Draws a distributed-mass symbol at the midpoint of a member, slightly offset along the member's
 * local Y axis and oriented along the member. It can add start and end labels and a highlight
 * line. The selection drawer repeats the same placement against an IRectangularLocator so picking
 * matches the drawn symbol. Both push a matrix first and pop it on every path, including the early
 * return for a zero-length member.
 */
using Bentley.GeometryNET;
using Bentley.Structural.Geometry;
using General.Core.Drawing;
using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.Services;
using System;

namespace Bentley.LorneRia._3DRendering
{
    public class MemberDistributedMassDrawer : Services.IServiceProvider
    {
        private readonly IDrawingCore m_gc;
        private static readonly Guid m_guid = new Guid("7CF3C2C1-5EA1-464A-9516-829CB8B6DA62");
        private readonly BlockMassDrawer m_drawer;
        private readonly double m_scale;

        public MemberDistributedMassDrawer(IDrawingCore gc, BlockMassDrawer drawer, double scale)
        {
            m_gc = gc;
            m_drawer = drawer;
            m_scale = scale;
        }

        public void Run(MemberDistributedMassData data)
        {
            m_gc.PushMatrix();
            m_gc.SetMaterial(data.ColorMass, data.ColorMass, 3, 0);

            // A member whose start and end points coincide has a zero vector and draws nothing,
            // and the matrix pushed above is popped before the return.
            var vector = data.EndPoint - data.StartPoint;
            if (vector == DVector3d.Zero)
            {
                m_gc.PopMatrix();
                return;
            }

            var length = vector.Magnitude;
            var al = OrthogonalAxis.FromLine(data.StartPoint, data.EndPoint);
            var localCoordSys = DrawingTools.Center(new[] { data.StartPoint, data.EndPoint });
            // Moves to the midpoint plus 1% of the member length along local Y; for a member 10
            // long, that is 0.1 off the axis.
            m_gc.Translate(localCoordSys + 0.01 * length * al.UnitY);
            m_gc.BeginID(data.ID);
            m_drawer.DrawDistributedMass(m_gc, vector, m_scale);
            m_gc.EndID();

            if (data.IncludeLabel)
            {
                var toDraw1 = new[]
                            {
                    new ValueData(data.StartMasses.X, DataType.DistributedMass, "Tx1"),
                    new ValueData(data.StartMasses.Y, DataType.DistributedMass, "Ty1"),
                    new ValueData(data.StartMasses.Z, DataType.DistributedMass, "Tz1"),
                };

                var toDraw2 = new[]
                {
                    new ValueData(data.EndMasses.X, DataType.DistributedMass, "Tx2"),
                    new ValueData(data.EndMasses.Y, DataType.DistributedMass, "Ty2"),
                    new ValueData(data.EndMasses.Z, DataType.DistributedMass, "Tz2"),
                };

                foreach (var loadData in toDraw1)
                {
                    var value = loadData.Value.FromDataType(loadData.DataType);
                    if (value.IsLessThanTolerance())
                    {
                        continue;
                    }

                    // This text is drawn after DrawDistributedMass has popped its own rotation, so
                    // it is in the translated frame only. -0.4 * vector from the midpoint falls
                    // 10% of the length from the start, and the three start labels share that
                    // anchor.
                    m_gc.DrawText(loadData.Name + " = " + value.ToSmartString(), DPoint3d.Zero - 0.4 * vector, HorizontalTextAlignment.Left, VerticalTextAlignment.Top);
                }

                foreach (var loadData in toDraw2)
                {
                    var value = loadData.Value.FromDataType(loadData.DataType);
                    if (value.IsLessThanTolerance())
                    {
                        continue;
                    }

                    // +0.4 * vector falls 10% of the length before the end, and the labels are
                    // right-aligned so they extend back toward the midpoint.
                    m_gc.DrawText(loadData.Name + " = " + value.ToSmartString(), DPoint3d.Zero + 0.4 * vector, HorizontalTextAlignment.Right, VerticalTextAlignment.Top);
                }
            }

            // The matrix is popped before the highlight, because the highlight's points are turned
            // into world coordinates through al.LocalToWorld.
            m_gc.PopMatrix();

            if (data.HighlightedLine)
            {
                m_gc.SetMaterial(data.ColorMass, data.ColorMass, 4, 0);
                // The highlight spans 2% to 98% of the length in local X, offset 1% in local Y,
                // with pen width 4; for length 10 it runs from local (0.2, 0.1) to (9.8, 0.1).
                var start = al.LocalToWorld(length * DPoint3d.FromXY(0.02, 0.01));
                var end = al.LocalToWorld(length * DPoint3d.FromXY(0.98, 0.01));
                m_gc.DrawLines(new [] { start, end });
            }
        }

        public string Name => "Wireframe member distributed mass drawer service provider";
        public Guid Guid => m_guid;
        public Type TargetType => typeof(MemberDistributedMassData);
    }

    public class MemberDistributedMassSelectionDrawer
    {
        private readonly IRectangularLocator m_locator;
        private readonly BlockMassDrawer m_drawer;
        private readonly double m_scale;

        public MemberDistributedMassSelectionDrawer(IRectangularLocator locator, BlockMassDrawer drawer, double scale)
        {
            m_locator = locator;
            m_drawer = drawer;
            m_scale = scale;
        }

        /// <summary>
        /// Draws only the symbol outline, with no labels or highlight, under the same midpoint
        /// translation, offset and ID as MemberDistributedMassDrawer.Run.
        /// </summary>
        public void Draw(MemberDistributedMassData data)
        {
            m_locator.PushMatrix();
            var vector = data.EndPoint - data.StartPoint;
            if (vector == DVector3d.Zero)
            {
                m_locator.PopMatrix();
                return;
            }

            var length = vector.Magnitude;
            var al = OrthogonalAxis.FromLine(data.StartPoint, data.EndPoint);
            var localCoordSys = DrawingTools.Center(new[] { data.StartPoint, data.EndPoint });
            m_locator.Translate(localCoordSys + 0.01 * length * al.UnitY);
            m_locator.BeginID(data.ID);
            m_drawer.DrawDistributedMass(m_locator, vector, m_scale);
            m_locator.EndID();
            m_locator.PopMatrix();
        }
    }
}
