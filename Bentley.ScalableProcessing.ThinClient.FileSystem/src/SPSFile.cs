/*
 * Represents a stored file's metadata and issues the REST calls that act on it: fetching,
 * creating, deleting, updating metadata, copying, moving and requesting shared-access URLs. Static
 * methods take an SPSAuthenticationManager per call, while instance methods read the manager held
 * in AuthenticationManager, so that property has to be set before any instance method runs. Every
 * call builds a URL under the manager's base route path containing filesys(driveId), optionally
 * serializes a JSON body with Newtonsoft.Json, and hands both to SPSApiCaller, whose status and
 * error outputs are never read here. UpdateMetadata, CreateFile and UpdateFileMetadata validate
 * their input first and throw SPSApiParameterValidationFailException carrying the validation
 * results.
 */
using Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase;
using Bentley.ScalableProcessing.ThinClient.Model;
using Bentley.ScalableProcessing.ThinClient.FileSystem.Validation;
using Bentley.ScalableProcessing.ThinClient.SPSRestHelper;
using Bentley.ScalableProcessing.ThinClient.ClientExceptions;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net;

namespace Bentley.ScalableProcessing.ThinClient.FileSystem
{
    public class SPSFile : VFile, IAuthenticable
    {
        /// <summary>
        /// Final segment of the collection path built by FileLocation, so file routes end in
        /// .../Files and a single file is addressed as .../Files(id).
        /// </summary>
        internal const string EntityRoot = "Files";

        [JsonProperty("@odata.etag")]
        public string eTag { get; set; }

        public string FileSystemType { get; set; }
        public string Extension { get; set; }
        public bool? AutoCompress { get; set; }
        public string RelativePath { get; set; }
        public string BlobPath { get; set; }
        public string SharedAccessKey { get; set; }
        public string RecordModifierId { get; set; }
        public string DriveContainerName { get; set; }
        public long? OrganizationId { get; set; }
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

        /// <summary>
        /// Starts Extension as an empty string, so a newly built instance has an empty string
        /// there, not null, until it is set.
        /// </summary>
        public SPSFile()
        {
            this.Extension = string.Empty;
        }

        /// <summary>
        /// Builds the file collection URL for a drive. A null parentId, Guid.Empty, or a parentId
        /// equal to the drive id all mean the drive root. With base B and drive D that gives
        /// B/filesys(D)/Files, and any other parent P gives B/filesys(D)/Folders(P)/Files. Callers
        /// append (fileId) or a query string to the result.
        /// </summary>
        private static string FileLocation(string baseRoutePath, Guid driveId, Guid? parentId = null)
        {
            if (parentId == null || parentId == driveId || parentId == Guid.Empty)
            {
                return string.Format("{0}/filesys({1})/{2}", baseRoutePath, driveId, EntityRoot);
            }
            else
            {
                return string.Format("{0}/filesys({1})/Folders({2})/{3}", baseRoutePath, driveId, parentId, EntityRoot);
            }
        }

        /// <summary>
        /// Sends this instance's metadata back with a PUT to Files(Id) directly under the drive,
        /// with no folder segment. Only the fields in patchedFile are sent, so changes to Name,
        /// ParentId or other properties are not part of the request. The result is the SPSFile
        /// returned by the call, and this instance is not updated.
        /// </summary>
        public SPSFile UpdateMetadata()
        {
            // Validate input parameters
            var validator = new ValidateVirtualFile();
            var results = validator.Validate(this);

            // A failed validation throws before any request is made, with the results attached
            // through SetValidationErrors.
            if (!results.IsValid)
            {
                SPSApiParameterValidationFailException ex = new SPSApiParameterValidationFailException();
                ex.SetValidationErrors(results);
                throw ex;
            }

            var patchedFile = new
            {
                Id = this.Id.ToString(),
                ContentType = this.ContentType,
                Description = this.Description,
                DriveId = this.DriveId.ToString(),
                Attributes = this.Attributes,
                Md5 = this.Md5,
                Size = this.Size,
                IsPermanent = this.IsPermanent,
                AutoCompress = this.AutoCompress
            };

            string requestUrl = string.Format("{0}/filesys({1})/Files({2})", _spsAuthManager.GetBaseRoutePath(), DriveId, Id);
            string requestContent = JsonConvert.SerializeObject(patchedFile);

            HttpStatusCode _;
            SpsApiError error;

            return SPSApiCaller.EXCEPTION_HANDLED_PUT<SPSFile>(_spsAuthManager, requestUrl, requestContent, out _, out error);
        }

