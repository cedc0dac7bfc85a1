// Stand-in for Actipro SyntaxEditor's CommonImageSourceProvider
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation), which is not served:
// names one of the common icons; no WPF image is made here.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation
{
    public class CommonImageSourceProvider : IImageSourceProvider
    {
        public CommonImageSourceProvider(CommonImageKind kind)
        {
            Kind = kind;
        }

        public CommonImageKind Kind { get; }
    }
}
