/*
 * A steel deck material defined by a settable 2D profile curve, with a nullable, settable overlap
 * width and thickness.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CustomSteelDeck
    public interface IIsmCustomSteelDeck : IIsmSteelDeck, IIsmSurfaceMemberMaterial, IIsmMaterial, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        IIsmCurve2D Profile
        {
            get;
            set;
        }
        
        double? OverlapWidth
        {
            get;
            set;
        }
        
        double? Thickness
        {
            get;
            set;
        }
        
        // operations:
    }
}
