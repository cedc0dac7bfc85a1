/*
 * Section shape category: flanged, round or general.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public enum ShapeType
    {
        Flanged,
        Round,
        General
    }
}
