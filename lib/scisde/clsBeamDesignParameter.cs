using System.Collections;
using System.Data;

namespace scisde
{
    /// <summary>
    /// A beam section and its design settings as the beam engine takes them: sizes and covers in
    /// mm, grades in N/mm², steel percentage limits, the bar tables for flexure and links, and the
    /// link design options.
    /// </summary>
    public class clsBeamDesignParameter
    {
        public double Area { get; set; }
        public double AsvCalculated { get; set; }
        public bool AutoDesignModeFlag { get; set; }
        public double AutoMaxShearSpc { get; set; }
        public double AutoMinShearSpc { get; set; }
        public double BarDia { get; set; }
        public DataTable BarDiaTable { get; set; }
        public string BarMark { get; set; }
        public bool BeamBiaxialFlag { get; set; }
        public double BeamLength { get; set; }
        public int BeamNo { get; set; }
        public int BeamType { get; set; }
        public Hashtable BiaxialBeamTypeBiaxial { get; set; }
        public double Breadth { get; set; }
        public bool CalculationFlag { get; set; }
        public double ClearSpan { get; set; }
        public double ComputeTorsionASV { get; set; }
        public double ConcreteGrade { get; set; }
        public double Cover { get; set; }
        public double Depth { get; set; }
        public int DesignCode { get; set; }
        public double DF { get; set; }
        public bool DuctileFlag { get; set; }
        public bool DuctilityFlag { get; set; }
        public double EDDash { get; set; }
        public double EDepth { get; set; }
        public double EffectiveDepth { get; set; }
        public bool FlangeBeamSec { get; set; }
        public int Layer { get; set; }
        public double LeftSupportDim { get; set; }
        public int Legs { get; set; }
        public double Location { get; set; }
        public double M2 { get; set; }
        public double MaxDia { get; set; }
        public double MaxPt { get; set; }
        public double MaxSectionShear { get; set; }
        public int MinimumBarNo { get; set; }
        public double MinPt { get; set; }
        public double NominalPt { get; set; }
        public double PrefSpacing { get; set; }
        public double PT { get; set; }
        public double RightSupportDim { get; set; }
        public double Shear { get; set; }
        public DataTable ShearDiaTable { get; set; }
        public double ShearSpacingRoundOff { get; set; }
        public double Slab1Span { get; set; }
        public double Slab2Span { get; set; }
        public bool SRDFlag { get; set; }
        public double StabilityFactor { get; set; }
        public double SteelGrade { get; set; }
        public double StirrupDia { get; set; }
        public bool SupportType { get; set; }
        public bool SwayShearFlag { get; set; }
        public double TcMax { get; set; }
        public double Torsion { get; set; }
        public double XMax { get; set; }
    }
}
