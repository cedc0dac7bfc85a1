// Stand-in for the maker's installer bootstrapper application (WixInstallBA): its setup model, the
// launch command and the engine's variables.
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace WixInstallBA
{
    public class InstallerSetupModel
    {
        private readonly BootstrapperApplication m_application;

        public InstallerSetupModel(BootstrapperApplication application)
        {
            m_application = application;
        }

        public Command Command => m_application.Command;

        /// <summary>
        /// The engine's string variable, or "" when the engine has no variable of that name.
        /// </summary>
        public string SafeStringVariable(string name)
        {
            Engine.Variables<string> variables = m_application.Engine.StringVariables;
            return variables.Contains(name) ? variables[name] ?? "" : "";
        }
    }
}
