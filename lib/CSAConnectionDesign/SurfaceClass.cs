namespace CSAConnectionDesign
{
    /// <summary>
    /// The class of the faying surfaces of a slip-critical joint; the values are the keys the
    /// editors offer (0 to 2).
    /// </summary>
    public enum SurfaceClass
    {
        ClassA = 0,
        ClassB = 1,
        ClassC = 2
    }
}
