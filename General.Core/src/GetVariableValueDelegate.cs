/*
 * Callback that returns the double value for a variable name.
 */
namespace General.Core
{
    public delegate double DOnGetVariableValue(string Variable);
}
