namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Member
{
    /// <summary>
    /// This enumeration type specify section symmetry.
    /// </summary>
    public enum ESectionSymmetry
    {
        /// <summary>
        /// This section is doubly symmetric.
        /// </summary>
        DoublySymmetric,
        /// <summary>
        /// This section is singly symmetric.
        /// </summary>
        SinglySymmetric,
        /// <summary>
        /// This section is point symmetric.
        /// </summary>
        PointSymmetric,
        /// <summary>
        /// This section is unsymmetric.
        /// </summary>
        Unsymmetric
    }
}
