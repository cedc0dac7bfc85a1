/*
 * Whether an equation is arithmetic or logic, as exposed by ICalculator.Type.
 */
namespace General.Core
{
    public enum EEquationType
    {
        Arithmetic,
        Logic,
    }
}
