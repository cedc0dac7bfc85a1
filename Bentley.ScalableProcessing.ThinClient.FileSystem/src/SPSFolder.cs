/*
 * Wraps one folder of a drive in the scalable processing file service and turns each operation
 * into a REST call through SPSApiCaller. Every URL starts from the base route path of the attached
 * SPSAuthenticationManager, so AuthenticationManager must be set before any instance method runs;
 * the static methods take the manager as an argument instead. Create and Delete act on the folder
 * itself and keep Id in step with the server: Create copies back the new Id, and a successful
 * Delete clears it. The remaining members list, fetch, create and delete the files and subfolders
 * under this folder's Id.
 */
using Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase;
using Bentley.ScalableProcessing.ThinClient.FileSystem.Validation;
using Bentley.ScalableProcessing.ThinClient.ClientExceptions;
using Bentley.ScalableProcessing.ThinClient.SPSRestHelper;
using FluentValidation.Results;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;

namespace Bentley.ScalableProcessing.ThinClient.FileSystem
{
    public class SPSFolder : VFileSystemObject, IAuthenticable
    {
        [Newtonsoft.Json.JsonProperty("@odata.etag")]
        public string eTag { get; set; }

        public string FileSystemType { get; set; }

        public string RelativePath { get; set; }

        public string RecordModifierId { get; set; }

        public string DriveContainerName { get; set; }

        public Int64? OrganizationId { get; set; }

        public DateTimeOffset LastUpdateTime { get; set; }

        public SPSAuthenticationManager AuthenticationManager
        {
            get { return _spsAuthManager; }
            set { _spsAuthManager = value; }
        }
        private SPSAuthenticationManager _spsAuthManager;
        internal const string EntityRoot = "Folders";

        public SPSFolder()
        {
        }

        /// <summary>
        /// Picks the collection URL that new folders are posted to. A parentId that is null,
        /// Guid.Empty or equal to driveId means the folder sits at the drive's top level, giving
        /// "{base}/filesys/Folders"; any other parent gives
        /// "{base}/filesys/Folders({parentId})/Folders".
        /// </summary>
        private static string FolderLocation(string baseRoutePath, Guid driveId, Guid? parentId = null)
        {
            if (parentId == null || parentId == driveId || parentId == Guid.Empty)
                return string.Format("{0}/filesys/Folders", baseRoutePath);

            return string.Format("{0}/filesys/Folders({1})/Folders", baseRoutePath, parentId);
        }

        /// <summary>
        /// Validation runs before any request, so an invalid folder throws
        /// SPSApiParameterValidationFailException and nothing is sent.
        /// </summary>
        public void Create()
        {
            var validator = new ValidateVFileSystemObject();
            ValidationResult results = validator.Validate(this);

            if (!results.IsValid)
            {
                var ex = new SPSApiParameterValidationFailException();
                ex.SetValidationErrors(results);
                throw ex;
            }

            string locationUrl = null;
            // DriveId and ParentId of this instance choose the target collection, so they must be
            // set before calling Create.
            locationUrl = FolderLocation(_spsAuthManager.GetBaseRoutePath(), DriveId, ParentId);

            SPSFolder _object = this;

            string serializedObject = JsonConvert.SerializeObject(_object);
            var createdObject = SPSApiCaller.EXCEPTION_HANDLED_POST<SPSFolder>(_spsAuthManager, locationUrl, serializedObject, out HttpStatusCode responseCode, out SpsApiError errorResponse);

            // Only the Id is copied from the server's reply; the other properties keep the values
            // that were sent.
            if (createdObject != null)
            {
                this.Id = createdObject.Id;
            }
        }

        public void Delete(DeleteSPSFolderOption option = DeleteSPSFolderOption.ThrowIfFolderNotEmpty)
        {
            // Guid.Empty marks an instance that was never created or was already deleted, so the
            // request is refused.
            if (Id == Guid.Empty)
            {
                throw new SPSApiUsingInvalidInstanceException();
            }

            // The forced flag is always sent and formatted by bool.ToString as "True" or "False",
            // for example "...Folders(id)?forced=True" for DeleteAllContents.
            string subPath = FolderLocation(_spsAuthManager.GetBaseRoutePath(), DriveId, ParentId) + string.Format("({0})?forced={1}", Id, option == DeleteSPSFolderOption.DeleteAllContents);
            var done = SPSApiCaller.EXCEPTION_HANDLED_DELETE(_spsAuthManager, subPath, out HttpStatusCode responseCode, out SpsApiError errorResponse);
            // Clearing Id and Name after a successful delete makes later Delete or DeleteFile
            // calls on this instance throw.
            if (done)
            {
                Id = Guid.Empty;
                Name = string.Empty;
            }
        }

