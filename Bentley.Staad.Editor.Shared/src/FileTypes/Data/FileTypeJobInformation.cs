/*
 * Holds a job title, a client name and an engineer name as plain strings.
 */
namespace Bentley.Staad.Editor.Shared.FileTypes.Data
{
    public class FileTypeJobInformation
    {
        public string JobTitle { get; set; }

        public string ClientName { get; set; }

        public string Engineername { get; set; }
    }
}
