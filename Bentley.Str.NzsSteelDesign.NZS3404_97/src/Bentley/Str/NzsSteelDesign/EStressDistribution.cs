namespace Bentley.Str.NzsSteelDesign
{
    /// <summary>
    /// This enumeration type specify Stress distribution of element.
    /// </summary>
    public enum EStressDistribution
    {
        /// <summary>
        /// The section is categorized as having Uniform Stress Distribution
        /// This is Category U for NZ3404
        /// </summary>
        Uniform,
        /// <summary>
        /// The section is categorized as having Gradient Distribution
        /// This is Category F for NZ3404
        /// </summary>
        Gradient
    }
}
