namespace Bentley.Staad.DBInterface.Section
{
    /// <summary>представляет составное сечение сегмента</summary>
    public interface ICompositeSection : ISection
    {
        /// <summary>Type of specification.</summary>
        SpecificationType SpecificationType { get; set; }
        /// <summary>Specification of section.</summary>
        IConstantSection Section { get; set; }
    }
}