        #region File

        /// <summary>
        /// Validation runs before DriveId is overwritten, so the caller's own DriveId is what gets
        /// checked.
        /// </summary>
        public SPSFile CreateFile(VFileSystemObject fileInfo, bool overwrite = false)
        {
            var validator = new ValidateVFileSystemObject();
            ValidationResult results = validator.Validate(fileInfo);

            if (!results.IsValid)
            {
                var ex = new SPSApiParameterValidationFailException();
                ex.SetValidationErrors(results);
                throw ex;
            }

            // This changes the caller's object: fileInfo ends up with this folder's DriveId
            // whatever it held before.
            fileInfo.DriveId = DriveId;

            string subPath = string.Format("{0}/filesys({1})/Folders({2})/Files", _spsAuthManager.GetBaseRoutePath(), fileInfo.DriveId, Id);
            if (overwrite)
                subPath += "?overwrite=true";

            string serializedObject = JsonConvert.SerializeObject(fileInfo);
            return SPSApiCaller.EXCEPTION_HANDLED_POST<SPSFile>(_spsAuthManager, subPath, serializedObject, out HttpStatusCode responseCode, out SpsApiError errorResponse);
        }

        public List<SPSFile> FindFiles(SPSQuery query = null, bool generateSAS = false, bool showHidden = false, string attribFilter = null)
        {
            string subPath = string.Format("{0}/filesys({1})/Folders({2})/Files", _spsAuthManager.GetBaseRoutePath(), this.DriveId, this.Id);
            // Both flags are always in the query string, so later parameters can be joined with
            // "&".
            subPath = subPath + string.Format("?generateSAS={0}&showHidden={1}", generateSAS, showHidden);
            if (!string.IsNullOrWhiteSpace(attribFilter))
            {
                subPath += "&attribfilter=" + AttributeFilter.Clean(attribFilter);
            }

            if (query != null)
            {
                // The query text has its first character dropped so that the rest can follow the
                // "&" separator.
                subPath += "&" + query.ToString().Remove(0, 1);
            }

            return SPSApiCaller.EXCEPTION_HANDLED_GETLIST<SPSFile>(_spsAuthManager, subPath, out HttpStatusCode responseCode, out SpsApiError errorResponse);
        }

        #endregion File

        #region Folder


        public List<SPSFolder> FindFolders(SPSQuery query = null, string attribFilter = null)
        {
            string subPath = string.Format("{0}/filesys({1})/Folders({2})/Folders", _spsAuthManager.GetBaseRoutePath(), DriveId, Id);

            if (!string.IsNullOrWhiteSpace(attribFilter))
            {
                subPath += "?attribfilter=" + AttributeFilter.Clean(attribFilter);
            }

            if (query != null)
            {
                // When attribfilter already opened the query string, the query's own parameters
                // are appended after "&"; otherwise SetCollection builds the whole URL from
                // subPath.
                if (!string.IsNullOrWhiteSpace(attribFilter))
                    subPath += "&" + query.ToString().Remove(0, 1);
                else
                subPath = query.SetCollection(subPath).ToString();
            }

            return SPSApiCaller.EXCEPTION_HANDLED_GETLIST<SPSFolder>(_spsAuthManager, subPath, out HttpStatusCode responseCode, out SpsApiError errorResponse);
        }


        public SPSFile GetFileInfo(System.Guid fileId)
        {
            string subPath = string.Format("{0}/filesys({1})/Folders({2})/Files({3})", _spsAuthManager.GetBaseRoutePath(), DriveId, Id, fileId);
            return SPSApiCaller.EXCEPTION_HANDLED_GET<SPSFile>(_spsAuthManager, subPath, out HttpStatusCode responseCode, out SpsApiError errorResponse);
        }


