using ActiproSoftware.Text;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Parsing
{
    /// <summary>
    /// A block of lines (comments, read-only or auto-generated text) met while building the tree.
    /// The end stays unset while the block is open.
    /// </summary>
    public class StdFileRegionInfo
    {
        public int RegionType { get; set; }

        public int? StartOffset { get; set; }

        public TextPosition StartPosition { get; set; }

        public int? EndOffset { get; set; }

        public TextPosition EndPosition { get; set; }

        public bool HasMultipleLines => EndOffset.HasValue && EndPosition.Line > StartPosition.Line;
    }
}
