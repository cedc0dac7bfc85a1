namespace GBConnectionDesign.GB50017_2013.Design.FlangeCoverPlate
{
    /// <summary>
    /// The report locations of a flange cover plate splice's sides, as FlangeCoverPlateDesign
    /// takes them.
    /// </summary>
    public static class EquationDesignParameterIndex
    {
        public const int TOPLEFT = 1;
        public const int TOPRIGHT = 2;
        public const int BOTTOMLEFT = 3;
    }
}
