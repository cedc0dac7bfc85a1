/*
 * Returns the outlining source held in the snapshot's document's latest StdFileData, so the
 * editor's folding regions come from the semantic parse.
 */
using ActiproSoftware.Text;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.FileTypes.Std.Text.Parsing;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Outlining
{
    /// <summary>
    /// Gives the editor the regions the data tree builder found.
    /// </summary>
    public class StdFileOutliner : IOutliner
    {
        public StdFileTypeModule OwnerModule { get; set; }

        public StdFileDataManager DataManager { get; set; }

        public IOutliningSource GetOutliningSource(ITextSnapshot snapshot)
        {
            // The cast gives null when the document has no parse data yet or holds data of another
            // type, and then null is returned.
            var fileData = snapshot.Document?.ParseData as StdFileData;
            return fileData?.OutliningSource;
        }
    }
}
