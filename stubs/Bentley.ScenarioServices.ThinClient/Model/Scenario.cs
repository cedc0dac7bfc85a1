// Stand-in for the scenario services thin client (the cloud SDK, not to be had here): a scenario, one run
// of a model under a solution.
using System;

namespace Bentley.ScenarioServices.ThinClient.Model
{
    public class Scenario
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
