/*
 * Holds tank foundation geometry for one TankID and FootIndex: fill, slab, weight and elevation
 * values, centre diameters, minimum and maximum width and height with step increments, two unit
 * strings and a bolt count.
 */
namespace DataManaged.PlantMode
{
    public class TankGeomData
    {
        public int TankID { get; set; }
        public int FootIndex { get; set; }
        public string TankName { get; set; }
        public double GranFill { get; set; }
        public double dL { get; set; }
        public double ConcSlab { get; set; }
        public double MiscAttWt { get; set; }
        public double BOF { get; set; }
        public double GroundElev { get; set; }
        public double CentreDia { get; set; }
        public double EccCentreDia { get; set; }
        /// <summary>
        /// Minimum and maximum values are independent fields with no check that minimum is at most
        /// maximum; WidInc and DepInc use IncUnit rather than GeomUnit.
        /// </summary>
        public double MinWid { get; set; }
        public double MaxWid { get; set; }
        public double MinHt { get; set; }
        public double MaxHt { get; set; }
        public double WidInc { get; set; }
        public double DepInc { get; set; }
        public string GeomUnit { get; set; }
        public string IncUnit { get; set; }
        /// <summary>
        /// NoOfBolts is an int count with no unit.
        /// </summary>
        public int NoOfBolts { get; set; }
    }
}
