namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// The undo stack of the desktop shell that records the changes made to a model's collections;
    /// handed in by the shell (the programs here pass none).
    /// </summary>
    public interface ITransactionStack
    {
    }
}
