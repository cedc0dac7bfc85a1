/*
 * Kind of node in an equation tree, as returned by IEquationNode.Type.
 */
namespace General.Core
{
    public enum EEquationNodeType
    { 
        Operator,
        Variable,
        Units,
        Function,
        Constant,
    }
}
