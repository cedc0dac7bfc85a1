/*
 * Callback that maps a variable name to a string, without the sender that
 * GetEquationVariableDelegate carries.
 */
namespace General.Core
{
    delegate string GetVariableDelegate(string VariableName);
}
