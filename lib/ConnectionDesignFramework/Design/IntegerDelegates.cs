namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// A count an optimizer reads (bolt rows, bolts) and the setter it changes it through.
    /// </summary>
    public delegate int GetIntegerDelegate();

    public delegate void SetIntegerDelegate(int Value);
}
