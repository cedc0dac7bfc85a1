/*
 * A grid of free-form curve lines, each tagged with a string axis group. The grid keeps a settable
 * list of group names and can return the lines that belong to a given group.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    // CustomGrid
    public interface IIsmCustomGrid : IIsmGrid, IIsmObject, IIsmPropertyHolder
    {
        // attributes:
        IList<IIsmCustomGridLine> CustomGridLines
        {
            get;
        }

        IList<IIsmCustomGridLine> GetCustomGridLinesInAxisGroup(string axisGroup);

        //operations

        bool CopyGridLineShadowIds(double tolerance);
        IIsmCustomGridLine AddCustomGridLine(string id);

        IList<string> AxisGroups
        {
            get;
            set;
        }
    }
}