        public void DeleteFile(System.Guid fileId)
        {
            if (Id == Guid.Empty)
            {
                throw new SPSApiUsingInvalidInstanceException();
            }

            string subPath = string.Format("{0}/filesys({1})/Folders({2})/Files({3})", _spsAuthManager.GetBaseRoutePath(), DriveId, Id, fileId);
            SPSApiCaller.EXCEPTION_HANDLED_DELETE(_spsAuthManager, subPath, out HttpStatusCode responseCode, out SpsApiError errorResponse);
        }

        /// <summary>
        /// Lists files with the defaults of FindFiles, so hidden files are not included, then sends
        /// one DELETE request per file.
        /// </summary>
        public void DeleteAllFiles()
        {
            FindFiles().ForEach(file => DeleteFile(file.Id));
        }

        /// <summary>
        /// Only the drive comes from this instance; folderId can be any folder of the drive. Unlike
        /// Delete, the forced flag is added only for DeleteAllContents.
        /// </summary>
        public void DeleteFolder(System.Guid folderId, DeleteSPSFolderOption option = DeleteSPSFolderOption.ThrowIfFolderNotEmpty)
        {
            string subPath = string.Format("{0}/filesys({1})/Folders({2})", _spsAuthManager.GetBaseRoutePath(), DriveId, folderId);
            if (option == DeleteSPSFolderOption.DeleteAllContents)
                subPath += "?forced=true";

            SPSApiCaller.EXCEPTION_HANDLED_DELETE(_spsAuthManager, subPath, out HttpStatusCode responseCode, out SpsApiError errorResponse);
        }

        public void DeleteAllFolders(DeleteSPSFolderOption option = DeleteSPSFolderOption.ThrowIfFolderNotEmpty)
        {
            FindFolders().ForEach(folder => DeleteFolder(folder.Id, option));
        }

        /// <summary>
        /// Subfolders are removed before the files, and option reaches only the subfolder deletes.
        /// </summary>
        public void DeleteAll(DeleteSPSFolderOption option = DeleteSPSFolderOption.ThrowIfFolderNotEmpty)
        {
            DeleteAllFolders(option);
            DeleteAllFiles();
        }

        #endregion Folder

        #region static

        /// <summary>
        /// Posts to the drive's top-level Folders collection named by dirInfo.DriveId.
        /// returnErrorIfExists is sent as "True" or "False" and tells the service how to answer
        /// when the folder already exists.
        /// </summary>
        public static SPSFolder CreateFolder(SPSAuthenticationManager authManager, VFileSystemObject dirInfo, bool returnErrorIfExists = true)
        {
            var validator = new ValidateVFileSystemObject();
            ValidationResult results = validator.Validate(dirInfo);

            if (!results.IsValid)
            {
                var ex = new SPSApiParameterValidationFailException();
                ex.SetValidationErrors(results);
                throw ex;
            }

            string subPath = string.Format("{0}/filesys({1})/Folders?returnErrorIfExists={2}", authManager.GetBaseRoutePath(), dirInfo.DriveId, returnErrorIfExists);

            string serializedObject = JsonConvert.SerializeObject(dirInfo);
            return SPSApiCaller.EXCEPTION_HANDLED_POST<SPSFolder>(authManager, subPath, serializedObject, out HttpStatusCode responseCode, out SpsApiError errorResponse);
        }

        /// <summary>
        /// Does the same as the instance DeleteFolder, but without needing an SPSFolder instance.
        /// </summary>
        public static void DeleteFolder(SPSAuthenticationManager authManager, System.Guid driveId, System.Guid folderId, DeleteSPSFolderOption option = DeleteSPSFolderOption.ThrowIfFolderNotEmpty)
        {
            string subPath = string.Format("{0}/filesys({1})/Folders({2})", authManager.GetBaseRoutePath(), driveId, folderId);
            if (option == DeleteSPSFolderOption.DeleteAllContents)
                subPath += "?forced=true";

            SPSApiCaller.EXCEPTION_HANDLED_DELETE(authManager, subPath, out HttpStatusCode responseCode, out SpsApiError errorResponse);
        }

        public static SPSFolder GetFolderInfo(SPSAuthenticationManager authManager, System.Guid driveId, System.Guid folderId)
        {
            string subPath = string.Format("{0}/filesys({1})/Folders({2})", authManager.GetBaseRoutePath(), driveId, folderId);
            return SPSApiCaller.EXCEPTION_HANDLED_GET<SPSFolder>(authManager, subPath, out HttpStatusCode responseCode, out SpsApiError errorResponse);
        }

        #endregion static
    }
}
