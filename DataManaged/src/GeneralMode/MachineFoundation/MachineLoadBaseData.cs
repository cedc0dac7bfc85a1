/*
 * Load settings for one machine in a load case: unit names, dynamic loading type, eccentricities,
 * speeds, rotor and static weights, damping, mode-shape count and load-direction switches.
 */
namespace DataManaged.GeneralMode.MachineFoundation
{
    public class MachineLoadBaseData
    {
        public int JobID { get; set; }
        public int MachineID { get; set; }
        public int LoadCaseID { get; set; }
        /// <summary>
        /// These three units apply across the record, while each eccentricity has its own unit
        /// member.
        /// </summary>
        public string LengthUnit { get; set; }
        public string ForceUnit { get; set; }
        public string MomentUnit { get; set; }
        public int DynamicLoadingType { get; set; }
        public double Eccentricity1 { get; set; }
        public string Eccentricity1Unit { get; set; }
        public double Eccentricity2 { get; set; }
        public string Eccentricity2Unit { get; set; }
        public int NumberOfMachine { get; set; }
        public double Machine1PrimarySpeed { get; set; }
        public double Machine1SecondarySpeed { get; set; }
        public double Machine2PrimarySpeed { get; set; }
        public double Machine2SecondarySpeed { get; set; }
        public double Machine1RotorWeight { get; set; }
        public double Machine2RotorWeight { get; set; }
        /// <summary>
        /// The three direction members are int switches, filled from the VerticalLoad,
        /// LongitudinalLoad and TransverseLoad arguments of PopulateMachineLoadBaseData.
        /// </summary>
        public int IsLongitudinalLoadPresent { get; set; }
        public int IsVerticalLoadPresent { get; set; }
        public int IsTransverseLoadPresent { get; set; }
        public double MachineReciprocatingWeight { get; set; }
        public double ViscousDamping { get; set; }
        public int NoOfModeShapes { get; set; }
        /// <summary>
        /// An int switch that is stored as given, with no range check.
        /// </summary>
        public int IsOutOfPhaseLoading { get; set; }
        public double MachineStaticWeight { get; set; }
        public double Load1StaticWeight { get; set; }
        public double Load2StaticWeight { get; set; }
        public double Load3StaticWeight { get; set; }
    }
}
