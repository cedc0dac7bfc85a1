/*
 * Lists the icons a message dialog can show, including None.
 */
namespace Bentley.LorneRia.Constructs.MessageDlg
{
    public enum MessageDlgIcon
    {
        None,
        Information,
        Question,
        Warning,
        Error
    }
}
