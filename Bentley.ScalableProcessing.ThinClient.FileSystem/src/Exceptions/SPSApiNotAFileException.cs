using Bentley.ScalableProcessing.ThinClient.Exceptions;

namespace Bentley.ScalableProcessing.ThinClient.FileSystem.Exceptions
    {
    /// <summary>
    /// Exception thrown when FileSystemObject is checked for the item containing other node items
    /// </summary>
    class SPSApiNotAFileException : SPSApiClientException
        {
        /// <summary>
        /// Initializes a new instance of the <see cref="SPSApiNotAFileException"/> class.
        /// </summary>
        public SPSApiNotAFileException () : base(SPSFileSystemResource.FILESYSOBJECT_NOT_A_FILE)
            {
            }
        }
    }
