/*
 * Holds a direction together with start and end SupportedNodeData; all three are set only through
 * the constructor.
 */
using Bentley.GeometryNET;
using General.Core.Drawing;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia._3DRendering
{
    public class ReleasedMemberData
    {
        public ReleasedMemberData(DVector3d direction, SupportedNodeData start, SupportedNodeData end)
        {
            Direction = direction;
            Start = start;
            End = end;
        }

        public DVector3d Direction { get; private set; }
        public SupportedNodeData Start { get; private set; }
        public SupportedNodeData End { get; private set; }
    }
}
