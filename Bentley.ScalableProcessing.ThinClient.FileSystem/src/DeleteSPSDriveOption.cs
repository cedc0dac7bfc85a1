namespace Bentley.ScalableProcessing.ThinClient.FileSystem
    {
    /// <summary>
    /// ThrowIfDriveNotEmpty is value zero, so default(DeleteSPSDriveOption) selects it.
    /// </summary>
    public enum DeleteSPSDriveOption
        {

        /// <summary>
        /// Throw exception if drive is not empty. Is the default behavior. To delete Drive, contents must be empty
        /// </summary>
        ThrowIfDriveNotEmpty,

        /// <summary>
        /// Deletes all contents of the drive root recursively
        /// </summary>
        DeleteAllContents
        }
    }
