namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// A capacity check as the designer found it over the load cases: its number in the
    /// component's text table, the location number, and the governing load case (the highest
    /// demand-to-capacity ratio) with its capacity and demand.
    /// </summary>
    public class RCapacity
    {
        public RCapacity(int CapacityID, int Location, double Ratio, double Capacity, double Solicitation, int LoadPosition, int LoadID)
        {
            this.CapacityID = CapacityID;
            this.Location = Location;
            this.Ratio = Ratio;
            this.Capacity = Capacity;
            this.Solicitation = Solicitation;
            this.LoadPosition = LoadPosition;
            this.LoadID = LoadID;
        }

        public int CapacityID { get; private set; }

        public int Location { get; private set; }

        public double Ratio { get; private set; }

        public double Capacity { get; private set; }

        public double Solicitation { get; private set; }

        /// <summary>
        /// The governing load case's position in the cursor; -1 when no case applied.
        /// </summary>
        public int LoadPosition { get; private set; }

        public int LoadID { get; private set; }

        public bool Passed
        {
            get { return Ratio <= DesignCalculator.UserMaxRatio + MathExtensions.MathEx.ZERO; }
        }
    }

    /// <summary>
    /// A reported dimension check: the text it was reported under and its value and limits.
    /// </summary>
    public class RCheck
    {
        public RCheck(string Text, double Value, double? MinValue, double? MaxValue, bool Passed, General.Core.DataType DataType)
        {
            this.Text = Text;
            this.Value = Value;
            this.MinValue = MinValue;
            this.MaxValue = MaxValue;
            this.Passed = Passed;
            this.DataType = DataType;
        }

        public string Text { get; private set; }

        public double Value { get; private set; }

        public double? MinValue { get; private set; }

        public double? MaxValue { get; private set; }

        public bool Passed { get; private set; }

        public General.Core.DataType DataType { get; private set; }
    }
}
