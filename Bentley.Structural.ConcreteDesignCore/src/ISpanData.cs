/*
 * Span geometry and support data: the length, whether each end is supported, support lengths and
 * transverse widths at the start and end, start and end span flags, and cantilever and unsupported
 * flags.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public interface ISpanData
    {
        double SpanLength { get; }
        bool SupportedAtEnd { get; }
        bool SupportedAtStart { get; }
        double SupportLengthEnd { get; }
        double SupportLengthStart { get; }
        double SupportTransverseWidthEnd { get; }
        double SupportTransverseWidthStart { get; }
        bool IsStartSpan { get; }
        bool IsEndSpan { get; }
        bool IsCantileverLeft { get; }
        bool IsCantileverRight { get; }
        bool IsCantilever { get; }
        bool IsUnsupported { get; }

    }
}
