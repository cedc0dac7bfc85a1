namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// The kind of a design warning: who must act on it, or what it stops.
    /// </summary>
    public enum WarningTypes
    {
        Warning,
        Information,
        Code,
        Designer,
        User,
        MemberDesign,
        ConnectionsGeometry,
        ConnectionSupportsMoment,
        UnsupportedLoading,
        FatalError
    }
}
