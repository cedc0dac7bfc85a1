using SteelFrameConnectionElements.Optimization;

namespace SteelTrussConnectionElements.Optimization
{
    /// <summary>
    /// Sizes the parts of a truss design with the frame connections' searches (OptimizeWeldSize:
    /// the allowed sizes ascending, the first with which all its capacities are within the ratio
    /// limit and all its checks hold). Run carries out the searches registered since the last run.
    /// </summary>
    public class SteelTrussConnectionOptimizer : SteelFrameConnectionOptimizer
    {
        public SteelTrussConnectionOptimizer(double MaxRatio) : base(MaxRatio)
        {
        }
    }
}
