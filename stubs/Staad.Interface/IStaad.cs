// Stand-in for the desktop program's automation interface (Staad.Interface): the calls the editor
// makes on a running instance of the analysis program.
namespace Staad.Interface
{
    public interface IStaad
    {
        /// <summary>
        /// Checks the syntax of an input file; -1 when the check could not run.
        /// </summary>
        int CheckSyntax(string fileName);
    }
}
