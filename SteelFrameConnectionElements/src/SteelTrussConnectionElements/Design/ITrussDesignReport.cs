/*
 * Contract for a truss design report: reporting steps, a title string, warning and note
 * collection, and an int location.
 */
namespace SteelTrussConnectionElements.Design;

public interface ITrussDesignReport
{
    void ReportGeometry();
    void ReportApplicability();
    string ConnectionTitle();
    void ReportCapacities();
    void CollectWarnings();
    void CollectNotes();
    int Location { get; }
}
