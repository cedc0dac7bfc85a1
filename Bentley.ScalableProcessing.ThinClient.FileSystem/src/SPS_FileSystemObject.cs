using Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase;
using Bentley.ScalableProcessing.ThinClient.SPSRestHelper;
using System;
using Newtonsoft.Json;
using Bentley.ScalableProcessing.ThinClient.ClientExceptions;
using Bentley.ScalableProcessing.ThinClient.FileSystem.Exceptions;
using System.Net;

namespace Bentley.ScalableProcessing.ThinClient.FileSystem
{
    /// <summary>
    /// Generic storage entry that can be either a file or a folder. IsDirectory is the only field
    /// that tells them apart, and the conversion extensions check it.
    /// </summary>
    public class SPSFileSystemObject : VFileSystemObject, IAuthenticable
    {
        internal const string EntityRoot = "Files";

        ///
        /// Typically, ETag headers are used for one of two main purposes:
        ///   1. Optimistic concurrency: In this method, a response is returned only if it has a different ETag than the client has already cached. If the ETag the client sends is the same as the ETag for the most-recently updated version of the server resource, the server instead sends back an HTTP 304 Not Modified status code
        ///   2. Conditional requests: In this method, the server only acts on the request (updating a resource) if the ETag that the client sends is the same as the ETag for the most-recently updated version of the server resource. If they’re different, the server sends back an HTTP 412 Precondition Failed status code.
        /// 
        [JsonProperty("@odata.etag")]
        public string eTag { get; set; }

        public string FileSystemType { get; set; }
        public string Extension { get; set; }
        public long Size { get; set; }
        public string Md5 { get; set; }
        public string ContentType { get; set; }
        public bool? AutoCompress { get; set; }
        public string RelativePath { get; set; }
        public string BlobPath { get; set; }
        public bool? IsPermanent { get; set; }
        public string SharedAccessKey { get; set; }
        public string RecordModifierId { get; set; }
        public string DriveContainerName { get; set; }
        public long? OrganizationId { get; set; }
        public bool IsDirectory { get; set; }
        public DateTimeOffset LastUpdateTime { get; set; }

        private SPSAuthenticationManager _spsAuthManager;

        public SPSAuthenticationManager AuthenticationManager
        {
            get
            {
                return this._spsAuthManager;
            }
            set
            {
                this._spsAuthManager = value;
            }
        }

        public SPSFileSystemObject()
        {
        }
    }

    /// <summary>
    /// Conversions from a generic entry to its typed form. The authentication manager and
    /// FileSystemType are not carried over, so AuthenticationManager must be set on the result
    /// before its instance methods are used.
    /// </summary>
    public static class SPSFileSystemObjectExtensions
    {
        /// <summary>
        /// Throws SPSApiNotAFileException when the entry is a directory. Otherwise it copies the
        /// stored-file fields one by one, so a field added to both types also needs a line here.
        /// </summary>
        public static SPSFile ToFile(this SPSFileSystemObject fso)
        {
            if (fso.IsDirectory)
            {
                throw new SPSApiNotAFileException();
            }

            var file = new SPSFile()
            {
                AutoCompress = fso.AutoCompress,
                BlobPath = fso.BlobPath,
                ContentType = fso.ContentType,
                Description = fso.Description,
                DriveContainerName = fso.DriveContainerName,
                DriveId = fso.DriveId,
                Extension = fso.Extension,
                eTag = fso.eTag,
                Id = fso.Id,
                IsPermanent = fso.IsPermanent,
                LastUpdateTime = fso.LastUpdateTime,
                Md5 = fso.Md5,
                Name = fso.Name,
                OrganizationId = fso.OrganizationId,
                ParentId = fso.ParentId,
                RecordModifierId = fso.RecordModifierId,
                RelativePath = fso.RelativePath,
                Size = fso.Size,
                SharedAccessKey = fso.SharedAccessKey
            };

            return file;
        }

        /// <summary>
        /// Throws SPSApiNotAFolderException when the entry is not a directory. Only the fields a
        /// folder has are copied, and file-only data such as Size, Md5, ContentType and BlobPath is
        /// dropped.
        /// </summary>
        public static SPSFolder ToFolder(this SPSFileSystemObject fso)
        {
            if (!fso.IsDirectory)
            {
                throw new SPSApiNotAFolderException();
            }

            var folder = new SPSFolder()
            {
                Description = fso.Description,
                DriveContainerName = fso.DriveContainerName,
                DriveId = fso.DriveId,
                eTag = fso.eTag,
                Id = fso.Id,
                LastUpdateTime = fso.LastUpdateTime,
                Name = fso.Name,
                OrganizationId = fso.OrganizationId,
                ParentId = fso.ParentId,
                RecordModifierId = fso.RecordModifierId,
                RelativePath = fso.RelativePath
            };
            
            return folder;
        }

    }
}
