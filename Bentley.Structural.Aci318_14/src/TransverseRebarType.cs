namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Rebar enforcement may be in the form of a closed or open stirrup/hoop. A hoop are only available in US versions. What is referred to as a spiral is only available in the US version.
    /// </summary>
    public enum TransverseRebarType
    {
        /// <summary>
        /// Explicit zero makes default entries Unset; Open through Spiral are 1 to 4.
        /// </summary>
        Unset = 0,
        Open,
        Closed,
        Hoop,
        Spiral
    }
}
