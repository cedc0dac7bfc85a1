namespace Bentley.ScalableProcessing.ThinClient.FileSystem.Exceptions
    {
    /// <summary>
    /// VDriveNotFoundException exception thrown when a Drive does not exist in the SPS virtual file system
    /// inherited from <see cref="SPSFileSystemException"/>
    /// </summary>
    public class VDriveNotFoundException : SPSFileSystemException
        {
        /// <summary>
        /// Initializes a new instance of the <see cref="VDriveNotFoundException"/> class.
        /// </summary>
        public VDriveNotFoundException ()
            {
            
            }
        }
    }
