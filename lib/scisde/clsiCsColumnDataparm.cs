/*
 * Packs one column's section, bar positions, effective lengths, braced flags and load-combination
 * tables into the object that the slenderness and buckling design reads; it computes nothing. Bar
 * data arrives three ways, as rows, areas and points, and nothing checks that BarArray,
 * BarAreaArray and BarPt have the same length or order.
 */
using System.Data;
using System.Drawing;

namespace scisde
{
    /// <summary>
    /// A column, its section, bars and load combinations, as the slenderness and buckling design of
    /// a column element takes them.
    /// </summary>
    public class clsiCsColumnDataparm
    {
        public DataTable AxialForceDic { get; set; }
        public double[] BarAreaArray { get; set; }
        public DataRow[] BarArray { get; set; }
        public PointF[] BarPt { get; set; }
        public double BetaANG { get; set; }
        public bool BracedFlagMajor { get; set; }
        public bool BracedFlagMinor { get; set; }
        public DataTable BucklingLoad { get; set; }
        public string[] BuldgeData { get; set; }
        public double[] ColDimArray { get; set; }
        public double ColumnArea { get; set; }
        public int DesignMethod { get; set; }
        public double EffCover { get; set; }
        public double EFLMajor { get; set; }
        public double EFLMinor { get; set; }
        public double ImposedLoadComponent { get; set; }
        public double LevelNoHeight { get; set; }
        public DataTable LoadCombForceDT { get; set; }
        public DataRow[] MembData { get; set; }
        public double PermanentLoadComponent { get; set; }
        public PointF[] pts { get; set; }
        public bool SlendernessCheck { get; set; }
        public double[] TransSxnData { get; set; }
    }
}
