/*
 * Stores the bootstrapper application when registered, then unchecks one named feature in the
 * shared setup view model when the "SkipAccess" variable equals "true"; otherwise the feature list
 * is left unchanged.
 */
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System;
using System.Linq;
using WixInstallBA;

namespace StaadFoundationAdvancedInstallerExtension
{
    public class InstallerExtension : IBeBootstrapperApplication
    {
        BootstrapperApplication Application { get; set; }

        public void Register(BootstrapperApplication baApplication)
        {
            Application = baApplication;
            var NoAccess = WixInstallBA.WixInstallBA.SetupModel.SafeStringVariable("SkipAccess");
            if (NoAccess.Equals("true"))
            {
                // First needs a feature with exactly this Id to exist in the flattened list, or it
                // throws.
                WixInstallBA.WixInstallBA.SetupViewModel.FlatenedFeatureList.First(x => x.Id.Equals("AccessEngine2010_CALVITORAccessOption")).IsChecked = false;
            }
        }
    }
}
