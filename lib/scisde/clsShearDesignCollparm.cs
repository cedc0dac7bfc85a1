/*
 * Gathers one column's section, bar layout, link choices and forces into a single object that the
 * link, confinement and ductility design reads and fills. It holds no logic, so the order in which
 * its fields are set is up to its callers. The DataRow array, the DataTable, the point array, the
 * list and the arrays are references shared with whoever assigned them, and all start null.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace scisde
{
    /// <summary>
    /// A column section, its bars and links, and its forces, as the column element's link,
    /// confinement and ductility design takes them.
    /// </summary>
    public class clsShearDesignCollparm
    {
        public double Area_ConfiningPressureCheck { get; set; }
        public double ASV { get; set; }
        public double ASVTorsion { get; set; }
        public double AxialForce { get; set; }
        public int BarCount { get; set; }
        /// <summary>
        /// These rows stay tied to their DataTable; if a row is deleted there, reading its current
        /// values throws.
        /// </summary>
        public DataRow[] BarDiaLnk { get; set; }
        public DataTable BarDiaReinf { get; set; }
        public double Bc { get; set; }
        public bool BeRequiredFlag { get; set; }
        /// <summary>
        /// BoundaryFalg (int) and BeRequiredFlag (bool) are separate, so callers must set both.
        /// </summary>
        public int BoundaryFalg { get; set; }
        /// <summary>
        /// PointF stores single-precision floats of about seven significant digits, so a coordinate
        /// near 10000 keeps only about three decimal places.
        /// </summary>
        public PointF[] BoundaryPt { get; set; }
        public double BundleBarNo { get; set; }
        public bool BundleDuctileLinks { get; set; }
        public double ClearSpacingB { get; set; }
        public double ClearSpacingD { get; set; }
        public double ColB { get; set; }
        public double ColD { get; set; }
        public double ColumnArea { get; set; }
        public bool ConfiningLinkRequired { get; set; }
        public double CornerDia { get; set; }
        public double Dc { get; set; }
        public int DCH { get; set; }
        /// <summary>
        /// DesignAS and DesignedAs differ only in letter case; C# treats them as two properties, so
        /// reading the wrong one returns whatever other code stored there, or null.
        /// </summary>
        public string DesignAS { get; set; }
        public int DesignCodeID { get; set; }
        public string DesignedAs { get; set; }
        /// <summary>
        /// A List&lt;double&gt; does not reject duplicates, so the same diameter can appear more
        /// than once.
        /// </summary>
        public List<double> Dialist { get; set; }
        public double DiaZ1 { get; set; }
        public double Ds_B { get; set; }
        public double Ds_D { get; set; }
        public bool DuctileFlag { get; set; }
        public double Fr_B { get; set; }
        public double Fr_D { get; set; }
        public double Fr_EffB { get; set; }
        public double Fr_EffD { get; set; }
        public double Fr_EffMin { get; set; }
        public double Fsy { get; set; }
        public double HDuct { get; set; }
        public double HorBars { get; set; }
        public double Kc { get; set; }
        public double Layers { get; set; }
        public int[] LegsACI { get; set; }
        public double LevelHeight { get; set; }
        public int LinkNo { get; set; }
        public double LnkDia { get; set; }
        public int LnkLegs { get; set; }
        public double LnkSpc { get; set; }
        public int LoadTypeEq { get; set; }
        public bool LvlLess4 { get; set; }
        public double MaxGravityPu { get; set; }
        public double MaxLnkSpc { get; set; }
        public double MaxPt { get; set; }
        public double MinBarDia { get; set; }
        public double MinLnkSpc { get; set; }
        public double MinSpacing { get; set; }
        public double Mux { get; set; }
        public double Muy { get; set; }
        public double Mx { get; set; }
        public double My { get; set; }
        public double No_of_Long_Bars_Odd_Shape { get; set; }
        public int RAMMemberFlag { get; set; }
        public int reAssignType { get; set; }
        public int Rebar { get; set; }
        public double reLnkDia { get; set; }
        public double SCLLinkDia { get; set; }
        public string Shape { get; set; }
        public double ShapeID { get; set; }
        public int ShearFrame { get; set; }
        public double SpcRndFac { get; set; }
        public double TcMax { get; set; }
        public double[] TransSxnData { get; set; }
        public double UnRestrainedLenLX { get; set; }
        public double UnRestrainedLenLY { get; set; }
        public double WCLoadComb { get; set; }
        public double Z1 { get; set; }
        public bool Zonal { get; set; }
    }
}
