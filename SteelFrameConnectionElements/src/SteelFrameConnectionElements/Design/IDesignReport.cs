namespace SteelFrameConnectionElements.Design
{
    /// <summary>
    /// The parts of a frame connection design's report, written in this order by a DesignTemplate:
    /// geometry, capacities, then the warnings and notes the design collects. Location says which
    /// part of the joint the design is for.
    /// </summary>
    public interface IDesignReport
    {
        void ReportGeometry();

        void ReportCapacities();

        void CollectWarnings();

        void CollectNotes();

        int Location { get; }
    }
}
