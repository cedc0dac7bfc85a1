/*
 * Same shape as the X-axis class with StirrupZIndex instead, but a separate type, so rows of one
 * can't be stored as the other.
 */
namespace DataManaged.Common
{
    public class StirrupInputAlongZAxis
    {
        public int StirrupZIndex { get; set; }
        public int JobID { get; set; }
        public string JobName { get; set; }
        public int FootingID { get; set; }
        public double Value { get; set; }
        public int PedestalID { get; set; }

    }
}
