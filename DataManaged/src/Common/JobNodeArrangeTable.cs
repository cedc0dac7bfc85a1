/*
 * Links a job and a combined footing number to a text field of assigned nodes. Nothing is
 * defaulted, so the strings start as null.
 */
namespace DataManaged.Common
{
    public class JobNodeArrangeTable
    {
        public int JobID { get; set; }
        public string JobName { get; set; }
        public int CombinedFootID { get; set; }
        public string NodeAssigned { get; set; }

    }
}
