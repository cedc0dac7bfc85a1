// Stand-in for the scenario services thin client (the cloud SDK, not to be had here): an analysis engine as
// the service lists it, with the version text of the program it runs.
using Bentley.ScenarioServices.ThinClient.Model;

namespace Bentley.ScenarioServices.ThinClient
{
    public class SSDisciplineApp : DisciplineAppDetails
    {
        public string ScalableAppVersion { get; set; }
    }
}
