namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a column splice: the V2 table's columns (the column's shear V2 per load case).
    /// </summary>
    public interface ILoadsCV2 : ILoadsV2
    {
    }
}
