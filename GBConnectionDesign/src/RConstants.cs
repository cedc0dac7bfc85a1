using SteelFrameConnectionElements;

namespace GBConnectionDesign
{
    /// <summary>
    /// A struct, so it is copied on assignment and when passed by value. A change made to a copy
    /// does not reach the stored value.
    /// </summary>
    public struct RForce
    {
        // Uses the local coordinates system, with the global CoG (0,0) as origin.
        public double x;
        public double y;
        // Includes the magnitude of a normal Py or tangential Px force.
        public double P;
        // Includes an eccentric point of application to use.
        public double e;
        // Includes an angle if the load is not normal to the weld group.
        public double Beta;

    }


    /// <summary>
    /// Length and Alpha are stored next to the end points rather than derived from them. Whoever
    /// sets the points must keep all of them consistent.
    /// </summary>
    public struct RFillets
    {
        public double xi;
        public double yi;
        public double xf;
        public double yf;
        public double Length;
        public double Alpha; // Segment's angle.
    }

    public struct RSegment
    {
        public double x;
        public double y;
        public double Length;
        public double Alpha; // Segment's angle.
    }

    /// <summary>
    /// WeldD is an integer weld size, while the eccentricity and force angle are doubles.
    /// </summary>
    public struct RWeldGroupData
    {
        public double EccentricityX;
        public double ForceAngle;
        public ConnectionDesignFramework.Database.Weld Weld;
        public int WeldD;
        public RWeldArrange Arrange;
    }

}
