#pragma warning disable SA1649 // File name should match first type name
namespace Bentley.iTwinServicesAddIn.Api_1_0
#pragma warning restore SA1649 // File name should match first type name
{
    /// <summary>
    ///     Delegate called when session creation is completed.
    /// </summary>
    /// <param name="wasSuccessful">Whether <see cref="CreateSessionDelegate"/> returned a valid session id.</param>
    public delegate void CreateSessionCompletedDelegate(bool wasSuccessful);
}
