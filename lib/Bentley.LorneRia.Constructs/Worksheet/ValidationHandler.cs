namespace Bentley.LorneRia.Constructs.Worksheet
{
    /// <summary>
    /// Checks the worksheet's records before they are accepted; false keeps the editor open with
    /// the message.
    /// </summary>
    public delegate bool ValidationHandler(out string message);
}
