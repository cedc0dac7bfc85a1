/*
 * Model handler for a repository addressed by a local path.
 */
namespace Bentley.iTwinServicesAddIn.Api_1_1
{
    public interface ILocalModelHandler : IModelHandler
    {
        string RepositoryPath { get; set; }
    }
}
