/*
 * Holds one row of fX, fY and fZ for a Beam, Sect and LoadCase, stored as float, which keeps about
 * seven significant digits.
 */
namespace DataManaged.MatJob
{
    public class SectionDisp
    {
        public int JobID { get; set; }
        public int SecDispID { get; set; }
        public int Beam { get; set; }
        public int Sect { get; set; }
        public int LoadCase { get; set; }
        public string JobName { get; set; }
        public float fX { get; set; }
        public float fY { get; set; }
        public float fZ { get; set; }
    }
}
