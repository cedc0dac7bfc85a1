namespace Bentley.Str.NzsSteelDesign
{
    /// <summary>
    /// This enumeration type specify if the member is under transverse loading.
    /// </summary>
    public enum ETransverseLoad
    {
        /// <summary>
        /// The member is under transverse loading.
        /// </summary>
        WithTransverseLoad,
        /// <summary>
        /// The member is under no transverse loading.
        /// </summary>
        WithoutTransverseLoad
    }
}
