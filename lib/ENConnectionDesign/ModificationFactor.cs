namespace ENConnectionDesign
{
    /// <summary>
    /// The kind of value a national annex factor takes (fastener partial safety factors, the
    /// lateral-torsional buckling factors). The editor offers it by its dropdown keys (0-2); no
    /// member is named by the code.
    /// </summary>
    public enum ModificationFactor
    {
    }
}
