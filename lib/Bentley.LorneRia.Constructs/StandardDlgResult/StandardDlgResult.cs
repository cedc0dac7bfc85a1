/*
 * How a standard dialog ended: None, OK or Cancel.
 */
namespace Bentley.LorneRia.Constructs.StandardDlgResult
{
    public enum StandardDlgResult
    {
        None,
        OK,
        Cancel
    }
}
