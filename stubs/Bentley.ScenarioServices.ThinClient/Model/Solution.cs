// Stand-in for the scenario services thin client (the cloud SDK, not to be had here): a solution, the group
// of scenarios of one model under a project.
using System;

namespace Bentley.ScenarioServices.ThinClient.Model
{
    public class Solution
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
