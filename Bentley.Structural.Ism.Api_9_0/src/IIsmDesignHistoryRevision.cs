/*
 * A read-only revision record holding major and minor version numbers, an author, a description
 * and a repository path; it inherits from no other interface.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // DesignHistoryRevision
    public interface IIsmDesignHistoryRevision
    {
        // attributes:
        int MajorVersion
        {
            get;
        }
        
        int MinorVersion
        {
            get;
        }
        
        string Author
        {
            get;
        }
        
        string Description
        {
            get;
        }
        
        string RepositoryPath
        {
            get;
        }

        // operations:
    }
}
