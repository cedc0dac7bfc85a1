// Stand-in for the scenario services thin client (the cloud SDK, not to be had here): an indicator a
// solution reports; OutputType tells its kind (2 performance, 4 other).
namespace Bentley.ScenarioServices.ThinClient.Model
{
    public class SolutionIndicatorOutputRel
    {
        public int OutputType { get; set; }
        public string Name { get; set; }
    }
}
