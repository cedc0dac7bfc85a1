/*
 * Lists the button sets that a message dialog can offer.
 */
namespace Bentley.LorneRia.Constructs.MessageDlg
{
    public enum MessageDlgButton
    {
        OK,
        OKCancel,
        YesNo,
        YesNoCancel
    }
}
