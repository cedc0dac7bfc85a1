/*
 * Carries one Value at StirrupXIndex, tied by ID to a job, footing and pedestal; the Z-axis class
 * mirrors it.
 */
namespace DataManaged.Common
{
    public class StirrupInputAlongXAxis
    {
        public int StirrupXIndex { get; set; }
        public int JobID { get; set; }
        public string JobName { get; set; }
        public int FootingID { get; set; }
        public double Value { get; set; }
        public int PedestalID { get; set; }
    }
}
