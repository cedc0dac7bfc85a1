/*
 * Holds one row per Beam, Sect and LoadCase: six components fX to fMZ, AXIALSTRESS, four
 * BENDINGSTRESS values for each of Y and Z, and four STRESSCOMB values.
 */
namespace DataManaged.MatJob
{
    public class SectionForce
    {
        public int JobID { get; set; }
        public int SecForceID { get; set; }
        public int Beam { get; set; }
        public int Sect { get; set; }
        public int LoadCase { get; set; }
        public string JobName { get; set; }
        /// <summary>
        /// All values are float, so copying them into double keeps them exactly, while doubles
        /// written back are rounded to about seven significant digits.
        /// </summary>
        public float fX { get; set; }
        public float fY { get; set; }
        public float fZ { get; set; }
        public float fMX { get; set; }
        public float fMY { get; set; }
        public float fMZ { get; set; }
        public float AXIALSTRESS { get; set; }
        public float BENDINGSTRESS_Y1 { get; set; }
        public float BENDINGSTRESS_Y2 { get; set; }
        public float BENDINGSTRESS_Y3 { get; set; }
        public float BENDINGSTRESS_Y4 { get; set; }
        public float BENDINGSTRESS_Z1 { get; set; }
        public float BENDINGSTRESS_Z2 { get; set; }
        public float BENDINGSTRESS_Z3 { get; set; }
        public float BENDINGSTRESS_Z4 { get; set; }
        public float STRESSCOMB_1 { get; set; }
        public float STRESSCOMB_2 { get; set; }
        public float STRESSCOMB_3 { get; set; }
        public float STRESSCOMB_4 { get; set; }
    }
}
