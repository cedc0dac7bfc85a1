using System.Collections.Generic;

namespace Bentley.LorneRia.DesktopControls.Dxf
{
    /// <summary>
    /// The texts given since the last vertex; the next vertex takes them.
    /// </summary>
    public class TextDataList
    {
        private readonly List<TextData> m_Items = new List<TextData>();

        public void Add(TextData text)
        {
            m_Items.Add(text);
        }

        public void Clear()
        {
            m_Items.Clear();
        }

        public TextData[] Items
        {
            get { return m_Items.ToArray(); }
        }
    }
}
