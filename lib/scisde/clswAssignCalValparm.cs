/*
 * Holds the designed footing, its options, reinforcement tables and force arrays for the footing
 * report calculation, with no logic of its own. wDsgnForce and wStpDsgnForce are three-dimensional
 * and PunchingDeff and Stepdata two-dimensional, so take each dimension's size from GetLength.
 */
using System.Collections;
using System.Data;

namespace scisde
{
    /// <summary>
    /// The designed footing, its options and forces, as the footing report calculation takes them.
    /// </summary>
    public class clswAssignCalValparm
    {
        public bool AxialTensionFlag { get; set; }
        /// <summary>
        /// A non-generic Hashtable compares keys by their boxed type, so an int key 16 does not
        /// find an entry stored under 16.0, and a missing key returns null rather than throwing.
        /// </summary>
        public Hashtable BarAreaACI { get; set; }
        public DataTable BottomLSDt { get; set; }
        public DataTable BottomSSDt { get; set; }
        public double[] CalCuLateVal { get; set; }
        public string CrackWitdth { get; set; }
        public int DesignCodeId_Prop { get; set; }
        public DataTable DsgnLcForce { get; set; }
        public double[] FootingOptionArray { get; set; }
        public int FootingType { get; set; }
        public double punchingarea { get; set; }
        public double[,] PunchingDeff { get; set; }
        public double punchingperimeter { get; set; }
        public double[] ReinforcementValue { get; set; }
        public DataTable SheareLSDT { get; set; }
        public DataTable ShearSSDT { get; set; }
        public double[,] Stepdata { get; set; }
        public int ThermalFlag { get; set; }
        public double[,,] wDsgnForce { get; set; }
        public double[,,] wStpDsgnForce { get; set; }
    }
}
