namespace scisde
{
    /// <summary>
    /// The section settings of a column face for its shear design: grades, effective depths, gross
    /// area, shape and frame type.
    /// </summary>
    public class clswDesignParametersCollparm
    {
        public double ColGrossArea { get; set; }
        public double ConcreteGrade { get; set; }
        public double CornerDia { get; set; }
        public double EDDash { get; set; }
        public double EDepth { get; set; }
        public string Shape { get; set; }
        public int ShapeId { get; set; }
        public int ShearFrame { get; set; }
        public double SteelGrade { get; set; }
    }
}
