namespace ENConnectionDesign
{
    /// <summary>
    /// How the limit of the triangular bearing pressure is calculated. The editor offers it by its
    /// dropdown keys (0-2); no member is named by the code.
    /// </summary>
    public enum TriangularLimitMethod
    {
    }
}