        [Obsolete("This function will be removed in March 2018, please use [GetAzureBlobSharedAccessURL]")]
        public string GetSharedAccessUrl(bool readWrite)
        {
            // bool.ToString gives True or False, and lowering it yields true or false, e.g.
            // sps.GetSharedAccessKey(fileId=F,readwrite=false).
            string requestUrl = string.Format("{0}/filesys({1})/sps.GetSharedAccessKey(fileId={2},readwrite={3})", _spsAuthManager.GetBaseRoutePath(), DriveId, Id, readWrite.ToString().ToLowerInvariant());
            HttpStatusCode _;
            SpsApiError __;

            SPSApiResponse res = SPSApiCaller.EXCEPTION_HANDLED_GET<SPSApiResponse>(_spsAuthManager, requestUrl, out _, out __);

            // The returned string is read from the value field of the response object.
            return res.value;
        }

        /// <summary>
        /// The defaults request read-only access valid for one hour. validHours is placed into the
        /// URL as given, with no range check here.
        /// </summary>
        public string GetAzureBlobSharedAccessUrl(bool readWrite = false, int validHours = 1)
        {
            string requestUrl = string.Format("{0}/filesys({1})/sps.GetAzureBlobSharedAccessKey(fileId={2},readwrite={3},validHours={4})", _spsAuthManager.GetBaseRoutePath(), DriveId, Id, readWrite.ToString().ToLowerInvariant(), validHours);

            HttpStatusCode _;
            SpsApiError __;

            SPSApiResponse res = SPSApiCaller.EXCEPTION_HANDLED_GET<SPSApiResponse>(_spsAuthManager, requestUrl, out _, out __);

            return res.value;
        }

        public SPSFile Copy(Guid toDriveId, Guid? toFolderId, bool overwrite = false)
        {
            HttpStatusCode _;
            SpsApiError __;
            string request = string.Format("{0}/filesys({1})/", _spsAuthManager.GetBaseRoutePath(), this.DriveId.ToString());

            // The Folders(ParentId) segment is added whenever RelativePath is not exactly the
            // empty string, which includes a null RelativePath. An empty RelativePath addresses
            // the file directly under its drive.
            if (this.RelativePath != string.Empty)
            {
                request = request + string.Format("Folders({0})/", this.ParentId);
            }

            request = request + string.Format("Files({0})/sps.CopyTo", this.Id);

            // A null target folder is sent as Guid.Empty, so the body always carries a toFolderId
            // value alongside toDriveId and overwrite.
            var obj = new { toDriveId, toFolderId = (!toFolderId.HasValue) ? Guid.Empty : toFolderId, overwrite };
            string serializedObj = JsonConvert.SerializeObject(obj);

            return SPSApiCaller.EXCEPTION_HANDLED_POST<SPSFile>(_spsAuthManager, request, serializedObj, out _, out __);
        }

        /// <summary>
        /// Builds the same request as Copy but calls sps.MoveTo. The source path is chosen by the
        /// same RelativePath test.
        /// </summary>
        public SPSFile Move(Guid toDriveId, Guid? toFolderId, bool overwrite = false)
        {
            HttpStatusCode _;
            SpsApiError __;
            string request = string.Format("{0}/filesys({1})/", _spsAuthManager.GetBaseRoutePath(), this.DriveId.ToString());

            if (this.RelativePath != String.Empty)
            {
                request = request + string.Format("Folders({0})/", this.ParentId);
            }

            request = request + string.Format("Files({0})/sps.MoveTo", this.Id);

            var obj = new { toDriveId, toFolderId = (!toFolderId.HasValue) ? Guid.Empty : toFolderId, overwrite };
            string serializedObj = JsonConvert.SerializeObject(obj);

            return SPSApiCaller.EXCEPTION_HANDLED_POST<SPSFile>(_spsAuthManager, request, serializedObj, out _, out __);
        }

