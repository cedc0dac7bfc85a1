/*
 * Read-only pairing of a RectangleGeometry with an integer ID; both are fixed by the constructor
 * and exposed only through getters.
 */
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    public struct LinkedText
    {
        private RectangleGeometry m_TextRectangleGeometry;
        private int m_ID;

        public LinkedText(RectangleGeometry rectangleGeometry, int id)
        {
            m_TextRectangleGeometry = rectangleGeometry;
            m_ID = id;
        }

        public RectangleGeometry RectangleGeometry => m_TextRectangleGeometry;

        public int ID => m_ID;
    }
}
