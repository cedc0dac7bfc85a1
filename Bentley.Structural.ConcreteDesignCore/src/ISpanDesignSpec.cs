namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// The design specs of one span, one per section of the span, indexed as the span's
    /// SectionSpanRatios.
    /// </summary>
    public interface ISpanDesignSpec
    {
        int SpecCount { get; }
        ICrossSectionDesignSpec SectionDesignSpec(int sectionIndex);
    }
}
