/*
 * A perpendicular tie rebar whose shape is given by a single nullable, settable Diameter.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CircleTieRebar
    public interface IIsmCircleTieRebar : IIsmPerpendicularRebar, IIsmRebar, IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        double? Diameter
        {
            get;
            set;
        }
    }
}
