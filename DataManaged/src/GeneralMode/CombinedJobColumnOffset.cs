/*
 * Stores a per-support transverse offset for a named job, with the offset explicitly starting at
 * zero.
 */
namespace DataManaged.GeneralMode
{
    public class CombinedJobColumnOffset
    {
        public CombinedJobColumnOffset()
        {
            TransverseOffset = 0.0;
        }

        public int CombinedJobColumnOffsetID { get; set; }
        public int JobID { get; set; }
        public string JobName { get; set; }
        public int SupportID { get; set; }
        public double TransverseOffset { get; set; }
    }
}
