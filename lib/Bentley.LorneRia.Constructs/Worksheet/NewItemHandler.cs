namespace Bentley.LorneRia.Constructs.Worksheet
{
    /// <summary>
    /// Creates the record a worksheet adds when the user adds a row.
    /// </summary>
    public delegate object NewItemHandler();
}
