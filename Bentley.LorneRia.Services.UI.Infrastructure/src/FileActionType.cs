/*
 * File operations carried by PublishFileEvent: open, save, save as, reopen and new.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public enum FileActionType
    {
        Open,
        Save,
        SaveAs,
        Reopen,
        New
    }
}
