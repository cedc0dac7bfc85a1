using ActiproSoftware.Text;
using ActiproSoftware.Text.Parsing;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;
using Bentley.Staad.Editor.FileTypes.Std.Data;
using Bentley.Staad.Editor.FileTypes.Std.Text.Tagging;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Parsing
{
    /// <summary>
    /// Parses an input file into StdFileData: the command tree, its regions and the document map,
    /// built by StdFileDataTreeBuilder from the language data. The read-only blocks found go to
    /// the document's read-only region tagger, when the language has one.
    /// </summary>
    public class StdFileSemanticParser : IParser
    {
        public StdFileTypeModule OwnerModule { get; set; }

        public StdFileDataManager DataManager { get; set; }

        public IParseData Parse(IParseRequest request)
        {
            var fileData = new StdFileData(request.Snapshot);
            StdFileDataTreeBuilder.BuildTree(fileData, DataManager, OwnerModule);

            var document = request.Snapshot.Document;
            var taggerProvider = document?.Language.GetService<CodeDocumentTaggerProvider<StdFileReadOnlyRegionTagger>>();
            if (taggerProvider?.GetTagger<IReadOnlyRegionTag>(document) is StdFileReadOnlyRegionTagger readOnlyRegionTagger)
            {
                readOnlyRegionTagger.Clear();
                foreach (var region in fileData.CommandTree.ReadOnlyRegionList)
                {
                    readOnlyRegionTagger.Add(new TextRange(region.StartOffset.Value, region.EndOffset.Value), new ReadOnlyRegionTag());
                }
            }

            return fileData;
        }
    }
}
