/*
 * Kinds of feed entry; News, the only one, is FeedItem's default.
 */
namespace Bentley.LorneRia.Constructs.Backstage
{
    public enum FeedType
    {
        News
    }
}
