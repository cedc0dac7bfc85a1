/*
 * Keeps an ordered list of Command objects and remembers the one added most recently, so vertices
 * arriving later attach to it. GetLimits merges the limits of all commands into one box.
 */
using System;
using System.Collections.Generic;
using General.Core.Drawing;
using MathExtensions;

/// <summary>
/// Holds properties of AutoCad command lists
/// </summary>

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    public class TCommandList
    {
        private Command m_LastCommand;
        private List<Command> m_List = new List<Command>();

        public void AddCommand(Element mode, int block, Matrixes matrixes, CommandAttributes attributes, double arrowHeadFactor)
        {
            m_LastCommand = new Command(mode, block, matrixes, attributes, arrowHeadFactor);
            m_List.Add(m_LastCommand);
        }

        public int Count
        {
            get
            {
                return m_List.Count;
            }
        }

        public Command this[int Index]
        {
            get
            {
                return m_List[Index];
            }
        }

        /// <summary>
        /// Must follow AddCommand. Before any AddCommand, m_LastCommand is null and this call
        /// throws NullReferenceException, as LastCommandMode does.
        /// </summary>
        public void AddVertex(TVertex vertex)
        {
            m_LastCommand.VertexAdd(vertex);
        }

        public RLimits GetLimits()
        {
            // With no commands, the result stays the empty box of +∞ and −∞.
            RLimits limits = new RLimits(Double.PositiveInfinity);

            foreach (Command item in m_List)
            {
                limits.Update(item.GetLimits());
            }

            return limits;
        }

        public Element LastCommandMode
        {
            get
            {
                return m_LastCommand.Mode;
            }
        }
    }
}
