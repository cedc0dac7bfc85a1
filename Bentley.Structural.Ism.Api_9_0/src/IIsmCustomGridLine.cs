/*
 * One line of an IIsmCustomGrid, with a settable IIsmCurve3D Location and a settable axis-group
 * string of the kind passed to GetCustomGridLinesInAxisGroup.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CustomGridLine
    public interface IIsmCustomGridLine : IIsmGridLine, IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        IIsmCurve3D Location
        {
            get;
            set;
        }

        string AxisGroup
        {
            get;
            set;
        }

        IIsmCustomGrid Grid
        {
            get;
        }

        // operations:
        bool CopyShadowId(double tolerance);
    }
}
