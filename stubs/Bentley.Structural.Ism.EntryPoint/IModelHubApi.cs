// Stand-in for the iModelHub part of the native ISM runtime (a cloud service, not to be had here):
// it takes the sign-in callback and the progress and warning handlers a client hands it; with no
// hub to talk to, its repository calls are not implemented.
using Bentley.Structural.Ism.Api_9_0.IModelHub;

namespace Bentley.Structural.Ism.EntryPoint_1_0
{
    internal sealed class IModelHubApi
    {
        private OnLogin m_onLogin;
        private OnProgressChanged m_progressChanged;
        private OnWarning m_warning;

        public void Initialize(OnLogin onLogin)
        {
            m_onLogin = onLogin;
        }

        public void add_ProgressChanged(OnProgressChanged handler) { m_progressChanged += handler; }
        public void remove_ProgressChanged(OnProgressChanged handler) { m_progressChanged -= handler; }
        public void add_Warning(OnWarning handler) { m_warning += handler; }
        public void remove_Warning(OnWarning handler) { m_warning -= handler; }
    }
}
