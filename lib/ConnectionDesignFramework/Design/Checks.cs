using MathExtensions;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// A dimension and the limits it must keep (either may be missing): it passes when it is not
    /// below the minimum and not above the maximum, within MathEx's tolerance.
    /// </summary>
    public class SmallDimensionCheckConstrains
    {
        public SmallDimensionCheckConstrains(double value, double? minimumValue, double? maximumValue = null)
        {
            Value = value;
            MinValue = minimumValue;
            MaxValue = maximumValue;
        }

        public double Value { get; private set; }

        public double? MinValue { get; private set; }

        public double? MaxValue { get; private set; }

        public bool IsValid
        {
            get
            {
                return !(MinValue.HasValue && Value.IsLessThan(MinValue.Value)) && !(MaxValue.HasValue && Value.IsGreaterThan(MaxValue.Value));
            }
        }
    }

    /// <summary>
    /// A count (bolt rows, columns) and the limits it must keep.
    /// </summary>
    public class IntegerCheckConstrains
    {
        public IntegerCheckConstrains(int value, int? minimumValue, int? maximumValue)
        {
            Value = value;
            MinValue = minimumValue;
            MaxValue = maximumValue;
        }

        public int Value { get; private set; }

        public int? MinValue { get; private set; }

        public int? MaxValue { get; private set; }

        public bool IsValid
        {
            get { return !(MinValue.HasValue && Value < MinValue.Value) && !(MaxValue.HasValue && Value > MaxValue.Value); }
        }
    }
}
