/*
 * A member load along an IIsmCurve3D Location, carried by two settable force vectors and two
 * settable moment vectors. SetUniformForceAndMoment takes one force and one moment, and
 * IsUniformForceAndMoment returns a bool.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CurveForceMemberLoad
    public interface IIsmCurveForceMemberLoad : IIsmForceMemberLoad, IIsmMemberLoad, IIsmLoad, IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        IIsmPoint3D Force0
        {
            get;
            set;
        }

        IIsmPoint3D Force1
        {
            get;
            set;
        }
        IIsmPoint3D Moment0
        {
            get;
            set;
        }

        IIsmPoint3D Moment1
        {
            get;
            set;
        }

        IIsmCurve3D Location
        {
            get;
            set;
        }

        // operations:
        void SetUniformForceAndMoment(IIsmPoint3D force, IIsmPoint3D moment);

        bool IsUniformForceAndMoment();
    }
}
