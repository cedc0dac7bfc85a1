/*
 * Development kinds with fixed values: Raw is zero and Tension is two.
 */
namespace Bentley.Structural.Aci318_14
{
    public enum DevelopmentType { Raw = 0,
                                    Tension = 2 }
    
}
