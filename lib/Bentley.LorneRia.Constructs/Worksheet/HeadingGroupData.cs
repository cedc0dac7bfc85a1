namespace Bentley.LorneRia.Constructs.Worksheet
{
    /// <summary>
    /// A heading over the columns Start to End.
    /// </summary>
    public class HeadingGroupData
    {
        public HeadingGroupData(string title, int start, int end)
        {
            Title = title;
            Start = start;
            End = end;
        }

        public string Title { get; private set; }

        public int Start { get; private set; }

        public int End { get; private set; }
    }
}
