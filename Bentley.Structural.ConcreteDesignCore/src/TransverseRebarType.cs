/*
 * Transverse bar types; Unset is first, so it is the default value.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public enum TransverseRebarType { Unset, Open, Closed, Hoop, Spiral }
}
