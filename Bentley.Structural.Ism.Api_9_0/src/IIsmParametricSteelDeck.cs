/*
 * A parametric steel deck, adding no members to IIsmSteelDeck.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmParametricSteelDeck : IIsmSteelDeck
    {
    }
}
