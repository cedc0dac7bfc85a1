/*
 * Modal message dialog contract. Every Show overload returns a MessageResult and takes an optional
 * flag for a don't-show-again check box; the overloads differ in whether a caption, button set,
 * icon and custom button captions are given. Owner is the WPF window the dialog belongs to.
 */
using System.Windows;
using Bentley.LorneRia.Constructs.MessageDlg;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IMessageDlg
    {
        MessageResult Show(string message, bool showDontShowAgainCheck = false);
        MessageResult Show(string message, string caption, bool showDontShowAgainCheck = false);
        MessageResult Show(string message, string caption, MessageDlgButton button, bool showDontShowAgainCheck = false);
        MessageResult Show(string message, string caption, MessageDlgButton button, MessageDlgIcon icon, bool showDontShowAgainCheck = false);
        MessageResult Show(string message, string caption, MessageDlgIcon icon, bool showDontShowAgainCheck = false);
        //Button with different captions since strings got here are meant for multilanguage.
        MessageResult Show(string message, string caption, MessageDlgButton button, MessageDlgIcon icon, bool showDontShowAgainCheck = false, string[] captions = null);
        Window Owner { get; set; }
    }
}
