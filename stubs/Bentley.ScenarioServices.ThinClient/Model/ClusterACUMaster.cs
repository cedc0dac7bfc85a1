// Stand-in for the scenario services thin client (the cloud SDK, not to be had here): a compute cluster
// jobs run on.
using System;

namespace Bentley.ScenarioServices.ThinClient.Model
{
    public class ClusterACUMaster
    {
        public Guid ClusterId { get; set; }
    }
}
