namespace Bentley.Staad.DBInterface.Section
{
    /// <summary>представляет тип сечения, доступного непрерывно в сегменте</summary>
    public interface IConstantSection : ISection
    {
        /// <summary>Type of section.</summary>
        SectionType SectionType { get; }
    }
}
