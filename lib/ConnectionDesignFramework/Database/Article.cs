namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// An entry of the connection database (section, material, weld, bolt, anchor), found by its
    /// name.
    /// </summary>
    public abstract class Article
    {
        protected Article(string Name)
        {
            this.Name = Name;
        }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
