/*
 * Holds job settings for one tank: TankID, FootIndex, name, NorthAng and int selectors for design
 * code, unit type, code version, foundation type and checks.
 */
namespace DataManaged.PlantMode
{
    public class TankJobData
    {
        public int TankID { get; set; }
        public int FootIndex { get; set; }
        public double NorthAng { get; set; }
        public string TankName { get; set; }
        public int DesignCode { get; set; }
        public int UnitType { get; set; }
        public int CodeVersion { get; set; }
        public int FoundationType { get; set; }
        /// <summary>
        /// WeightInp, StabileChk and OvtChk are ints, so any on/off meaning rests on the stored
        /// numbers.
        /// </summary>
        public int WeightInp { get; set; }
        public int StabileChk { get; set; }
        public int OvtChk { get; set; }

    }
}
