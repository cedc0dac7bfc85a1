namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Type of member has.
    /// </summary>
    public enum MemberType
    {
        /// <summary>
        /// No 'beam' specific requirements are included (e.g. flexural members can resist axial loads per section 10.2)
        /// </summary>
        Beam = 1,
        /// <summary>
        /// 'Column' specific serviceability requirements are included.
        /// </summary>
        Column
    }
}
