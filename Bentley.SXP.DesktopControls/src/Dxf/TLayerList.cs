/*
 * Records layer names grouped by layer group. Groups stay sorted by name, and layers within a
 * group keep the order they were first added, with duplicates dropped. ToArray returns them as
 * Layer objects, and ToStringArray returns each one's ID.
 */
using System.Collections.Generic;
using General.Core.Drawing;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    public class TLayerList
    {
        private SortedList<string, List<string>> m_Layers;

        private ILayer[] GetILayers()
        {
            string groupName;
            List<ILayer> result = new List<ILayer>();

            foreach (KeyValuePair<string, List<string>> item in m_Layers)
            {
                groupName = item.Key;
                foreach (string layerName in item.Value)
                {
                    result.Add(new Layer(groupName, layerName));
                }
            }

            return result.ToArray();
        }

        private string[] GetLayers()
        {
            ILayer[] ilayers = GetILayers();
            List<string> result = new List<string>();

            // The cast to Layer holds because GetILayers creates only Layer objects.
            foreach (Layer item in ilayers)
            {
                result.Add(item.ID);
            }

            return result.ToArray();
        }

        public TLayerList()
        {
            m_Layers = new SortedList<string, List<string>>();
        }

        /// <summary>
        /// A null groupName throws ArgumentNullException from the SortedList. Layer names match
        /// exactly and case-sensitively. For example, adding (B,x), (A,y), (B,x) yields (A,y) then
        /// (B,x).
        /// </summary>
        public void AddLayer(string groupName, string layerName)
        {
            if (!m_Layers.ContainsKey(groupName))
            {
                m_Layers.Add(groupName, new List<string>());
            }

            List<string> collection;
            // The key was added just above if it was missing, so this lookup always succeeds.
            if (m_Layers.TryGetValue(groupName, out collection))
            {
                if (!collection.Contains(layerName))
                {
                    collection.Add(layerName);
                }
            }
        }

        public void Clear()
        {
            m_Layers.Clear();
        }

        public ILayer[] ToArray()
        {
            return GetILayers();
        }

        public string[] ToStringArray()
        {
            return GetLayers();
        }
    }
}
