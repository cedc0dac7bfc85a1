/*
 * Holds a status text with optional percentage and step counts for reporting progress; each
 * numeric field may be left null.
 */
namespace Bentley.Staad.Editor.Shared.UI
{
    public class ProgressReport
    {
        public string CurrentStatus { get; set; }

        public int? PercentComplete { get; set; }

        public int? CurrentStep { get; set; }

        public int? TotalSteps { get; set; }
    }
}