        /// <summary>
        /// Creates a file record under the drive and parent folder that fileInfo names, with a POST
        /// to the collection URL. The whole fileInfo object is serialized as the body.
        /// </summary>
        public static SPSFile CreateFile(SPSAuthenticationManager authManager, VFileSystemObject fileInfo, bool overwrite = false)
        {
            // Validate input parameters
            var validator = new ValidateVFileSystemObject();
            var results = validator.Validate(fileInfo);

            if (!results.IsValid)
            {
                SPSApiParameterValidationFailException ex = new SPSApiParameterValidationFailException();
                ex.SetValidationErrors(results);
                throw ex;
            }

            string requestUrl = FileLocation(authManager.GetBaseRoutePath(), fileInfo.DriveId, fileInfo.ParentId);

            // Only a true overwrite adds the query string, e.g. B/filesys(D)/Files?overwrite=true,
            // while false sends B/filesys(D)/Files.
            if (overwrite)
            {
                requestUrl += "?overwrite=true";
            }

            string requestContent = JsonConvert.SerializeObject(fileInfo);

            HttpStatusCode _;
            SpsApiError error;

            return SPSApiCaller.EXCEPTION_HANDLED_POST<SPSFile>(authManager, requestUrl, requestContent, out _, out error);
        }

        /// <summary>
        /// Fetches one file by id. With no folderId the URL is B/filesys(D)/Files(F), otherwise
        /// B/filesys(D)/Folders(P)/Files(F), following FileLocation's root rules.
        /// </summary>
        public static SPSFile GetFile(SPSAuthenticationManager authManager, Guid driveId, Guid fileId, Guid? folderId = null)
        {
            string requestUrl = FileLocation(authManager.GetBaseRoutePath(), driveId, folderId);
            requestUrl += String.Format("({0})", fileId);

            HttpStatusCode _;
            SpsApiError error;

            return SPSApiCaller.EXCEPTION_HANDLED_GET<SPSFile>(authManager, requestUrl, out _, out error);
        }

        /// <summary>
        /// Deletes by the same URL scheme as GetFile and returns the boolean result of the delete
        /// call.
        /// </summary>
        public static bool DeleteFile(SPSAuthenticationManager authManager, Guid driveId, Guid fileId, Guid? folderId = null)
        {
            string requestUrl = FileLocation(authManager.GetBaseRoutePath(), driveId, folderId) + String.Format("({0})", fileId);

            HttpStatusCode _;
            SpsApiError error;

            return SPSApiCaller.EXCEPTION_HANDLED_DELETE(authManager, requestUrl, out _, out error);
        }

        /// <summary>
        /// Merges new values into the file's current metadata and sends the result with a PUT. Any
        /// argument left null keeps the existing value.
        /// </summary>
        public static SPSFile UpdateFileMetadata(
            SPSAuthenticationManager authManager,
            Guid driveId,
            Guid fileId, 
            string newContentType, 
            string newDescription, 
            string newMD5, 
            long? fileSize, 
            bool? isPermanent,
            List<GenericAttribute> newAttributes,
            bool? autoCompress = null
        )
        {
            // The existing file is fetched first, at drive level without a folder segment, so this
            // GET runs even when the validation below fails.
            var existingFile = GetFile(authManager, driveId, fileId);

            // Validate input parameters
            var parameters = new FileUpdateParameters(newContentType, newDescription, newMD5, fileSize, newAttributes);
            // isPermanent and autoCompress are not among the validated parameters.
            var validator = new ValidateFileUpdateParameters();

            var results = validator.Validate(parameters);

            if (!results.IsValid)
            {
                SPSApiParameterValidationFailException ex = new SPSApiParameterValidationFailException();
                ex.SetValidationErrors(results);
                throw ex;
            }

            // Each ?? keeps the stored value only when the argument is null. With newDescription
            // null and fileSize 2048, Description stays as fetched and Size becomes 2048. An empty
            // newAttributes list is not null, so it replaces the stored attributes.
            var patchedFile = new
            {
                Id = existingFile.Id,
                ContentType = newContentType ?? existingFile.ContentType,
                Description = newDescription ?? existingFile.Description,
                DriveId = existingFile.DriveId.ToString(),
                Md5 = newMD5 ?? existingFile.Md5,
                Size = fileSize ?? existingFile.Size,
                IsPermanent = isPermanent ?? existingFile.IsPermanent,
                Attributes = newAttributes ?? existingFile.Attributes,
                AutoCompress = autoCompress ?? existingFile.AutoCompress
            };

            string requestUrl = string.Format("{0}/filesys({1})/Files({2})", authManager.GetBaseRoutePath(), driveId, fileId);
            string requestContent = JsonConvert.SerializeObject(patchedFile);

            HttpStatusCode _;
            SpsApiError error;

            var res = SPSApiCaller.EXCEPTION_HANDLED_PUT<SPSFile>(authManager, requestUrl, requestContent, out _, out error);

            return res;
        }

