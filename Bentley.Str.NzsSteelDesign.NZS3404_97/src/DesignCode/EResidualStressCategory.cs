namespace Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode
{
    /// <summary>
    /// This enumeration type specify category of residual stress.
    /// Please note that in NZS3404-97, LW stands for as-rolled or as-welded
    /// WHILE in NZS3404-2007, LW stands for as-rolled; LU stands for as-welded (unstressrelieved);
    /// LR stands for as-welded (stress-relieved)
    /// </summary>
    public enum EResidualStressCategory
    {
        /// <summary>
        /// Category SR as defined in NZS 3404:1997.
        /// </summary>
        SR = 1,
        /// <summary>
        /// Category HR as defined in NZS 3404:1997.
        /// </summary>
        HR,
        /// <summary>
        /// Category LW as defined in NZS 3404:1997.
        /// </summary>
        LW,
        /// <summary>
        /// Category Cold Formed as defined in NZS 3404:1997.
        /// </summary>
        CF,
        /// <summary>
        /// Category HW as defined in NZS 3404:1997.
        /// </summary>
        HW
    }
}
