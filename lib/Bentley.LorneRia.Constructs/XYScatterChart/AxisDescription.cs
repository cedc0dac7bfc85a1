using General.Core;

namespace Bentley.LorneRia.Constructs.XYScatterChart
{
    /// <summary>
    /// An axis: its title, the kind of value it shows (for units) and whether its limits are
    /// rounded to even steps.
    /// </summary>
    public class AxisDescription
    {
        public AxisDescription(string title, DataType dataType, bool automated = true)
        {
            Title = title;
            DataType = dataType;
            Automated = automated;
        }

        public string Title { get; private set; }

        public DataType DataType { get; private set; }

        public bool Automated { get; private set; }
    }
}
