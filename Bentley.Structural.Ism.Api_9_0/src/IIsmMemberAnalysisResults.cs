/*
 * Sub-object linking one spanning member to an analysis-results object; both links are read-only.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmMemberAnalysisResults : IIsmSubObject
    {
        IIsmSpanningMember Member { get; }
        IIsmAnalysisResults AnalysisResults { get; }
    }
}
