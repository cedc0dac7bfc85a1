using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Bentley.ScalableProcessing.ThinClient.FileSystem.Exceptions;
using Bentley.ScalableProcessing.ThinClient.Model;
using Newtonsoft.Json;


namespace Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase
    {
    /// <summary>
    /// VDrive represents a drive entry which is a container in Bentley SPS.
    /// Drives are root level container for virtualfilesystem 
    /// this is the base model for the other drive related models which act as interfaces to the API surface.
    /// Each drive is a root node in the SPS.
    /// </summary>
    public class VDrive
        {
        /// <summary>
        ///  Initializes a new instance of the <see cref="VDrive"/> class.
        /// </summary>
        public VDrive ()
            {
            // Start with an empty list so AddAttribute can search it without a null check.
            Attributes = new System.Collections.Generic.List<GenericAttribute>();
            }

        /// <summary>
        /// Gets or sets this drive's identifier.
        /// </summary>
        public Guid? Id { get; set; }

        /// <summary>
        /// Gets or sets this drive's name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets a prefix associated with this drive. 
        /// Drive prefix is used by the policy engine for applying access policy.
        /// </summary>
        public string DrivePrefix { get; set; }

        /// <summary>
        ///  Gets or sets drive is user drive or not.
        /// </summary>
        public bool UserDrive { get; set; }

        /// <summary>
        /// List of attributes. 
        /// </summary>
        public System.Collections.Generic.List<GenericAttribute> Attributes { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="VDrive"/> class.
        /// </summary>
        /// <param name="driveId">The drive identifier.</param>
        /// <param name="name">Name of the drive.</param>
        /// <param name="prefix">Drive prefix.</param>
        /// <param name="userDrive">IF true, drive is owned by user.For internal use only, user cannot create user drives.</param>
        public  VDrive (Guid? driveId, string name, string prefix, bool userDrive = false)
            {
            // This overload also starts with an empty list, for the same reason.
            Attributes = new System.Collections.Generic.List<GenericAttribute>();
            Id = driveId;
            Name = name;
            DrivePrefix = prefix;
            UserDrive = userDrive;
            }

        /// <summary>
        /// Gets the attribute string value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private string GetAttributeStringValue (object value)
            {
            // A null value is stored as an empty string, not as the JSON text null.
            if (value == null)
                {
                return string.Empty;
                }

            // Strings are stored as they are, not JSON-quoted: "abc" stays abc, while the number 5
            // becomes "5" and objects become JSON text.
            string content = value as string ?? JsonConvert.SerializeObject(value);

            return content;
            }

        /// <summary>
        /// Adds the generic attribute.
        /// The values will be serialized to Json.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        /// <param name="overwrite">if set to <c>true</c> [overwrite].</param>
        /// <exception cref="SPSApiClientException">
        /// Attribute with same name already exists in the list.
        /// </exception>
        public void AddAttribute (string name, object value, bool overwrite = false)
            {
            // Name matching is case-sensitive, so "Size" and "size" are two separate attributes.
            GenericAttribute attribute = Attributes.FirstOrDefault(a => string.Compare(a.Name, name, StringComparison.InvariantCulture) == 0);

            if (attribute != null)
                {
                // Without overwrite, a repeated name throws rather than adding a second entry with
                // that name.
                if (!overwrite)
                    {
                    throw new AttributeWithSameNameExists();
                    }

                // The existing entry is updated in place, so its position in the list is kept.
                attribute.Value = GetAttributeStringValue(value);
                return;
                }


            // Reached only when no attribute of that name exists, so names stay unique within this
            // list.
            Attributes.Add(new GenericAttribute(name, GetAttributeStringValue(value)));
            }
        }
    }
