/*
 * Holds the constant -1 that marks a failed syntax check.
 */
namespace Bentley.Staad.Editor.Shared.FileTypes
{
    public class SyntaxCheckResultTypes
    {
        public const int CheckFail = -1;
    }
}
