/*
 * Immutable record of a span: its length, which ends are supported, the support lengths and
 * transverse widths, and whether it is the first or last span. The derived flags classify the span
 * as a left or right cantilever or as unsupported, using only those stored values. FrameDetailer
 * turns SupportLengthStart and SupportLengthEnd into span ratios by dividing them by SpanLength.
 */
#region usings
#endregion
namespace Bentley.Structural.ConcreteDesignCore
{
    public class SpanData : ISpanData
    {
        private readonly double m_spanLength;
        private readonly bool m_supportedAtStart;
        private readonly bool m_supportedAtEnd;
        private readonly double m_supportLengthStart;
        private readonly double m_supportLengthEnd;
        private readonly double m_supportTransverseWidthStart;
        private readonly double m_supportTransverseWidthEnd;
        private readonly bool m_isStartSpan;
        private readonly bool m_isEndSpan;

        /// <summary>
        /// Leaves every field at its default: zero lengths and widths, no supports, and neither a
        /// start nor an end span.
        /// </summary>
        protected SpanData()
        {
        }

        public SpanData(double spanLength, bool supportedAtStart, bool supportedAtEnd, double supportLengthStart,
            double supportLengthEnd, double transverseSupportWidthStart, double transverseSupportWidthEnd,
            bool isStartSpan, bool isEndSpan)
        {
            m_spanLength = spanLength;
            m_supportedAtStart = supportedAtStart;
            m_supportedAtEnd = supportedAtEnd;
            m_supportLengthStart = supportLengthStart;
            m_supportLengthEnd = supportLengthEnd;
            m_supportTransverseWidthStart = transverseSupportWidthStart;
            m_supportTransverseWidthEnd = transverseSupportWidthEnd;
            m_isStartSpan = isStartSpan;
            m_isEndSpan = isEndSpan;
        }

        public double SpanLength { get { return m_spanLength; } }
        public bool SupportedAtStart { get { return m_supportedAtStart; } }
        public bool SupportedAtEnd { get { return m_supportedAtEnd; } }
        public double SupportLengthStart { get { return m_supportLengthStart; } }
        public double SupportLengthEnd { get { return m_supportLengthEnd; } }
        public double SupportTransverseWidthStart { get { return m_supportTransverseWidthStart; } }
        public double SupportTransverseWidthEnd { get { return m_supportTransverseWidthEnd; } }
        public bool IsStartSpan { get { return m_isStartSpan; } }
        public bool IsEndSpan { get { return m_isEndSpan; } }
        /// <summary>
        /// A left cantilever must be the start span, free at its start and supported at its end. A
        /// span that is free at its start but is not the start span does not count.
        /// </summary>
        public bool IsCantileverLeft { get { return !m_supportedAtStart && m_supportedAtEnd && m_isStartSpan; } }
        /// <summary>
        /// Mirror of the left case: the end span, supported at its start and free at its end.
        /// </summary>
        public bool IsCantileverRight { get { return m_supportedAtStart && !m_supportedAtEnd && m_isEndSpan; } }
        public bool IsCantilever { get { return IsCantileverLeft || IsCantileverRight; } }
        /// <summary>
        /// True only when both ends lack support, so a cantilever is never reported as unsupported.
        /// </summary>
        public bool IsUnsupported { get { return !m_supportedAtStart && !m_supportedAtEnd; } }

    }
}
