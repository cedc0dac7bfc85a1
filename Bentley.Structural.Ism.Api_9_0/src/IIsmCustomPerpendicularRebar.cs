/*
 * A perpendicular rebar whose shape is given twice: as a settable 3D curve and as a settable
 * planar 2D curve.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CustomPerpendicularRebar
    public interface IIsmCustomPerpendicularRebar : IIsmPerpendicularRebar, IIsmRebar, IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        IIsmCurve3D BarShape
        {
            get;
            set;
        }

        IIsmCurve2D PlanarBarShape
        {
            get;
            set;
        }
    }
}
