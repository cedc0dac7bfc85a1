using System.Windows;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    /// <summary>
    /// The value editor of a property row, as the tree drives it: its control, created while the
    /// row is shown and removed after, edition start, commit and cancel, and a refresh.
    /// </summary>
    public interface IDataEditorHandler
    {
        UIElement Control { get; }

        void CreateControl();

        void RemoveControl();

        void PrepareForEdition();

        void CommitEdition();

        void CancelEdition();

        void InvalidateData();

        bool CanParentTakeKeyNavigation();
    }
}
