/*
 * Lists the answers a message dialog can return, plus None.
 */
namespace Bentley.LorneRia.Constructs.MessageDlg
{
    public enum MessageResult
    {
        None,
        OK,
        Cancel,
        Yes,
        No
    }
}
