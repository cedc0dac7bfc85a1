// Stand-in for the maker's installer bootstrapper application (WixInstallBA): the view model's
// feature list. The features are those of the bundle's packages, as the engine lays them out in
// BootstrapperApplicationData.xml beside the bootstrapper application; each starts ticked.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace WixInstallBA
{
    public class InstallerSetupViewModel
    {
        public List<FeatureViewModel> FlatenedFeatureList { get; } = new List<FeatureViewModel>();

        public InstallerSetupViewModel()
        {
            string dataFile = Path.Combine(Path.GetDirectoryName(typeof(InstallerSetupViewModel).Assembly.Location), "BootstrapperApplicationData.xml");
            if (File.Exists(dataFile))
            {
                foreach (XElement feature in XDocument.Load(dataFile).Descendants().Where(e => e.Name.LocalName == "WixPackageFeatureInfo"))
                {
                    FlatenedFeatureList.Add(new FeatureViewModel { Id = (string)feature.Attribute("Feature"), IsChecked = true });
                }
            }
        }
    }

    public class FeatureViewModel
    {
        public string Id { get; set; }

        public bool IsChecked { get; set; }
    }
}
