/*
 * Description of one model: the identifiers and names of its project, iModel and model, plus a
 * description, all as read-write strings.
 */
namespace Bentley.iTwinServicesAddIn.Api_1_1
{
    public interface IModelInfo
    {
        string ProjectId { get; set; }
        string ProjectName { get; set; }
        string IModelId { get; set; }
        string IModelName { get; set; }
        string ModelId { get; set; }
        string ModelName { get; set; }
        string ModelDescription { get; set; }
    }
}
