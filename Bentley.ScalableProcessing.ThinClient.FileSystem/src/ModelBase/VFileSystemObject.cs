using System;
using System.Collections.Generic;
using Bentley.ScalableProcessing.ThinClient.Model;



namespace Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase
    {
    /// <summary>
    /// Represents a single node in Bentley SPS VirtualFileSystem hierarchy
    /// This is the ultimate type in inheritance
    /// Node can be a folder or an actual file
    /// Provides a unified structure for hierarchy management
    /// A node can have any number of children
    /// Folder and File are specialized node with specific additional properties
    /// </summary>
    public class VFileSystemObject
        {
        /// <summary>
        /// Initializes a new instance of the <see cref="VFileSystemObject"/> class.
        /// </summary>
        public VFileSystemObject ()
            {
            // Start with an empty list; the setter is public and can still assign null, which the
            // validator skips.
            Attributes = new List<GenericAttribute>();
            // Defaults to empty, which passes both the length and the character checks on the
            // description.
            Description = "";
            }

        /// <summary>
        /// Gets or sets the identifier of the file system object node.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the drive， A drive is root node, and cannot be deleted.
        /// </summary>
        public Guid DriveId { get; set; }

        /// <summary>
        /// Gets or sets Name of the node.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description of the file system object.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the container identifier
        /// </summary>
        public Guid ParentId { get; set; }

        /// <summary>
        /// Gets the generic attribute list.
        /// </summary>
        public List<GenericAttribute> Attributes { get; set; }

        }
    }
