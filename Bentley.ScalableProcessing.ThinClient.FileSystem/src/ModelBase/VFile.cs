namespace Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase
    {
    /// <summary>
    /// VFile represents Virtual File entry in Bentley SPS virtual file system.
    /// Inherits from <see cref="VFileSystemObject"/>
    /// </summary>
    public class VFile : VFileSystemObject
        {
        /// <summary>
        /// Initializes a new instance of the <see cref="VFile"/> class.
        /// </summary>
        public VFile ()
            {

            }

        /// <summary>
        /// Gets or sets the size of file.
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// Gets or sets the md5 sum of entire file which can be used for verification of integrity before accessing the file.
        /// </summary>
        public string Md5 { get; set; }

        /// <summary>
        /// Gets or sets the type of the content.
        /// </summary>
        public string ContentType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is permanent.Defaults to false.
        /// When true, triggers will not create next/previous version and hence does not delete the content.
        /// </summary>
        public bool? IsPermanent { get; set; }

        }
    }
