/*
 * An access list entry that carries no caption, hint or action.
 */
namespace Bentley.LorneRia.Constructs.Backstage
{
    public class AccessSeparatorItem : AccessBaseItem
    {
    }
}
