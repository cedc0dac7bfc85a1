namespace ConnectionDesignFramework.Database
{
    public enum BoltGrade
    {
        S88A325,
        S88A325M,
        S88A490,
        S93A307,
        S93A449
    }

    /// <summary>
    /// Whether a bolt's threads are in its shear planes.
    /// </summary>
    public enum BoltThreads
    {
        Included,
        Excluded
    }

    /// <summary>
    /// Bearing is the default; every other class is slip critical.
    /// </summary>
    public enum BoltSlipClass
    {
        Bearing,
        Class_A,
        Class_B,
        Class_C,
        Class_D,
        Class_E,
        Class_F
    }

    /// <summary>
    /// A bolt of the catalogue: diameter and area in the global length units, the pretension in
    /// the global force units.
    /// </summary>
    public class Bolt : Article
    {
        public Bolt(string Name, double Diameter, BoltGrade Grade) : base(Name)
        {
            this.Diameter = Diameter;
            this.Grade = Grade;
        }

        public double Diameter { get; private set; }

        public BoltGrade Grade { get; private set; }

        public double Area { get; set; }

        public BoltSlipClass SlipClass { get; set; }

        public bool IsPreStressed { get; set; }

        public double MinimumPretension { get; set; }

        public BoltThreads Threads { get; set; }

        /// <summary>
        /// The width across the corners of the bolt's nut, in the global length units.
        /// </summary>
        public double WidthAcrossCorners { get; set; }
    }
}
