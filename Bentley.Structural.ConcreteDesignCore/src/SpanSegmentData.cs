/*
 * Immutable settings for one segment: its member type and whether it is braced in the X and Y
 * directions.
 */
#region usings
#endregion
namespace Bentley.Structural.ConcreteDesignCore
{
    public class SpanSegmentData : ISpanSegmentData
    {
        private readonly MemberType m_memberType;
        private readonly bool m_bracedXDir;
        private readonly bool m_bracedYDir;

        /// <summary>
        /// Leaves the member type at its zero value and both directions unbraced.
        /// </summary>
        protected SpanSegmentData()
        {
        }
        public SpanSegmentData(MemberType memberType, bool bracedXDir, bool bracedYDir)
        {
            m_memberType = memberType;
            m_bracedXDir = bracedXDir;
            m_bracedYDir = bracedYDir;
        }

        public MemberType SegMemberType { get { return m_memberType; } }
        public bool BracedXDir { get { return m_bracedXDir; } }
        public bool BracedYDir { get { return m_bracedYDir; } }
    }
}
