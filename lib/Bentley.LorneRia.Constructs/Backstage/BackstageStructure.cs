using System;
using System.Resources;
using System.Windows.Media.Imaging;

namespace Bentley.LorneRia.Constructs.Backstage
{
    /// <summary>
    /// The backstage (file) page the program describes and the view builds: the main access list
    /// on the left, its links, recent models and feeds, and the file dialog the list pages use.
    /// </summary>
    public class BackstageStructure : Notifier
    {
        public AccessBaseItem[] MainAccessItems { get; set; } = new AccessBaseItem[0];

        public LinkItem[] Links { get; set; } = new LinkItem[0];

        public RecentModelItem[] RecentModels { get; set; } = new RecentModelItem[0];

        public FeedItem[] Feeds { get; set; } = new FeedItem[0];

        public bool IncludeLinks { get; set; }

        public string LinksIconResourceDictionaryUri { get; set; }

        public ResourceManager Resources { get; set; }

        public IMethodLinker BackAction { get; set; }

        public BitmapSource Thumbnail { get; set; }

        public string OpenFileDialogFilter { get; set; }

        public string OpenFileDialogDefaultExt { get; set; }

        public string OpenFileDialogTitle { get; set; }

        public Func<string> InitFileName { get; set; }

        public Action ISMOptionsAction { get; set; }

        public IPropertyLinker<string> PathLinker { get; set; }
    }
}
