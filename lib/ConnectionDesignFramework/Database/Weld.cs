namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// A weld electrode; Fexx is its classification strength in the global stress units.
    /// </summary>
    public class Weld : Article
    {
        public Weld(string Name, double Fexx) : base(Name)
        {
            this.Fexx = Fexx;
        }

        public double Fexx { get; private set; }
    }
}
