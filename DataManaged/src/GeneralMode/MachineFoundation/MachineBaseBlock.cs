/*
 * Geometry of one machine foundation block: global reference point, base and table-top dimensions,
 * mesh target size and resonance limit. MachineGeometryData fills it through
 * PopulateBaseBlockGeometry and copies its JobID and BlockID onto each pier and opening added
 * after that call.
 */
namespace DataManaged.GeneralMode.MachineFoundation
{
    public class MachineBaseBlock
    {
        public int JobID { get; set; }
        public int BlockID { get; set; }
        public int IsMachineBlock { get; set; }
        public string MachineBlockName { get; set; }
        public int FoundationType { get; set; }
        public int MeshingType { get; set; }
        public int MachineType { get; set; }
        public double GlobalX { get; set; }
        public double GlobalY { get; set; }
        public double GlobalZ { get; set; }
        /// <summary>
        /// The reference point and the block dimensions each carry their own length unit, so the
        /// two may differ.
        /// </summary>
        public string GlobalReferencePointLengthUnit { get; set; }
        public string LengthUnit { get; set; }
        public double BaseLength { get; set; }
        public double BaseWidth { get; set; }
        public double BaseThickness { get; set; }
        public double TableTopLength { get; set; }
        public double TableTopWidth { get; set; }
        public double TableTopThickness { get; set; }
        public double TargetMaximumMeshSize { get; set; }
        public double ResonanceLimit { get; set; }
    }
}
