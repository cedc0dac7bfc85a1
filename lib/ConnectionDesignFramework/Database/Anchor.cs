namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// An anchor rod of the catalogue: base plates name it; its layout is the connection's own
    /// data. Its diameter is in the global length units.
    /// </summary>
    public class Anchor : Article
    {
        public Anchor(string Name) : base(Name)
        {
        }

        public double Diameter { get; set; }
    }
}
