/*
 * Mutable struct that bundles an operator's symbol, data type and left and right equation nodes,
 * passed to DGetOperator and GetEquationOperatorDelegate.
 */
namespace General.Core
{
    public struct SOperatorAssembler
    {
        #region Public Fields 

        public DataType DataType;

        public IEquationNode LeftNode;

        public IEquationNode RightNode;

        public string Symbol;

        #endregion
    }
}
