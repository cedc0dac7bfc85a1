namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// The curve returned by IMaterial.GetStressStrainCurve, mapping strain to stress.
    /// </summary>
    public interface IStressStrainCurve
    {
        /// <summary>
        /// Engineering stress at the given engineering strain
        /// </summary>
        double Stress(double strain);
    }
}
