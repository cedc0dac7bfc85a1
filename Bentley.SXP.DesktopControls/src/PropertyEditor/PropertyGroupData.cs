namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// A heading over the columns Start to End.
    /// </summary>
    internal class PropertyGroupData
    {
        public PropertyGroupData(string title, int start, int end)
        {
            Title = title;
            Start = start;
            End = end;
        }

        public string Title { get; private set; }

        public int Start { get; private set; }

        public int End { get; private set; }

        /// <summary>
        /// E.g. title Loads with columns 2 and 4 gives "Loads [2, 4]".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} [{1}, {2}]", Title, Start, End);
        }
    }
}
