/*
 * Declares an empty internal class with no members or behavior.
 */
namespace Bentley.ScalableProcessing.ThinClient.FileSystem
{
    internal class NamespaceDoc
    {
    }
}
