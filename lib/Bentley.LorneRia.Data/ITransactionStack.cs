namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// The undo stack of the desktop shell that records the changes made to a model's collections;
    /// handed in by the shell (the programs here pass none). Begin and End bracket one undoable
    /// change (022's UIAction runs an action between them).
    /// </summary>
    public interface ITransactionStack
    {
        void Begin();

        void End();
    }
}
