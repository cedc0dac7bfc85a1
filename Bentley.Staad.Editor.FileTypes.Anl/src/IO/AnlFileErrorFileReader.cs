/*
 * Declares an empty public class that holds no fields or methods.
 */
namespace Bentley.Staad.Editor.FileTypes.Anl.IO
{
    public class AnlFileErrorFileReader
    {
    }
}
