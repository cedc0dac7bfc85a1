namespace Bentley.LorneRia.Services
{
    /// <summary>
    /// Points merged within a tolerance measured in the XY plane (Z is not compared).
    /// </summary>
    public class UniqueDPoint3dListXY<T> : UniqueDPoint3dList<T>
    {
        public UniqueDPoint3dListXY(double tolerance) : base(tolerance, true)
        {
        }
    }
}
