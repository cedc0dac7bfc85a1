/*
 * Callback that maps a units string to a string; unlike GetEquationUnitsDelegate, it takes no
 * sender.
 */
namespace General.Core
{
    delegate string GetUnitsDelegate(string Units);
}
