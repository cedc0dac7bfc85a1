/*
 * Lateral placement choice: Left, Right or Center.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public enum LateralOffset { Left, Right, Center }
}
