namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// The catalogue's hollow sections, told apart from the open ones by their type (a brace's
    /// rules differ for rectangular and round tubes).
    /// </summary>
    public class SectionHSSRect : Section
    {
        public SectionHSSRect(string Name) : base(Name, SectionShapes.Rectangular)
        {
        }
    }

    public class SectionHSSCirc : Section
    {
        public SectionHSSCirc(string Name) : base(Name, SectionShapes.Pipe)
        {
        }
    }
}
