// Stand-in for the maker's installer bootstrapper application (WixInstallBA): the interface its
// installer extensions implement to attach to the running bootstrapper application.
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace WixInstallBA
{
    public interface IBeBootstrapperApplication
    {
        void Register(BootstrapperApplication baApplication);
    }
}
