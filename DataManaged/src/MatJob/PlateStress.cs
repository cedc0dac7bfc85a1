/*
 * Holds one result row of plate forces, moments, shears, principal stresses and von Mises values,
 * keyed by job id, plate id and load case.
 */
namespace DataManaged.MatJob
{
    public class PlateStress
    {
        public int JobID { get; set; }
        public int PlateID { get; set; }
        public int LoadCase { get; set; }
        public string JobName { get; set; }
        /// <summary>
        /// Every result is a float, not a double, so values keep roughly seven significant digits
        /// and assigning a double to one needs a cast that rounds it.
        /// </summary>
        public float fAbsMax { get; set; }
        public float fForceX { get; set; }
        public float fForceY { get; set; }
        public float fForceXY { get; set; }
        public float fMomentX { get; set; }
        public float fMomentY { get; set; }
        public float fMomentXY { get; set; }
        public float fQX { get; set; }
        public float fQY { get; set; }
        public float fTopMajor { get; set; }
        public float fBottomMajor { get; set; }
        public float fSmaxTop { get; set; }
        public float fSmaxBot { get; set; }
        public float fSMinTop { get; set; }
        public float fSminBot { get; set; }
        public float fAbsVonMis { get; set; }
        public float fTopVonMis { get; set; }
        /// <summary>
        /// No unit strings exist on this type, so the units of these results are not recorded here.
        /// </summary>
        public float fBottomVonMis { get; set; }
    }
}
