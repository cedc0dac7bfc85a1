/*
 * Offset choice among Out, Center and In.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public enum Offset { Out, Center, In }
}
