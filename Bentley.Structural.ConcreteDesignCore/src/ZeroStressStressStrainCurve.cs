namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Gives zero stress for every strain, in tension and compression alike.
    /// </summary>
    public class ZeroStressStressStrainCurve : IStressStrainCurve
    {
        public double Stress( double strain )
        {
            return 0.0; // this is the whole point
        }
    }
}
