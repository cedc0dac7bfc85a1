using System;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Base class for checking the analysis demand capacity ratio (Used for Shear, Bearing and Punching).
    /// </summary>
    public abstract class AnalysisResult : IAnalysisResult
    {
        /// <summary>
        /// Infinite defaults mean no limit. HasMinLimit and HasMaxLimit test for infinity, so pass
        /// infinity to leave a limit out.
        /// </summary>
        private readonly double m_minLimit = double.NegativeInfinity;
        private readonly double m_maxLimit = double.PositiveInfinity;
        private readonly double m_value;
        private readonly string m_valueName = string.Empty;
        private readonly string m_limitName = string.Empty;
        private readonly double m_demandCapacityRatio;
        private readonly int m_criterion;
        private readonly string m_forceName;
        private readonly int? m_rebarSectionComponentIndex;
        private readonly string m_equation;
        private readonly string m_replacedEquation;

        /// <summary>
        ///     Constructor
        /// </summary>
        protected AnalysisResult()
        {
        }

        /// <summary>
        /// Constructor, initialize all base attributes to the given values.
        /// </summary>
        /// <param name="value">The value (aka 'actual').</param>
        /// <param name="valueName">The value's name.</param>
        /// <param name="minimumLimit">The minimum limit that the value needs ot be over (aka 'minimum').</param>
        /// <param name="maximumLimit">The maximum limit that the value needs to be under (aka 'maximum').</param>
        /// <param name="limitName">The upper limit's name.</param>
        /// <param name="criterion">The criterion.</param>
        /// <param name="forceName">The analysis force name.</param>
        protected AnalysisResult(double value, string valueName, double minimumLimit, double maximumLimit, string limitName, int criterion, string forceName) :
            this(value, valueName, minimumLimit, maximumLimit, limitName, criterion, forceName, null, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Constructor, initialize all base attributes to the given values - but only value and criterion.
        /// </summary>
        /// <param name="value">The value (aka 'actual').</param>
        /// <param name="valueName">The value's name.</param>
        /// <param name="criterion">The criterion.</param>
        /// <param name="forceName">The analysis force name.</param>
        protected AnalysisResult(double value, string valueName, int criterion, string forceName) :
            this(value, valueName, double.NegativeInfinity, double.PositiveInfinity, string.Empty, criterion, forceName)
        {
        }

        /// <summary>
        /// Constructor, initialize all base attributes to the given values
        /// </summary>
        /// <param name="value">The value (aka 'actual').</param>
        /// <param name="valueName">The value's name.</param>
        /// <param name="minimumLimit">The minimum limit that the value needs ot be over (aka 'minimum').</param>
        /// <param name="maximumLimit">The maximum limit that the value needs to be under (aka 'maximum').</param>
        /// <param name="limitName">The upper limit's name.</param>
        /// <param name="criterion">The criterion.</param>
        /// <param name="forceName">The analysis force name.</param>
        /// <param name="rebarSectionComponentIndex">The component index.</param>
        /// <param name="equation">The equation with variables names.</param>
        /// <param name="replacedEquation">The equation with actual values instead of variables names.</param>
        protected AnalysisResult(double value, string valueName, double minimumLimit, double maximumLimit, string limitName, int criterion, string forceName, int? rebarSectionComponentIndex, string equation,
            string replacedEquation)
        {
            m_value = value;

            m_minLimit = minimumLimit;

            m_maxLimit = maximumLimit;

            m_valueName = valueName;

            m_limitName = limitName;

            m_criterion = criterion;

            m_forceName = forceName;

            m_rebarSectionComponentIndex = rebarSectionComponentIndex;

            m_equation = equation;

            m_replacedEquation = replacedEquation;

            // This runs last because CalcDemandCapacityRatio reads Value, MinLimit and MaxLimit,
            // so those must be assigned first. All fields are readonly, so the ratio never changes
            // afterwards.
            m_demandCapacityRatio = CalcDemandCapacityRatio();
        }

        /// <summary>
        ///     Value, aka 'actual'
        /// </summary>
        public double Value => m_value;

        /// <summary>
        ///     The name of the analyzed value.
        /// </summary>
        public string ValueName => m_valueName;

        /// <summary>
        ///     The name of the analyzed lower limit.
        /// </summary>
        public string MinLimitName => m_limitName + " Min.";

        /// <summary>
        ///     The name of the analyzed upper limit.
        /// </summary>
        public string MaxLimitName => m_limitName + " Max.";

        /// <summary>
        ///     Actual, aka the 'value'
        /// </summary>
        public double Actual => Value;

        /// <summary>
        ///     Minimum
        /// </summary>
        public double MinLimit => m_minLimit;

        /// <summary>
        ///     Maximum
        /// </summary>
        public double MaxLimit => m_maxLimit;

        /// <summary>
        ///     Whether a LowerLimit is specified for this Check
        /// </summary>
        public bool HasMinLimit => !double.IsNegativeInfinity(m_minLimit);

        /// <summary>
        ///     Whether an UpperLimit is specified for this Check
        /// </summary>
        public bool HasMaxLimit => !double.IsInfinity(m_maxLimit);

        /// <summary>
        /// Whether Limits are specified for this Check. This means that at least one of Lower/UpperLimit exists.
        /// </summary>
        public bool HasLimits => HasMinLimit || HasMaxLimit;

        /// <summary>
        /// Returns 0 when no limit is set or the value sits at zero within its limits, and
        /// PositiveInfinity when MinLimit exceeds MaxLimit. Otherwise a result up to 1 means the
        /// value meets its limits and above 1 means it misses them.
        /// </summary>
        private double CalcDemandCapacityRatio()
        {
            //Marked as 'Not Applicable'
            if (m_minLimit > m_maxLimit)
            {
                //By definition
                return double.PositiveInfinity;
            }

            if (!HasLimits)
            {
                //Other def
                return 0;
            }

            // This is checked before any division, so a zero value within its limits never divides
            // by zero and always rates 0.
            if (Value == 0 && Value >= MinLimit && Value <= MaxLimit)
            {
                //The assumption is that using some Auto design methods towards some desired ratio,
                //may cause this ratio of 0.0 and during the design it'll be converted to 0.1 (for example for FyRatio of a Tied reinforcement)
                return 0;
            }

            if (!HasMinLimit) //has max only
            {
                // For a max at or below zero, the division is inverted to keep the sign and avoid
                // dividing by zero. For max -2, a value of -4 gives 0.5 and a value of -1 gives 2.
                if (MaxLimit <= 0) //conditional use to avoid division by 0 and sign flips
                {
                    // A zero or positive value is above a non-positive max, and zero would also
                    // divide by zero.
                    if (Value >= 0)
                    {
                        return double.PositiveInfinity;
                    }
                    return MaxLimit / Value;
                }
                // For a positive max, a value of 3 with max 4 gives 0.75. Negative values are
                // clamped to 0.
                return Math.Max(0, Value / MaxLimit);
            }

            if (!HasMaxLimit) // has min only
            {
                // For a min at or above zero, MinLimit / Value grows as the value falls short. For
                // min 2, a value of 4 gives 0.5 and a value of 1 gives 2.
                if (MinLimit >= 0) //conditional use to avoid division by 0 and sign flips
                {
                    // A value at or below zero cannot meet a non-negative min here, and zero would
                    // divide by zero.
                    if (Value <= 0)
                    {
                        return double.PositiveInfinity;
                    }
                    return MinLimit / Value;
                }
                // For a negative min, a value of -2 with min -4 gives 0.5. Positive values are
                // clamped to 0.
                return Math.Max(0, Value / MinLimit);
            }

            //Has Both Limits
            if (MinLimit == MaxLimit)
            {
                // Equal limits leave a zero range, so only an exact match passes and anything else
                // is infinite.
                if (Value == MinLimit)
                {
                    return 0;
                }
                return double.PositiveInfinity;
            }

            double ratio;

            // Both limits share a sign, or one is zero. The larger distance to either limit is
            // divided by the range width. A value inside the range gives at most 1, and a value
            // outside gives more than 1.
            if (MinLimit * MaxLimit >= 0) //material already designed
            {
                var diff1 = Math.Abs(Value - MinLimit);
                var diff2 = Math.Abs(Value - MaxLimit);
                var range = MaxLimit - MinLimit;
                ratio = Math.Max(diff1, diff2) / range;
                //Examples
                //Value=1, min=1.5, max=2, diff1=0.5 diff2=1, range=2-1.5=0.5, ratio=2
                //Value=2, min=1.5, max=2, diff1=0.5 diff2=0, range=2-1.5=0.5, ratio=1
                //Value=2, min=1.5, max=3, diff1=0.5 diff2=1, range=3-1.5=1.5, ratio=1/1.5=2/3
                //Value=1.5, min=2, max=3, diff1=0.5 diff2=1.5, range=3-2=1, ratio=1.5
                //Value=3, min=2, max=3, diff1=1 diff2=0, range=3-2=1, ratio=1
                //Value=2.5, min=2, max=3, diff1=0.5 diff2=0.5, range=3-2=1, ratio=0.5
                //Value=2, min=2, max=3, diff1=0 diff2=1, range=3-2=1, ratio=1
                return ratio;
            }

            //e.g. design layer
            var actual = Value < 0 ? MinLimit : MaxLimit; //The reinforcement we want to increase
            // The limits straddle zero, so the value is compared with the limit on its own side.
            // For min -4 and max 2, a value of -2 gives -2 / -4 = 0.5, and a value of 3 gives 3 /
            // 2 = 1.5.
            ratio = Value / actual;
            return ratio;
        }

        /// <summary>
        ///     The ratio between the analyzed value and its corresponding limit.
        /// </summary>
        public double DemandCapacityRatio => m_demandCapacityRatio;

        /// <summary>
        /// The force name.
        /// </summary>
        public string ForceName => m_forceName;

        /// <summary>
        /// component index for rebar section
        /// </summary>
        public int? RebarSectionComponentIndex => m_rebarSectionComponentIndex;

        /// <summary>
        /// criterion
        /// </summary>
        public int Criterion => m_criterion;

        /// <summary>
        /// the equation for given output
        /// </summary>
        public string Equation => m_equation;

        /// <summary>
        /// the equation for given output, with the replaced values
        /// </summary>
        public string ReplacedEquation => m_replacedEquation;
    }
}
