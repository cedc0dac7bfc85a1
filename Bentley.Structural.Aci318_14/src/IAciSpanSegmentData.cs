using System;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Span segment data.
    /// </summary>
    public interface IAciSpanSegmentData
    {
        /// <summary>
        /// Whether the the span is a Beam or a Column
        /// </summary>
        MemberType SegMemberType { get; }

        /// <summary>
        /// Specifies whether the span is braced in direction of x-axis.
        /// </summary>
        bool BracedXDir { get; }
        /// <summary>
        /// Specifies whether the span is braced in direction of y-axis.
        /// </summary>
        bool BracedYDir { get; }

    }
}
