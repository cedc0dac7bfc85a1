/*
 * Holds a heading group's title and width as read-only properties, both fixed once constructed.
 */
namespace Bentley.LorneRia.DesktopControls.Worksheet.Headings
{
    class DisplayedHeadingGroupData
    {
        public string Title { get; private set; }
        public double Width { get; private set; }

        public DisplayedHeadingGroupData(string Title, double Width)
        {
            this.Title = Title;
            this.Width = Width;
        }
    }
}
