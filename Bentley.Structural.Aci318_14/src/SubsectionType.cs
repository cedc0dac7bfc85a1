namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// A cross section analysis may contain many '<see cref="IAciCrossSectionSubsectionAnalysis"/>' along the perimeter of the section, this enumeration indicates which target is under consideration.
    /// </summary>
    public enum SubsectionType
    {
        /// <summary>
        /// Gross is zero and so the default; the cores follow as 1 to 3.
        /// </summary>
        Gross
      , ShearCoreX
      , ShearCoreY
      , TorsionCore
    }
}
