namespace SteelConnectionElements.Optimization
{
    /// <summary>
    /// A dimension an optimizer may change: its name, the largest and smallest values it may
    /// take and the step between tried values, in the global length units.
    /// </summary>
    public class DimensionInfo
    {
        public DimensionInfo(string Name, double Maximum, double Minimum, double Step)
        {
            this.Name = Name;
            this.Maximum = Maximum;
            this.Minimum = Minimum;
            this.Step = Step;
        }

        public string Name { get; private set; }

        public double Maximum { get; private set; }

        public double Minimum { get; private set; }

        public double Step { get; private set; }
    }
}
