using System;

namespace Bentley.LorneRia.Services
{
    /// <summary>
    /// The contract of a plug-in of the desktop shell: an identity, a display name and the type of
    /// the data it works on. The provider's own public Run(TargetType) does the work; the
    /// PlatformService calls it for each element of that type.
    /// </summary>
    public interface IServiceProvider
    {
        Guid Guid { get; }

        string Name { get; }

        Type TargetType { get; }
    }
}
