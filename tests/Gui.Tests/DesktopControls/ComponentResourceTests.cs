/*
 * Splits each pack URI into an assembly name and a resource path, then looks for that path among
 * the keys of the assembly's .g.resources stream.
 */
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Resources;
using Bentley.LorneRia.DesktopControls.ControlArray;
using Xunit;

namespace Gui.Tests.DesktopControls
{
    /// <summary>
    /// The "/Assembly;component/path" URIs 091 and 053 load (views, resource dictionaries, cursors)
    /// name resources of the built assemblies: WPF looks the path up, lower-cased, in the
    /// assembly's .g.resources, a .xaml as its compiled .baml.
    /// </summary>
    public class ComponentResourceTests
    {
        [Theory]
        [InlineData("/Bentley.SXP.UI.ModelModule;component/view/modelview.xaml")]
        [InlineData("/Bentley.SXP.UI.ModelModule;component/view/navigationcontrolview.xaml")]
        [InlineData("/Bentley.SXP.DesktopControls;component/Themes/ControlTemplates.xaml")]
        [InlineData(ControlArrayStylesLoader.ResourceUri)]
        [InlineData("/Bentley.SXP.DesktopControls;component/RibbonToolbar/Resources/RibbonResourceDictionary.xaml")]
        [InlineData("/Bentley.SXP.DesktopControls;component/ModelImage/ImageControl/Resources/Pan.cur")]
        [InlineData("/Bentley.SXP.DesktopControls;component/ModelImage/ImageControl/Resources/Rotate.cur")]
        public void TheUriNamesAResourceOfItsAssembly(string uri)
        {
            // Starting at 1 skips the leading slash, and the length stops the name just before the
            // semicolon.
            string assemblyName = uri.Substring(1, uri.IndexOf(';') - 1);
            // Everything after ";component/" is the path, lower-cased to match the stored keys; a
            // .xaml path is then renamed to .baml.
            string path = uri.Substring(uri.IndexOf(";component/") + ";component/".Length).ToLowerInvariant();
            if (path.EndsWith(".xaml"))
            {
                path = path.Substring(0, path.Length - ".xaml".Length) + ".baml";
            }

            var assembly = Assembly.Load(assemblyName);
            // If the .g.resources stream is missing, GetManifestResourceStream returns null and
            // the ResourceReader constructor throws, which fails the test.
            using (var reader = new ResourceReader(assembly.GetManifestResourceStream(assemblyName + ".g.resources")))
            {
                Assert.Contains(path, reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key));
            }
        }
    }
}
