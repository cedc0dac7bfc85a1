namespace Bentley.Staad.Editor.FileTypes.Anl.Text.Outlining
{
    using ActiproSoftware.Text;
    using ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining;
    using Bentley.Staad.Editor.FileTypes.Anl.Text.Parsing;

    /// <summary>
    /// Gives the editor the regions the semantic parser found.
    /// </summary>
    public class AnlFileOutliner : IOutliner
    {
        public IOutliningSource GetOutliningSource(ITextSnapshot snapshot)
        {
            var fileData = snapshot.Document?.ParseData as AnlFileData;
            return fileData?.OutliningSource;
        }
    }
}
