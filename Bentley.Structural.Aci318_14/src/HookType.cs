/*
 * Bar end kinds, numbered from one, used for bar group ends and for development length.
 */
namespace Bentley.Structural.Aci318_14
{
    public enum HookType   { Straight = 1, Hook90 = 2, Hook135 = 3, Hook180 = 4, Anchor = 5, Continuous = 6}
}
