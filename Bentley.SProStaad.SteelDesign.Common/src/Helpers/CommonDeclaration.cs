/*
 * Declares a delegate type for callbacks that receive progress status text.
 */
namespace Bentley.SProStaad.SteelDesign.Common.Helpers
{
    public sealed class CommonDeclaration
    {
        public delegate void ProgressStatusCallback(string progressStatus);
    }
}
