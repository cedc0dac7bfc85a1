using Bentley.ScalableProcessing.ThinClient.Exceptions;

namespace Bentley.ScalableProcessing.ThinClient.FileSystem.Exceptions
    {
    /// <summary>
    /// Exception when an node of VirtualFileSystem is not a folder. This is generally thrown when folder path is a file path.
    /// </summary>
    class SPSApiNotAFolderException : SPSApiClientException
        {
        /// <summary>
        /// Initializes a new instance of the <see cref="SPSApiNotAFolderException"/> class.
        /// </summary>
        public SPSApiNotAFolderException () : base(SPSFileSystemResource.FILESYSOBJECT_NOT_A_FOLDER)
            {
            }
        }
    }
