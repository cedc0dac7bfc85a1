namespace Bentley.LorneRia.Constructs
{
    /// <summary>
    /// Links a column of a table to the value of each record: the value is read and written
    /// for the record given.
    /// </summary>
    public interface IDynamicPropertyLinker<T>
    {
        T GetValue(object record);
        void SetValue(object record, T value);
    }
}
