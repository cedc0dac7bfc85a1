/*
 * Places formatted text at a position with a pen and an optional ID, and lazily builds a rectangle
 * covering the text's measured size. TextInformation hit-tests linked text rectangles against a
 * point. Each rectangle is cloned and given the stored transform, then the current zoom about the
 * drawing center, then the pan offset. The ID of the first rectangle that contains the point is
 * returned.
 */
using System.Windows;
using System.Windows.Media;

namespace Bentley.LorneRia.DesktopControls.Drawing
{
    public struct TextGeometryData
    {
        private readonly Point m_Position;
        private readonly FormattedText m_FormattedText;
        private readonly Pen m_Pen;
        private readonly uint? m_ID;
        /// <summary>
        /// Filled lazily by GetTextRectangleGeometry. Because this is a struct, the cached value
        /// lives only in the copy the property was read on.
        /// </summary>
        private RectangleGeometry m_TextRectangleGeometry;

        /// <summary>
        /// Finds the opposite corner of the text box: position (10,20) with text 50 wide and 12
        /// high gives (60,32).
        /// </summary>
        private Point GetFinalPoint()
        {
            var width = this.m_FormattedText.Width;
            var height = this.m_FormattedText.Height;
            var finalPoint = new Point(this.Position.X + width, this.Position.Y + height);

            return finalPoint;
        }

        private RectangleGeometry GetTextRectangleGeometry()
        {
            if (this.m_TextRectangleGeometry == null)
            {
                this.m_TextRectangleGeometry = new RectangleGeometry(new Rect(this.m_Position, this.GetFinalPoint()));
            }

            return this.m_TextRectangleGeometry;
        }

        public TextGeometryData(
            Point position, FormattedText formattedText, Pen pen, uint? ID)
        {
            this.m_Position = position;
            this.m_FormattedText = formattedText;
            this.m_Pen = pen;
            this.m_ID = ID;
            this.m_TextRectangleGeometry = null;
        }

        public Point Position { get { return this.m_Position; } }
        public FormattedText FormattedText { get { return this.m_FormattedText; } }
        public Pen PenGeometry { get { return this.m_Pen; } }
        public RectangleGeometry TextRectangleGeometry { get { return this.GetTextRectangleGeometry(); } }
        public uint? ID{ get { return this.m_ID; } }
    }

    public class TextInformation : ITextInformation
    {
        private readonly LinkedText[] m_GeometryDataList;
        private readonly TransformGroup m_TransformGroup;
        private readonly Point m_DrawingCenter;

        public TextInformation(LinkedText[] geometryDataList, TransformGroup transformGroup, Point drawingCenter)
        {
            this.m_GeometryDataList = geometryDataList;
            this.m_TransformGroup = transformGroup;
            this.m_DrawingCenter = drawingCenter;
        }

        public uint? TextIDAtPoint(Point wantedPoint, Point panDelta, double zoomFactor)
        {
            foreach (var geometryData in this.m_GeometryDataList)
            {
                // Cloning leaves the shared transform group and rectangle unchanged between calls
                // and between items, so the zoom and pan transforms are rebuilt for each item.
                var transformGroup = this.m_TransformGroup.CloneCurrentValue();
                // Children apply in order, scaling about the drawing center first and then
                // shifting by the pan. With zoom 2 about (100,100) and pan (5,0), a corner at
                // (110,100) ends up at (125,100).
                transformGroup.Children.Add(new ScaleTransform(zoomFactor, zoomFactor, this.m_DrawingCenter.X, this.m_DrawingCenter.Y));
                transformGroup.Children.Add(new TranslateTransform(panDelta.X, panDelta.Y));
                var rectangleGeometry = geometryData.RectangleGeometry.CloneCurrentValue();
                rectangleGeometry.Transform = transformGroup;

                // Returns on the first rectangle that contains the point, so overlapping texts
                // resolve to the earliest in the array. No match, or an empty array, gives null.
                if (rectangleGeometry.FillContains(wantedPoint) == true)
                {
                    return (uint)geometryData.ID;
                }
            }

            return null;
        }
    }
}
