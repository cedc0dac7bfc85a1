namespace Bentley.SProStaad.ConcreteDesign.Common
{
    /// <summary>
    /// Serviceability data structure to hold required values
    /// </summary>
    public struct ServiceabilityResults
    {
        /// <summary>
        /// No StructLayout attribute here; C# structs default to sequential layout anyway.
        /// </summary>
        public double RebarStress;
        public double MaxBarSpacing;
    }
}
