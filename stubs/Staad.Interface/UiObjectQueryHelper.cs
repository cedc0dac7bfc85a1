// Stand-in for the desktop program's automation wrapper (Staad.Interface.UI): queries on the running
// instances of the analysis program. None runs on this machine.
namespace Staad.Interface.UI
{
    public static class UiObjectQueryHelper
    {
        public static bool AnyStaadInstanceRunning()
        {
            return false;
        }
    }
}
