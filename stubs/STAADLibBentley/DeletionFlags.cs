// Stand-in for the desktop program's automation interface: the flag of a deletion of load cases (none: the reference
// load cases stay).
namespace STAADLibBentley
{
    public enum DeletionFlags
    {
        NONE
    }
}
