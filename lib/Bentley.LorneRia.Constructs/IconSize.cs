/*
 * Lists the icon sizes; IconDescriptor uses Small when none is given.
 */
namespace Bentley.LorneRia.Constructs
{
    public enum IconSize
    {
        Small,
        Medium,
        Large
    }
}
