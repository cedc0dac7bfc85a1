namespace Bentley.Staad.DBInterface.Section
{
    /// <summary>представляет классификацию сечения</summary>
    public enum Classification
    {
        /// <summary>Представляет область постоянного сечения.</summary>
        ConstantSection,
        /// <summary>Обозначает область, в которой сечение состоит из разных сечений.</summary>
        CompositeSection,
        /// <summary>Обозначает непрерывно меняющуюся форму и размер поперечного сечения по длине детали.</summary>
        VaryingSection,
    }
}
