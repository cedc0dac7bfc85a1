namespace Bentley.LorneRia.Constructs
{
    /// <summary>
    /// Links a control to a value of the program: the control reads and writes Value.
    /// </summary>
    public interface IPropertyLinker<T>
    {
        T Value { get; set; }
    }
}
