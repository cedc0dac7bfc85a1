/*
 * Ways to combine rebar: incorporation, or addition with or without merging.
 */
namespace Bentley.Structural.ConcreteDesignCore
{
    public enum RebarCombinationType
    {
        Incorporation, AdditionWithoutMerging, AdditionWithMerging
    }
}
