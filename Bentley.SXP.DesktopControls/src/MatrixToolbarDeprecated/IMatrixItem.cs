using System;
using Bentley.LorneRia.DesktopControls.Toolbars;

namespace Bentley.LorneRia.DesktopControls.MatrixToolbarDeprecated
{
    /// <summary>
    /// An item of the matrix toolbar: a button, a toggle or a group of items, or the back button.
    /// </summary>
    public interface IMatrixItem
    {
        int ID { get; }

        object Icon { get; }

        string Hint { get; }

        string Command { get; }

        ItemButtonType ButtonType { get; }

        bool IsChecked { get; set; }

        bool ShadowInverted { get; }

        MatrixElements Content { get; }

        bool HasContext { get; }

        bool IsBackButton { get; }

        bool HasChild();

        bool HasAction();

        void ExecuteAction();
    }
}
