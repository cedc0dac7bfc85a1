/*
 * Holds one design result row per TankID and FootIndex: Fh, Fw and stirrup spacing as doubles, bar
 * and stirrup counts as ints, and no unit strings.
 */
namespace DataManaged.PlantMode
{
    public class TankOutputData
    {
        public int TankID { get; set; }
        public int FootIndex { get; set; }
        public string TankName { get; set; }
        public double Fh { get; set; }
        public double Fw { get; set; }
        public double StirSpace { get; set; }
        /// <summary>
        /// Each count and its total are set independently; nothing here derives one from the other.
        /// </summary>
        public int NoofBars { get; set; }
        public int TotalBars { get; set; }
        public int StirrNo { get; set; }
        public int TotalStirr { get; set; }
    }
}
