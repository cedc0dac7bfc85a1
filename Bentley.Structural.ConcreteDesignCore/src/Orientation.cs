/*
 * Axis selection: none, X, Y or both axes.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public enum Orientation { None, Xaxis, Yaxis, BothAxes }
}
