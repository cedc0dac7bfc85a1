// Stand-in for the native ISM runtime's compatibility shim (the integrated structural model
// runtime is not to be had here). 086's IsmEntryPoint loads this file from the path in
// ISM_ENTRYPOINT_PATH_9_0 and asks it for the API; models live in memory and repositories are
// XML files (see Repository).
using System;

namespace Bentley.Structural.Ism.EntryPoint_1_0
{
    public static class IsmEntryPoint
    {
        /// <summary>
        /// The implementation of the named API interface for the version asked; only IIsmApi 9.x is
        /// here.
        /// </summary>
        public static Object GetInterface(string interfaceName, int majorVersionNumber, int minorVersionNumber)
        {
            if (interfaceName == "IIsmApi" && majorVersionNumber == 9)
            {
                return Forwarder.Create<Api_9_0.IIsmApi>(new IsmApi());
            }
            throw new ArgumentException("No implementation of " + interfaceName + " " + majorVersionNumber + "." + minorVersionNumber);
        }
    }
}
