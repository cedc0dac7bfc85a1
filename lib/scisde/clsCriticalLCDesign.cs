namespace scisde
{
    /// <summary>
    /// The governing load combination of a column section design: its capacity ratio, the
    /// direction of its moment (degrees), the applied and the capacity moment (kN·m) in that
    /// direction, and the neutral axis angle (degrees) at the capacity.
    /// </summary>
    public class clsCriticalLCDesign
    {
        public double MaxCapacityRatio { get; set; }
        public int CriticalLCID { get; set; }
        public double CriticalDegree { get; set; }
        public double CriticalMActual { get; set; }
        public double CriticalMFinal { get; set; }
        public double CriticalCAng { get; set; }
    }
}