        /// <summary>
        /// Static copy with the source location given explicitly. The Folders segment is added
        /// whenever fromFolderId has a value, even Guid.Empty or the drive id, unlike the root
        /// rules in FileLocation.
        /// </summary>
        public static SPSFile CopyFile(SPSAuthenticationManager authManager, Guid fileId, Guid fromDriveId, Guid? fromFolderId, Guid toDriveId, Guid? toFolderId, bool overwrite = false)
        {
            HttpStatusCode _;
            SpsApiError __;
            string request = string.Format("{0}/filesys({1})/", authManager.GetBaseRoutePath(), fromDriveId.ToString());

            if (fromFolderId.HasValue)
            {
                request = request + string.Format("Folders({0})/", fromFolderId);
            }

            request = request + string.Format("Files({0})/sps.CopyTo", fileId);

            var obj = new { toDriveId, toFolderId = (!toFolderId.HasValue) ? Guid.Empty : toFolderId, overwrite };
            string jsonObject = JsonConvert.SerializeObject(obj);

            return SPSApiCaller.EXCEPTION_HANDLED_POST<SPSFile>(authManager, request, jsonObject, out _, out __);
        }

        /// <summary>
        /// Builds the same request as CopyFile but calls sps.MoveTo.
        /// </summary>
        public static SPSFile MoveFile(SPSAuthenticationManager authManager, Guid fileId, Guid fromDriveId, Guid? fromFolderId, Guid toDriveId, Guid? toFolderId, bool overwrite = false)
        {
            HttpStatusCode _;
            SpsApiError __;
            string request = string.Format("{0}/filesys({1})/", authManager.GetBaseRoutePath(), fromDriveId.ToString());

            if (fromFolderId.HasValue)
            {
                request = request + string.Format("Folders({0})/", fromFolderId);
            }

            request = request + string.Format("Files({0})/sps.MoveTo", fileId);

            var obj = new { toDriveId, toFolderId = (!toFolderId.HasValue) ? Guid.Empty : toFolderId, overwrite };
            string jsonObject = JsonConvert.SerializeObject(obj);

            return SPSApiCaller.EXCEPTION_HANDLED_POST<SPSFile>(authManager, request, jsonObject, out _, out __);
        }
        
        /// <summary>
        /// Static form of GetAzureBlobSharedAccessUrl for a file known only by its drive and file
        /// id, so no SPSFile instance is needed.
        /// </summary>
        public static string GetAzureBlobFileSharedAccessUrl(SPSAuthenticationManager authManager, Guid fileId, Guid driveId, bool readWrite = false, int validHours = 1)
        {
            string requestUrl = string.Format("{0}/filesys({1})/sps.GetAzureBlobSharedAccessKey(fileId={2},readwrite={3},validHours={4})", authManager.GetBaseRoutePath(), driveId, fileId, readWrite.ToString().ToLowerInvariant(), validHours);

            HttpStatusCode _;
            SpsApiError __;

            SPSApiResponse res = SPSApiCaller.EXCEPTION_HANDLED_GET<SPSApiResponse>(authManager, requestUrl, out _, out __);

            return res.value;
        }
        
    }
}
