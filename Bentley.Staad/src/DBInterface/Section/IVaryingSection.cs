namespace Bentley.Staad.DBInterface.Section
{
    /// <summary>представляет тип сечения, который меняется в течение участка</summary>
    public interface IVaryingSection : ISection
    {
        /// <summary>Constant section.</summary>
        IConstantSection IConstantSection { get; set; }
        /// <summary>Section at start.</summary>
        IConstantSection SectionAtStart { get; set; }
        /// <summary>Section at end.</summary>
        IConstantSection SectionAtEnd { get; set; }
    }
}
