/*
 * Carries one review entry for a job, keyed by JobID and JobName; RevDate is plain text, not a
 * DateTime.
 */
namespace DataManaged.Common
{
    public class ReviewHistory
    {
        public int JobID { get; set; }
        public string RevDate { get; set; }
        public string JobName { get; set; }
        public string CheckedBy { get; set; }
        public string Comments { get; set; }
        
    }
}
