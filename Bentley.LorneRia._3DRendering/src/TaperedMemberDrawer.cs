/*
 * Draws a tapered solid between two cross-sections. A local axis is built from the start point,
 * the end point and the start point offset by the direction, and each 2D profile is placed in that
 * axis: the start profiles at local X 0 and the end profiles at local X equal to the member
 * length. Between BeginID and EndID it draws the start face, then one quad per edge joining
 * matching loops, then the end face.
 */
namespace Bentley.LorneRia._3DRendering
{
    using System.Collections.Generic;
    using System.Linq;

    using Bentley.GeometryNET;
using Bentley.Structural.Geometry;
    using Bentley.LorneRia.Services.Geometry;
    using General.Core.Drawing;

    public class TaperedMemberDrawer :Services.IServiceProvider
    {
        readonly IDrawingCore m_gc;

        /// <summary>
        /// Borders come before openings, so loops pair by position only when both sections list the
        /// same number of borders and openings in the same order.
        /// </summary>
        IEnumerable<IReadOnlyList<DPoint3d>> GetEnumerator(IReadOnlyList<IReadOnlyList<DPoint3d>> borders,
            IReadOnlyList<IReadOnlyList<DPoint3d>> openings)
        {
            foreach (var item in borders)
            {
                yield return item;
            }

            foreach (var item in openings)
            {
                yield return item;
            }
        }


        public TaperedMemberDrawer(IDrawingCore gc)
        {
            m_gc = gc;
        }

        static readonly System.Guid m_guid = new System.Guid("AB38FCEC-CDEF-4218-B1AD-F2D834DA5436");


        public void Run(TaperedMemberData member)
        {
            // If the axis cannot be built, nothing is drawn and no ID is opened.
            if (!OrthogonalAxis.TryFromThreePoints(member.StartPoint, member.EndPoint,
                    member.StartPoint + member.Direction, out IAxis axis))
            {
                return;
            }

            var length = (member.EndPoint - member.StartPoint).Magnitude;
            // Profile X maps to local Z and profile Y to local Y. For example, (2, 3) at the end
            // of a member 10 long becomes local (10, 3, 2).
            var initBorders = member.InitBorders.Select(
                list => list.Select(
                    point => axis.LocalToWorld(DPoint3d.FromXYZ(0, point.Y, point.X))).ToList()).ToList();

            var initOpenings = member.InitOpenings.Select(
                list => list.Select(
                    point => axis.LocalToWorld(DPoint3d.FromXYZ(0, point.Y, point.X))).ToList()).ToList();

            var finalBorders= member.FinalBorders.Select(
                list => list.Select(
                    point => axis.LocalToWorld( DPoint3d.FromXYZ(length, point.Y, point.X))).ToList()).ToList();
            var finalOpenings = member.FinalOpenings.Select(
                list => list.Select(
                    point => axis.LocalToWorld(DPoint3d.FromXYZ(length, point.Y, point.X))).ToList()).ToList();

            DrawingTools.AssignMaterial(m_gc,member.MaterialType,member.FillColor,member.LineColor);
            m_gc.BeginID(member.ID);
            m_gc.DrawComplexShape(initBorders,initOpenings);

            using (var enumerator1 = GetEnumerator(initBorders, initOpenings).GetEnumerator())
            using (var enumerator2 = GetEnumerator(finalBorders, finalOpenings).GetEnumerator())
            {
                // Pairing stops at the shorter sequence, so extra loops get no side faces.
                while (enumerator1.MoveNext() && enumerator2.MoveNext())
                {
                    var initLoop = enumerator1.Current;
                    var finalLoop = enumerator2.Current;
                    // The loop runs over the start loop's point count, so each end loop needs at
                    // least that many points; with 4 points, i = 3 wraps to j = 0 and closes the
                    // ring.
                    for (var i = 0; i < initLoop.Count; i++)
                    {
                        var j = (i+ 1) % initLoop.Count;
                        m_gc.DrawShape(new[]{initLoop[i],finalLoop[i],finalLoop[j],initLoop[j] });
                    }
                }
            }
            m_gc.DrawComplexShape(finalBorders, finalOpenings);
            m_gc.EndID();

        }

        public string Name => "Tapered 3D member drawer service provider";

        public System.Guid Guid => m_guid;

        public System.Type TargetType => typeof(TaperedMemberData);
    }
}
