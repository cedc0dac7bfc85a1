// Stand-in for the desktop program's automation wrapper (Staad.Interface): hands out the interface
// to a running instance of the analysis program through its automation server. No such server is
// registered or running on this machine, so there is never an interface to hand out.
namespace Staad.Interface
{
    public static class StaadInterfaceProvider
    {
        public enum StaadInterfaceTypes
        {
            Generic
        }

        /// <summary>
        /// Null: no instance of the analysis program can be reached.
        /// </summary>
        public static IStaad GetStaadInterface(StaadInterfaceTypes interfaceType, string instanceName)
        {
            return null;
        }
    }
}
