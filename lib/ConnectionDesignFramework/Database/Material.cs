namespace ConnectionDesignFramework.Database
{
    public enum MaterialTypes
    {
        Steel,
        Concrete
    }

    /// <summary>
    /// Strengths and modulus in the global stress units.
    /// </summary>
    public class Material : Article
    {
        public Material(string Name, MaterialTypes MaterialType) : base(Name)
        {
            this.MaterialType = MaterialType;
        }

        public MaterialTypes MaterialType { get; private set; }

        public double Fy { get; set; }

        public double Fu { get; set; }

        public double E { get; set; }

        /// <summary>
        /// A concrete's compressive strength (the concrete under a base plate).
        /// </summary>
        public double Fc { get; set; }
    }
}
