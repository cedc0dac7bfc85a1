using System;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// Runs a design's functions over its load cases: it moves the cursor to each case in turn and
    /// puts it back where it was afterwards.
    /// </summary>
    public class CapacitySolicitationCalculator
    {
        public CapacitySolicitationCalculator(ILoadsCursor LoadsCursor)
        {
            this.LoadsCursor = LoadsCursor;
        }

        public ILoadsCursor LoadsCursor { get; private set; }

        public void ExecuteAt(Action Method, int Position)
        {
            int current = LoadsCursor.Current;
            try
            {
                LoadsCursor.Current = Position;
                Method();
            }
            finally
            {
                LoadsCursor.Current = current;
            }
        }

        /// <summary>
        /// Stops at the first case the method returns true for; false when none does.
        /// </summary>
        public bool ExecuteUntilTrue(Func<bool> Method)
        {
            for (int i = 0; i < LoadsCursor.Count; i++)
            {
                bool result = false;
                ExecuteAt(() => result = Method(), i);
                if (result)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The ratio of each case is |demand| / capacity (a demand on no capacity is infinite); the
        /// case with the highest ratio governs. Cases whose capacity is null are skipped; null
        /// when every case is. Equations are not logged while the cases are scanned.
        /// </summary>
        public RCapacity Calculate(CapacityValueDelegate Capacity, SimpleFunctionDelegate Solicitation, int CapacityID, int Location)
        {
            EquationLog log = EqEquation.Log;
            EqEquation.Log = null;
            try
            {
                RCapacity result = null;
                for (int i = 0; i < LoadsCursor.Count; i++)
                {
                    ExecuteAt(() =>
                    {
                        double? capacity = Capacity();
                        if (!capacity.HasValue)
                        {
                            return;
                        }
                        double solicitation = Solicitation();
                        double ratio = capacity.Value > 0.0 ? Math.Abs(solicitation) / capacity.Value
                            : (Math.Abs(solicitation) > 0.0 ? double.PositiveInfinity : 0.0);
                        if (result == null || ratio > result.Ratio)
                        {
                            result = new RCapacity(CapacityID, Location, ratio, capacity.Value, solicitation, i, LoadsCursor.ID(i));
                        }
                    }, i);
                }
                return result;
            }
            finally
            {
                EqEquation.Log = log;
            }
        }

        /// <summary>
        /// Index is the position of the case with the extreme value (-1 without cases).
        /// </summary>
        public double Extreme(SimpleFunctionDelegate Function, bool Maximum, out int Index)
        {
            double extreme = Maximum ? double.MinValue : double.MaxValue;
            int index = -1;
            for (int i = 0; i < LoadsCursor.Count; i++)
            {
                ExecuteAt(() =>
                {
                    double value = Function();
                    if (Maximum ? value > extreme : value < extreme)
                    {
                        extreme = value;
                        index = i;
                    }
                }, i);
            }
            Index = index;
            return index < 0 ? 0.0 : extreme;
        }
    }
}
