// Stand-in for the maker's installer bootstrapper application (WixInstallBA), the host that the
// installer extensions register with. It has no window: it holds the setup model and the feature
// list that the extensions read and change; the engine (native here) drives detection.
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

[assembly: BootstrapperApplication(typeof(WixInstallBA.WixInstallBA))]

namespace WixInstallBA
{
    public class WixInstallBA : BootstrapperApplication
    {
        public static InstallerSetupModel SetupModel { get; private set; }

        public static InstallerSetupViewModel SetupViewModel { get; private set; }

        public WixInstallBA()
        {
            SetupModel = new InstallerSetupModel(this);
            SetupViewModel = new InstallerSetupViewModel();
        }

        protected override void Run()
        {
            // No window to show: the stand-in only answers the engine's events.
        }
    }
}
