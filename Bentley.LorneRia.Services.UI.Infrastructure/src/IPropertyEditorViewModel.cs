/*
 * Property editor view model: a property tree structure, a before-change hook returning a cancel
 * flag through out, and change and refresh calls.
 */
using Bentley.LorneRia.Constructs.PropertyTree;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IPropertyEditorViewModel
    {
        PropertyTreeStructure Structure { get; set; }
        void BeforeDataChange(out bool dataCancel);
        void DataChange();
        void Refresh();
        IPropertyEditorView View { get; }
    }
}
