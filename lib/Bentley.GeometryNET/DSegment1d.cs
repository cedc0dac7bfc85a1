namespace Bentley.GeometryNET
{
    /// <summary>An interval of parameter values, from Start to End.</summary>
    public struct DSegment1d
    {
        public double Start;
        public double End;

        public DSegment1d(double start, double end)
        {
            Start = start;
            End = end;
        }
    }
}
