/*
 * Property editor view holding a settable reference to its view model.
 */
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IPropertyEditorView
    {
        IPropertyEditorViewModel PropertyEditorViewModel { get; set; }
    }
}
