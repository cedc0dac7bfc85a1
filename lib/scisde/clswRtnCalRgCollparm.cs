using System.Data;

namespace scisde
{
    /// <summary>
    /// The footing report values: bending and shear along L and B, punching, load transfer and the
    /// step offsets.
    /// </summary>
    public class clswRtnCalRgCollparm
    {
        public double[] ChkFrLoadTransfer { get; set; }
        public double[] DsgnFrBenDAlongB { get; set; }
        public double[] DsgnFrBenDAlongL { get; set; }
        public double[] DsgnFrOneWyShrB { get; set; }
        public double[] DsgnFrOneWyShrL { get; set; }
        public double[] DsgnFrTwoWyShr { get; set; }
        public double[] OffSetData { get; set; }
        public DataTable STPDsgnFrOneWyShrB { get; set; }
        public DataTable STPDsgnFrOneWyShrL { get; set; }
        public DataTable STPDsgnPunShr { get; set; }
        public double[] StpOffSetData_B { get; set; }
        public double[] StpOffSetData_L { get; set; }
    }
}
