/*
 * Collects drawing commands in TCommandList objects, records each command's layer in a TLayerList,
 * and carries drawing-wide flags and the arrow head factor. New commands and vertices always go to
 * the current list. Readers see all lists as one flat sequence through CommandsCount, Command and
 * Commands. Clear empties the commands and resets both flags, but keeps the layers and the arrow
 * head factor.
 */
using System;
using System.Collections.Generic;
using General.Core.Drawing;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// Stores autocad drawing command lists
    /// </summary>
    public class TDxf
    {
        private List<TCommandList> m_Commands;
        private TCommandList m_CurrentCommandList;
        private double m_ArrowHeadFactor = 1;
        private TLayerList m_LayerList;
        private bool m_TransparencyEnabled;
        private bool m_CommandEnabled = true;

        /// <summary>
        /// Walks the lists with a running index. With counts 3 and 2, index 4 skips the first list
        /// (4 ≥ 3), leaves 1, and returns item 1 of the second list. An index at or past the total
        /// returns null, while a negative index reaches the first list's indexer and throws.
        /// </summary>
        private Command GetCommand(int index)
        {
            Command result = null;
            int remainingIndex = index;

            foreach (TCommandList item in m_Commands)
            {
                if (remainingIndex < item.Count)
                {
                    return item[remainingIndex];
                }
                remainingIndex = remainingIndex - item.Count;
            }

            return result;
        }

        private int GetCommandsCount()
        {
            int result = 0;

            foreach (TCommandList item in m_Commands)
            {
                result += item.Count;
            }

            return result;
        }

        private void SetCommandEnabled(bool value)
        {
            if (m_CommandEnabled != value)
            {                
                m_CommandEnabled = value;
            }
        }

        public TDxf()
        {
            m_Commands = new List<TCommandList>();
            // Both the constructor and Clear create a list straight away, so m_CurrentCommandList
            // is never null.
            CreateNewCommandList();
            m_LayerList = new TLayerList();
        }

        private void CreateNewCommandList()
        {
            m_CurrentCommandList = new TCommandList();
            m_Commands.Add(m_CurrentCommandList);
        }

        public RLimits GetDxfLimits()
        {
            RLimits limits = new RLimits(Double.PositiveInfinity);

            foreach (TCommandList item in m_Commands)
            {
                limits.Update(item.GetLimits());
            }

            return limits;
        }

        public void Clear()
        {
            m_Commands.Clear();
            CreateNewCommandList();
            // Layers survive Clear; ClearLayers empties them separately.
            m_TransparencyEnabled = false;
            m_CommandEnabled = true;
        }

        public void AddCommand(Element mode, int blockID, Matrixes matrixes, CommandAttributes attributes)
        {
            // The arrow head factor in effect at this call is the one passed along with the
            // command.
            m_CurrentCommandList.AddCommand(mode, blockID, matrixes, attributes, ArrowheadFactor);
            AddLayer(attributes.LayerGroup, attributes.Layer);
        }

        public void AddVertex(TVertex vertex)
        {
            m_CurrentCommandList.AddVertex(vertex);
        }

        private void AddLayer(string groupName, string layerName)
        {
            m_LayerList.AddLayer(groupName, layerName);
        }

        public ILayer[] Layers()
        {
            return m_LayerList.ToArray();
        }

        public string[] LayersToString()
        {
            return m_LayerList.ToStringArray();
        }

        public void ClearLayers()
        {
            m_LayerList.Clear();
        }

        public bool TransparencyEnabled
        {
            get
            {
                return m_TransparencyEnabled;
            }
            set
            {
                m_TransparencyEnabled = value;
            }
        }

        public double ArrowheadFactor
        {
            get
            {
                return m_ArrowHeadFactor;
            }
            set
            {
                m_ArrowHeadFactor = value;
            }
        }

        public Command Command(int index)
        {
            return GetCommand(index);
        }

        public int CommandsCount
        {
            get
            {
                return GetCommandsCount();
            }
        }

        public bool CurrentCommandEnabled
        {
            get
            {
                return m_CommandEnabled;
            }
            set
            {
                SetCommandEnabled(value);
            }
        }

        /// <summary>
        /// Throws NullReferenceException when no command has been added to the current list,
        /// including straight after Clear.
        /// </summary>
        public Element CurrentCommandMode
        {
            get
            {
                return m_CurrentCommandList.LastCommandMode;
            }
        }

        /// <summary>
        /// Each element is found by a separate GetCommand call, which walks the lists from the
        /// start.
        /// </summary>
        public Command[] Commands()
        {
            Command[] result = new Command[GetCommandsCount()];

            for (int i = 0; i < GetCommandsCount(); i++)
            {
                result[i] = GetCommand(i);
            }

            return result;
        }
    }
}
