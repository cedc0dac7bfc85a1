namespace ConnectionDesignFramework.Forces.G
{
    /// <summary>
    /// A load table of a horizontal gusset: the columns of the column-beam-brace gusset's table (ILoadsCBB).
    /// </summary>
    public interface ILoadsHCBB : ILoadsCBB
    {
    }
}
