/*
 * Design-review workflow variant tied to a repository path. Its creation mode chooses whether to
 * create, update or reuse a design review.
 */
namespace Bentley.iTwinServicesAddIn.Api_1_1
{
    public enum IsmDesignReviewCreationMode
    {
        CreateNew = 0,
        UpdateExisting = 10,
        UseExisting = 20
    }

    public interface IIsmDesignReviewWorkflow : IDesignReviewWorkflow
    {
        string RepositoryPath { get; set; }
        IsmDesignReviewCreationMode Mode { get; set; }
        bool UseChangeManagementUI { get; set; }
    }
}
