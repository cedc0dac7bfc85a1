/*
 * Min is 0, so it is the default envelope value.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public enum Envelope
    {
        Min,
        Max,
        Critical
    }
}
