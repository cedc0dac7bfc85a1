// Stand-in for the scenario services thin client (the cloud SDK, not to be had here): a solution as the
// service lists it.
using Bentley.ScenarioServices.ThinClient.Model;

namespace Bentley.ScenarioServices.ThinClient
{
    public class SSSolution : Solution
    {
    }
}
