/*
 * Carries one column's sizes, forces and flags into the link design of its end zones as plain
 * auto-properties. DuctLinks and NonDuctLinks are arrays held by reference, so writing into them
 * after the object is handed on changes what every holder sees.
 */
namespace scisde
{
    /// <summary>
    /// A column and its forces for the link (tie) design of its end zones.
    /// </summary>
    public class clsLinkDataparam
    {
        public double AxialForce { get; set; }
        public bool BERequiredFlag { get; set; }
        /// <summary>
        /// BoundryInt is an int and BERequiredFlag a bool, set separately, so nothing keeps the two
        /// in step.
        /// </summary>
        public int BoundryInt { get; set; }
        public double ColB { get; set; }
        public double ColD { get; set; }
        public double ColumnArea { get; set; }
        public double ConcreteGrade { get; set; }
        public bool DuctileFlag { get; set; }
        public double[] DuctLinks { get; set; }
        public double EndZoneLength { get; set; }
        public double EndZonept6PhiMu { get; set; }
        public double LvlHt { get; set; }
        public double M1 { get; set; }
        public double M2 { get; set; }
        public double MaxUnRestLen { get; set; }
        public double N { get; set; }
        public double[] NonDuctLinks { get; set; }
        public double PhiMu { get; set; }
        public double Pt3fcAg { get; set; }
        public double Pt4MValue { get; set; }
        public double Pt6phiMu { get; set; }
        public double Pt75phuNuo { get; set; }
        public bool ShearWall { get; set; }
    }
}
