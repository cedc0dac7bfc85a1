namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Outlining
{
    using ActiproSoftware.Text;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.Implementation;

    /// <summary>
    /// The foldable regions of one snapshot of an analysis output file: its pages.
    /// </summary>
    public class AnlFileOutliningSource : RangeOutliningSourceBase
    {
        public const string PageNodeKey = "Page";

        public AnlFileOutliningSource(ITextSnapshot snapshot) : base(snapshot)
        {
        }

        /// <summary>
        /// Adds a region; the title is shown when it is folded.
        /// </summary>
        public void AddOutliningNode(int startOffset, int endOffset, string title)
        {
            this.AddNode(new TextRange(startOffset, endOffset), new OutliningNodeDefinition(PageNodeKey) { DefaultCollapsedContent = title });
        }
    }
}
