/*
 * A surface-member material that combines a settable IIsmConcrete with a settable IIsmSteelDeck.
 * Its CopyShadowId takes no tolerance, unlike the grid-line versions.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CompositeDeck
    public interface IIsmCompositeDeck : IIsmSurfaceMemberMaterial, IIsmMaterial, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        IIsmConcrete Concrete
        {
            get;
            set;
        }
        
        IIsmSteelDeck SteelDeck
        {
            get;
            set;
        }
        
        // operations:
        bool CopyShadowId();
    }
}
