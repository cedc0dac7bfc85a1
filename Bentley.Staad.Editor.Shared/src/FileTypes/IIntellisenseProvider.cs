using ActiproSoftware.Windows.Controls.SyntaxEditor;

namespace Bentley.Staad.Editor.Shared.FileTypes
{
    /// <summary>
    /// This interface provides support methods for displaying the intellisense for this editor. The implementer
    /// need to provide the implementation for all of these methods. If you need more context sensitive behavior
    /// for some languages, then you can additional arguments to these methods such as the char key, token etc.
    /// </summary>
    public interface IIntellisenseProvider
    {
        /// <summary>
        /// Invokes the intellisense for the editor after the byte has been typed.
        /// </summary>
        /// <param name="typedText">The last byte typed in the editor or the CT-Space</param>
        /// <param name="editor">The editor in which the intellisense should be shown.</param>
        void DisplayIntellisense(string typedText, SyntaxEditor editor);

        /// <summary>
        /// Invokes the intellisense for the editor for a context sensitive entry 
        /// </summary>
        /// <param name="editor">he editor in which the intellisense should be shown.</param>
         void DisplayIntellisense(SyntaxEditor editor);
    }
}
