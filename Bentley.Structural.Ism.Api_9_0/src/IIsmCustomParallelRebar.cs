/*
 * A parallel rebar set whose bars sit at an explicit, settable list of 2D positions.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    // CustomParallelRebar
    public interface IIsmCustomParallelRebar : IIsmParallelRebar, IIsmRebar, IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        IList<IIsmPoint2D> BarPositions
        {
            get;
            set;
        }
    }
}
