/*
 * Holds a heading group's title with Start and End integers, all fixed at construction; ToString
 * gives "Group(2, 5)" for title Group, start 2, end 5.
 */
namespace Bentley.LorneRia.DesktopControls.Worksheet.Headings
{
    class HeadingGroupDefinition
    {
        public string Title { get; private set; }
        public int Start { get; private set; }
        public int End { get; private set; }

        public HeadingGroupDefinition(string Title, int Start, int End)
        {
            this.Title = Title;
            this.Start = Start;
            this.End = End;
        }

        public override string ToString()
        {
            return $"{Title}({Start}, {End})";
        }
    }
}
