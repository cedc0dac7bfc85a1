using Bentley.ScalableProcessing.ThinClient.Exceptions;

namespace Bentley.ScalableProcessing.ThinClient.FileSystem.Exceptions
    {
    /// <summary>
    /// Exception when an attribute with same name already exists
    /// </summary>
    public class AttributeWithSameNameExists : SPSApiClientException
        {
        /// <summary>
        /// Initializes a new instance of the <see cref="AttributeWithSameNameExists"/> class.
        /// </summary>
        public AttributeWithSameNameExists ()
            : base("Attribute with same name already exists in the list.")
            {
            }
        }
    }
