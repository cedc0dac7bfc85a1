/*
 * Rectangular pier placed on a foundation block by X and Z offsets with length, width and
 * thickness. MachineGeometryData.AddPier overwrites its JobID and BlockID.
 */
using System;

namespace DataManaged.GeneralMode.MachineFoundation
{
    public class MachinePier
    {
        public Int32 JobID { get; set; }
        public Int32 BlockID { get; set; }
        public int PierID { get; set; }
        public double OffsetX { get; set; }
        public double OffsetZ { get; set; }
        public double PierLength { get; set; }
        public double PierWidth { get; set; }
        public double PierThickness { get; set; }
    }
}
