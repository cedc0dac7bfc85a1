/*
 * Callback that turns an SOperatorAssembler, holding a symbol, operand nodes and data type, into a
 * string.
 */
namespace General.Core
{
    public delegate string DGetOperator(SOperatorAssembler OperatorAssembler);
}
