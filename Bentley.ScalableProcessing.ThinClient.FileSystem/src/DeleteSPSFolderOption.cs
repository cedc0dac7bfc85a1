/*
 * Chooses whether deleting a non-empty folder fails or removes its contents.
 */
namespace Bentley.ScalableProcessing.ThinClient.FileSystem
    {
    public enum DeleteSPSFolderOption
        {
        ThrowIfFolderNotEmpty,

        DeleteAllContents
        }
    }
