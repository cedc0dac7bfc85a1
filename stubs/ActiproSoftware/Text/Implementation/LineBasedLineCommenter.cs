// Stand-in for Actipro SyntaxEditor's LineBasedLineCommenter (ActiproSoftware.Text.Implementation),
// which is not served: comments lines with a delimiter at their start.
namespace ActiproSoftware.Text.Implementation
{
    public class LineBasedLineCommenter : ILineCommenter
    {
        public string StartDelimiter { get; set; }
    }
}
