/*
 * Holds one read-only backstage feed entry; only the action and main caption are required, the
 * other texts default to null and the type to News.
 */
namespace Bentley.LorneRia.Constructs.Backstage
{
    public class FeedItem
    {
        /// <summary>
        /// timeStamp is kept as the string given, with no parsing or formatting.
        /// </summary>
        public FeedItem(IMethodLinker action, string mainCaption, string description = null, string timeStamp = null, string hint = null, FeedType feedType = FeedType.News)
        {
            Action = action;
            MainCaption = mainCaption;
            Description = description;
            TimeStamp = timeStamp;
            Hint = hint;
            FeedType = feedType;
        }

        public IMethodLinker Action { get; private set; }

        public string MainCaption { get; private set; }

        public string Description { get; private set; }

        public string TimeStamp { get; private set; }

        public string Hint { get; private set; }

        public FeedType FeedType { get; private set; }
    }
}
