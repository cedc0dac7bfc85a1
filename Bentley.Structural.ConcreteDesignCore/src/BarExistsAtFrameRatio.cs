/*
 * Signature for testing whether one bar's geometry exists at a frame ratio.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public delegate bool BarExistsAtFrameRatio( IIndividualRebarGeometry geometry, double frameRatio );
}
