using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// ACI specific span data
    /// </summary>
    public interface IAciSpanData
    {
        /// <summary>
        /// Clear span length between supports in the longitudinal direction.
        /// </summary>
        double SpanLength { get; }
        ///<summary>
        /// Indicates whether the span is supported at its end. True indicates the span supported at ending end.
        ///</summary>
        bool SupportedAtEnd { get; }
        /// <summary>
        /// Indicates whether the span is supported at its start. True indicates the span supported at starting end.
        /// </summary>
        bool SupportedAtStart { get; }
        /// <summary>
        /// Bearing length at end of span in longitudinal direction. For example western side of a girder.
        /// </summary>
        double SupportLengthEnd { get; }
        /// <summary>
        /// Bearing length at start of span in longitudinal direction. For example eastern side of span.
        /// </summary>
        double SupportLengthStart { get; }
        /// <summary>
        /// Bearing width at end of span in transverse direction.
        /// </summary>
        double SupportTransverseWidthEnd { get; }
        /// <summary>
        /// Bearing length at start of span in transverse direction. For example eastern side of a girder.
        /// </summary>
        double SupportTransverseWidthStart { get; }
        /// <summary>
        /// Whether it is the start span or not.
        /// </summary>
        bool IsStartSpan { get; }
        /// <summary>
        /// Whether it is the end span or not.
        /// </summary>
        bool IsEndSpan { get; }
        /// <summary>
        /// Whether the span is modelled to resist lateral loads
        /// </summary>
        bool IsLateralLoadResistingMember { get; }
        /// <summary>
        /// True when the span is modelled as a member of a perimeter frame
        /// </summary>
        bool isPerimeterMember { get; }

    }
}
