// Stand-in for the scenario services thin client (the cloud SDK, not to be had here): an analysis engine
// the cloud can run.
using System;

namespace Bentley.ScenarioServices.ThinClient.Model
{
    public class DisciplineAppDetails
    {
        public Guid Id { get; set; }
    }
}
