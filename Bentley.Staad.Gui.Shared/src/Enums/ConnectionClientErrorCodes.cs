/*
 * Lists result codes for connection-client operations. NoError is 0, and each later code is 10
 * more than the one before, up to Unknown at 100.
 */
namespace Bentley.Staad.Gui.Shared.Enums
{
    #region Public enums
    public enum ConnectionClientErrorCodes
    {
        /// <summary>
        /// The hex literals are decimal 0, 10, 20 and so on. New codes must not reuse these
        /// numbers.
        /// </summary>
        NoError = 0x00000000,
        AlreadyLoggedIn = 0x0000000a,
        NotLoggedIn = 0x00000014,
        ConnectClientNotInstalled = 0x0000001e,
        ConnectClientNotRunning = 0x00000028,
        UserEULANotAccepted = 0x00000032,
        UnableToStartApp = 0x0000003c,
        ApiObsolete = 0x00000046,
        ServiceNotResponsive = 0x00000050,
        Fault = 0x0000005a,
        Unknown = 0x00000064
    }
    #endregion
}
