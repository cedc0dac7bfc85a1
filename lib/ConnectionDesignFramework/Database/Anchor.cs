namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// An anchor rod of the catalogue. Base plates name it; its size and layout are the
    /// connection's own data.
    /// </summary>
    public class Anchor : Article
    {
        public Anchor(string Name) : base(Name)
        {
        }
    }
}
