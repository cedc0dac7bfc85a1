/*
 * Extends the core span data with two flags: whether the member resists lateral load and whether
 * it is a perimeter member. All length, support and start/end values go to the base constructor.
 * The flags are readonly, set once in the constructor and only read back through the two
 * properties.
 */
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    class AciSpanData : SpanData, IAciSpanData
    {
        private readonly bool m_isLateralLoadResistingMember;
        private readonly bool m_isPerimeterMember;

        /// <summary>
        /// Leaves both flags at their default value of false.
        /// </summary>
        private AciSpanData() 
        {
        }

        public AciSpanData
        (
        double spanLength,
        bool supportedAtStart,
        bool supportedAtEnd,
        double supportLengthStart,
        double supportLengthEnd,
        double transverseSupportWidthStart,
        double transverseSupportWidthEnd,
        bool isStartSpan,
        bool isEndSpan,
        bool isLateralLoadResistingMember,
        bool isPerimeterMember
        )
            : base
            (
            spanLength,
            supportedAtStart,
            supportedAtEnd,
            supportLengthStart,
            supportLengthEnd,
            transverseSupportWidthStart,
            transverseSupportWidthEnd,
            isStartSpan,
            isEndSpan
            )
        {
            m_isLateralLoadResistingMember = isLateralLoadResistingMember;
            m_isPerimeterMember = isPerimeterMember;
        }

        public bool IsLateralLoadResistingMember => m_isLateralLoadResistingMember;
        public bool isPerimeterMember => m_isPerimeterMember;
    }
}
