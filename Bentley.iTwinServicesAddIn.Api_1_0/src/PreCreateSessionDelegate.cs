#pragma warning disable SA1649 // File name should match first type name
namespace Bentley.iTwinServicesAddIn.Api_1_0
#pragma warning restore SA1649 // File name should match first type name
{
    /// <summary>
    ///     Delegate to perform tasks before the session is created.
    /// </summary>
    public delegate void PreCreateSessionDelegate();
}
