/*
 * Bracing flags for a segment in the X and Y directions.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public interface ISpanSegmentData
    {
        bool BracedXDir { get; }
        bool BracedYDir { get; }
    }
}
