/*
 * A perpendicular tie rebar sized by a nullable, settable Depth and Width.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // DiamondTieRebar
    public interface IIsmDiamondTieRebar : IIsmPerpendicularRebar, IIsmRebar, IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        double? Depth
        {
            get;
            set;
        }
        
        double? Width
        {
            get;
            set;
        }
    }
}
