/*
 * Member kind, explicitly numbered, with Beam as 1 and Column as 2.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public enum MemberType { Column = 2, Beam = 1 }
}
