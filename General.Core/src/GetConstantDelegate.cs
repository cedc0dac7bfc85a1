/*
 * Internal callback that takes a constant name and returns a string for it.
 */
namespace General.Core
{
	internal delegate string GetConstantDelegate(string Constant);
}
