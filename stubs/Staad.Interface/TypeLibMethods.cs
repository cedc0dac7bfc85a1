// Stand-in for the desktop program's automation wrapper (Staad.Interface.Shared): the checks on its
// automation server's registration. The server is not installed on this machine.
namespace Staad.Interface.Shared
{
    public static class TypeLibMethods
    {
        public static bool CheckIfStaadProAutomationServerIsRegistered()
        {
            return false;
        }
    }
}
