using System.Collections.Generic;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Tagging;
using ActiproSoftware.Text.Tagging.Implementation;
using ActiproSoftware.Text.Utility;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using ActiproSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;
using System.Windows.Media;

namespace Bentley.Staad.Editor.FileTypes.Std.Text.Tagging
{
    /// <summary>
    /// A <see cref="ITagger{T}"/> implementation that handles read only regions in STD files.
    /// </summary>
    public class StdFileReadOnlyRegionTagger : CollectionTagger<IReadOnlyRegionTag>, ITagger<IClassificationTag>
    {
        //Data members
        private bool _highlightReadOnlyRegions = true;
        // Static Constructor
        static StdFileReadOnlyRegionTagger()
        {
            // Register the HighlightingStyle used for the ClassificationTypes.ReadOnlyRegion type.
            IHighlightingStyle style = new HighlightingStyle(null, Color.FromArgb(0x40, 0xB0, 0xB0, 0xB0));
            // Runs once per application domain. Registers a translucent grey background (alpha
            // 0x40), with no foreground, for all read-only regions in the ambient registry shared
            // by editors.
            AmbientHighlightingStyleRegistry.Instance.Register(ClassificationTypes.ReadOnlyRegion, style);
        }

        // Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="StdFileReadOnlyRegionTagger"/> class.
        /// </summary>
        /// <param name="document">The <see cref="ICodeDocument"/> that is the owner of the instance.</param>
        public StdFileReadOnlyRegionTagger(ICodeDocument document)
            : base("CustomReadOnly", new Ordering[] { new Ordering("Token", OrderPlacement.Before) }, document, true)
        {
        }

        // ITagger Interface
        IEnumerable<TagSnapshotRange<IClassificationTag>> ITagger<IClassificationTag>.GetTags(NormalizedTextSnapshotRangeCollection snapshotRanges, object parameter)
        {
            // Each tag is cast to IClassificationTag, so every region tag put into the collection
            // must implement that interface or the enumeration throws.
            if (!_highlightReadOnlyRegions)
                yield break;

            foreach (TagSnapshotRange<IReadOnlyRegionTag> tagRange in GetTags(snapshotRanges, parameter))
                yield return new TagSnapshotRange<IClassificationTag>(tagRange.SnapshotRange, (IClassificationTag)tagRange.Tag);
        }

        public bool HighlightReadOnlyRegions
        {
            get { return _highlightReadOnlyRegions; }
            set
            {
                // Returning on an equal value avoids re-tagging the whole document for nothing.
                if (_highlightReadOnlyRegions == value)
                    return;

                _highlightReadOnlyRegions = value;

                // Trigger recalculation of tags
                ITextSnapshot snapshot = this.Document.CurrentSnapshot;
                // The changed range covers the whole snapshot so every region is re-evaluated.
                OnTagsChanged(new TagsChangedEventArgs(new TextSnapshotRange(snapshot, snapshot.TextRange)));
            }
        }
    }
}
