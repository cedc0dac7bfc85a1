using System;
using System.IO;
using System.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using WixInstallBA;

namespace InstallerHost
{
    /// <summary>
    /// Does the installer engine's part for the two installer extensions (012, 111): loads the
    /// bootstrapper application with the engine variables of a small file, registers the
    /// extensions with it, raises the engine's detection events and prints the variables and the
    /// features afterwards.
    /// Usage: InstallerHost.exe variables.txt [Install|Uninstall|...] [Full|Passive|None|Embedded] [Upgrade|Detect|...]
    /// The last argument is the relation of one related bundle that detection finds.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: InstallerHost.exe variables.txt [action] [display] [related bundle relation]");
                return 2;
            }
            var engine = new HostEngine();
            foreach (string raw in File.ReadAllLines(args[0]))
            {
                string line = raw.Split('#')[0];
                int eq = line.IndexOf('=');
                if (eq > 0)
                {
                    engine.Variables[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
            var action = args.Length > 1 ? (LaunchAction)Enum.Parse(typeof(LaunchAction), args[1]) : LaunchAction.Install;
            var display = args.Length > 2 ? (Display)Enum.Parse(typeof(Display), args[2]) : Display.Full;

            BootstrapperApplication application = engine.CreateApplication(action, display);
            new CheckRunningApplications.CheckRunningApplications().Register(application);
            new StaadFoundationAdvancedInstallerExtension.InstallerExtension().Register(application);

            IBootstrapperApplication events = application;
            events.OnDetectBegin(false, 1);
            if (args.Length > 3)
            {
                var relation = (RelationType)Enum.Parse(typeof(RelationType), args[3]);
                events.OnDetectRelatedBundle("{00000000-0000-0000-0000-000000000001}", relation, "", true, Engine.VersionToLong(new Version(1, 0, 0, 0)), RelatedOperation.None);
            }

            foreach (string message in engine.LogMessages)
            {
                Console.WriteLine("log: " + message);
            }
            Console.WriteLine("Variables:");
            foreach (var variable in engine.Variables.OrderBy(v => v.Key))
            {
                Console.WriteLine("  " + variable.Key + " = " + variable.Value);
            }
            Console.WriteLine("Features:");
            foreach (FeatureViewModel feature in WixInstallBA.WixInstallBA.SetupViewModel.FlatenedFeatureList)
            {
                Console.WriteLine("  [" + (feature.IsChecked ? "x" : " ") + "] " + feature.Id);
            }
            return 0;
        }
    }
}
