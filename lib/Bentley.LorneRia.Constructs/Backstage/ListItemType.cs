/*
 * Kinds of backstage list action; Generic is the default value.
 */
namespace Bentley.LorneRia.Constructs.Backstage
{
    public enum ListItemType
    {
        Generic,
        Browser,
        Link
    }
}
