/*
 * Raw is 0 and Tension is 2; 1 is not defined.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public enum DevelopmentType
    {
        Raw = 0,
        Tension = 2
    }
}
