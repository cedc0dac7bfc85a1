using Bentley.ScalableProcessing.ThinClient.Exceptions;

namespace Bentley.ScalableProcessing.ThinClient.FileSystem.Exceptions
    {
    /// <summary>
    /// Represents errors that occur during processing of Bentley.ScalableProcessing.ThinClient.FileSystem Exceptions.
    /// Inherits from <see cref="SPSApiServerExceptions"/>.
    /// </summary>
    public class SPSFileSystemException : SPSApiServerExceptions
        {
        /// <summary>
        /// Initializes a new instance of the <see cref="SPSFileSystemException"/> class.
        /// </summary>
        public SPSFileSystemException () { }
        /// <summary>
        /// Initializes a new instance of the <see cref="SPSFileSystemException"/> class with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public SPSFileSystemException (string message) : base(message)
            {}

        }
    }
