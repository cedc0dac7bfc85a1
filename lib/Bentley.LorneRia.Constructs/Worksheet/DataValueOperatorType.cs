namespace Bentley.LorneRia.Constructs.Worksheet
{
    /// <summary>
    /// What a worksheet does with a value typed over selected cells: set it, add, subtract,
    /// multiply, divide, or change the sign.
    /// </summary>
    public enum DataValueOperatorType
    {
        Equal,
        Add,
        Sub,
        Mult,
        Div,
        Signed
    }
}
