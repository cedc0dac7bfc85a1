/*
 * A parallel rebar set laid out by a settable Diameter and BarCount, both nullable so either may
 * hold no value.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CircleParallelRebar
    public interface IIsmCircleParallelRebar : IIsmParallelRebar, IIsmRebar, IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        double? Diameter
        {
            get;
            set;
        }
        
        int? BarCount
        {
            get;
            set;
        }
    }
}
