/*
 * Draws a structural member as one line between its end points, trimmed at both ends by
 * ShrinkFactor and tagged with the member ID.
 */
using System;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    public class MemberDrawer : Services.IServiceProvider
    {
        #region Private members

        private static readonly Guid m_guid = new Guid("847683CB-FD5D-45F6-B964-908E5CD13EC9");

        private readonly IDrawingCore m_gc;

        #endregion

        #region Constructors

        public MemberDrawer(IDrawingCore gc)
        {
            m_gc = gc;
        }

        #endregion

        #region IServiceProvider Members

        public void Run(MemberData member)
        {
            // PenSize is cast to int, dropping any fraction.
            m_gc.SetMaterial(member.Color, member.Color, (int)member.PenSize, LineStyles.Solid);

            var p = member.EndPoint - member.StartPoint;

            m_gc.BeginID(member.ID);

            // Both ends move inward by ShrinkFactor of the length. On a member from 0 to 10, a
            // factor of 0.1 draws 1 to 9, and 0.5 reduces it to the midpoint.
            m_gc.DrawLines(
                new[] {
                    member.StartPoint + p * member.ShrinkFactor,
                    member.StartPoint + p * (1.0 - member.ShrinkFactor)
                });

            m_gc.EndID();
        }

        public string Name => "Wireframe member drawer service provider";

        public Guid Guid => m_guid;

        public Type TargetType => typeof(MemberData);

        #endregion
    }
}
