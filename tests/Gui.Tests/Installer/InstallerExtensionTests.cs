/*
 * Drives the installer's bootstrapper extensions through a HostEngine. Each test sets engine
 * variables, creates the bootstrapper application for a launch action and display, and registers
 * an extension. It then reads back what the extension changed: a static blacklist, an engine
 * variable set in answer to a related-bundle event, or the feature ticks of the setup view model.
 */
using System.Linq;
using CheckRunningApplications;
using InstallerHost;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using StaadFoundationAdvancedInstallerExtension;
using WixInstallBA;
using Xunit;

namespace Gui.Tests.Installer
{
    // The bootstrapper application is created through BootstrapperCore's factory, which finds
    // WixInstallBA through this test assembly's config (App.config); its feature list comes from
    // the example's BootstrapperApplicationData.xml, copied beside the tests.
    public class InstallerExtensionTests
    {
        static BootstrapperApplication Start(HostEngine engine, LaunchAction action, Display display)
        {
            BootstrapperApplication application = engine.CreateApplication(action, display);
            new CheckRunningApplications.CheckRunningApplications().Register(application);
            return application;
        }

        [Fact]
        public void BlacklistComesFromTheEngineVariableAndMatchesFileNamesInAnyCase()
        {
            var engine = new HostEngine();
            engine.Variables["LicensingServiceBlacklistedApps"] = "Helper.EXE;tool.exe";
            Start(engine, LaunchAction.Install, Display.Full);

            BentleyApplicationSearch.GetBentleyRunningApplications();

            Assert.True(BentleyApplicationSearch.IsBlacklistedApp("helper.exe"));
            Assert.True(BentleyApplicationSearch.IsBlacklistedApp("TOOL.exe"));
            Assert.False(BentleyApplicationSearch.IsBlacklistedApp("other.exe"));
            // Matching ignores case but compares whole names split from the ';'-separated
            // variable, so a path ending in tool.exe is not a match.
            Assert.False(BentleyApplicationSearch.IsBlacklistedApp("/opt/bin/tool.exe"));

            // The blacklist is static, so this fresh engine without the variable, followed by
            // another search, is what clears the earlier entries before the last check.
            Start(new HostEngine(), LaunchAction.Install, Display.Full);
            BentleyApplicationSearch.GetBentleyRunningApplications();

            Assert.False(BentleyApplicationSearch.IsBlacklistedApp("helper.exe"));
        }

        /// <summary>
        /// Raises one related-bundle detection on a new engine and returns
        /// BeCurrentPackageIsUpgraded, or null when nothing set it; with Embedded display no
        /// handler is registered, so the result is null.
        /// </summary>
        static string UpgradedFlag(LaunchAction action, Display display, RelationType relation)
        {
            var engine = new HostEngine();
            IBootstrapperApplication events = Start(engine, action, display);
            events.OnDetectRelatedBundle("{00000000-0000-0000-0000-000000000001}", relation, "", true, 0, RelatedOperation.None);
            return engine.Variables.TryGetValue("BeCurrentPackageIsUpgraded", out string value) ? value : null;
        }

        [Fact]
        public void UninstallFindingAnUpgradeBundleSetsTheUpgradedVariable()
        {
            // Only an uninstall that detects an Upgrade relation sets "1", with full or no
            // display.
            Assert.Equal("1", UpgradedFlag(LaunchAction.Uninstall, Display.Full, RelationType.Upgrade));
            Assert.Equal("1", UpgradedFlag(LaunchAction.Uninstall, Display.None, RelationType.Upgrade));
            Assert.Null(UpgradedFlag(LaunchAction.Install, Display.Full, RelationType.Upgrade));
            Assert.Null(UpgradedFlag(LaunchAction.Uninstall, Display.Full, RelationType.Detect));
            // Embedded display: the extension registers nothing.
            Assert.Null(UpgradedFlag(LaunchAction.Uninstall, Display.Embedded, RelationType.Upgrade));
        }

        /// <summary>
        /// Registers InstallerExtension with the given SkipAccess value and returns the ticks with
        /// the access feature last, since OrderBy puts false keys first and keeps the rest in list
        /// order.
        /// </summary>
        static bool[] TicksAfterRegister(string skipAccess)
        {
            var engine = new HostEngine();
            engine.Variables["SkipAccess"] = skipAccess;
            new InstallerExtension().Register(engine.CreateApplication(LaunchAction.Install, Display.Full));
            return WixInstallBA.WixInstallBA.SetupViewModel.FlatenedFeatureList
                .OrderBy(f => f.Id == "AccessEngine2010_CALVITORAccessOption")
                .Select(f => f.IsChecked).ToArray();
        }

        [Fact]
        public void SkipAccessUnticksOnlyTheAccessFeatureAndOnlyForLowerCaseTrue()
        {
            // Only the exact lower-case "true" unticks the access feature; "True" leaves both
            // features ticked.
            Assert.Equal(new[] { true, false }, TicksAfterRegister("true"));
            Assert.Equal(new[] { true, true }, TicksAfterRegister("True"));
        }
    }
}
