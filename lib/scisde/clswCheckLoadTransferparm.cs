namespace scisde
{
    /// <summary>
    /// Result of the load transfer check of a footing: whether it failed, and the column dowel
    /// area.
    /// </summary>
    public class clswCheckLoadTransferparm
    {
        public double ColumnDowel { get; set; }
        public bool FoundFail { get; set; }
    }
}
