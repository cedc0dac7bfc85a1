/*
 * Client-side model and operations for a file-system drive on the SPS REST service. Instance
 * methods list, read and create files and folders inside the drive named by Id. Static methods
 * create, delete and find drives, list entries under a folder and fetch shared-access URLs. Every
 * method builds a route from GetBaseRoutePath() plus query-string options and passes it to an
 * SPSApiCaller EXCEPTION_HANDLED_* helper, returning the deserialized result. Create methods run a
 * FluentValidation validator first and throw SPSApiParameterValidationFailException before any
 * request is sent. Instance methods need the authentication manager set through a constructor or
 * AuthenticationManager.
 */
using Bentley.ScalableProcessing.ThinClient.ClientExceptions;
using Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase;
using Bentley.ScalableProcessing.ThinClient.FileSystem.Validation;
using Bentley.ScalableProcessing.ThinClient.SPSRestHelper;
using FluentValidation.Results;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.ScalableProcessing.ThinClient.FileSystem
{
    /// <summary>
    /// Serialized with Newtonsoft.Json, both when a drive is sent as a request body and when drives
    /// come back from the service.
    /// </summary>
    public class SPSDrive : VDrive, IAuthenticable
    {
        /// <summary>
        /// Format string for the drive collection, filled with the base route, so base route B
        /// gives "B/filesys"; FindDrives uses it.
        /// </summary>
        internal const string EntityRoot = @"{0}/filesys";

        [JsonProperty(PropertyName = "@odata.etag")]
        public string eTag { get; set; }

        public string FileSystemType { get; set; }

        public string RecordModifierId { get; set; }

        public long OrganizationId { get; set; }

        public string ContainerName { get; set; }

        public string StorageDetails { get; set; }

        public DateTimeOffset LastUpdateTime { get; set; }

        public string SharedAccessKey { get; set; }

        /// <summary>
        /// Shared by every instance method to build routes and make calls. If it is null, the first
        /// GetBaseRoutePath() call throws NullReferenceException.
        /// </summary>
        private SPSAuthenticationManager _spsAuthManager;

        public SPSAuthenticationManager AuthenticationManager
        {
            get { return _spsAuthManager; }
            set { _spsAuthManager = value; }
        }

        /// <summary>
        /// Sets FileSystemType to "AzureBlob" but leaves the auth manager null, so
        /// AuthenticationManager must be assigned before calling any instance method.
        /// </summary>
        public SPSDrive() : base()
        {
            this.FileSystemType = "AzureBlob";
        }

        /// <summary>
        /// Fully initializes a drive handle, including the Id that instance routes embed. driveId
        /// may be null, but CreateFile and CreateFolder then fail on Id.Value.
        /// </summary>
        public SPSDrive(SPSAuthenticationManager authManager, Guid? driveId, string name, string prefix, bool userDrive = false) : base()
        {
            this.FileSystemType = "AzureBlob";
            this._spsAuthManager = authManager;
            this.Id = driveId;
            this.Name = name;
            this.DrivePrefix = prefix;
            this.UserDrive = userDrive;
        }

        /// <summary>
        /// Sets only the auth manager. FileSystemType, Id and Name keep their defaults unless
        /// assigned later.
        /// </summary>
        public SPSDrive(SPSAuthenticationManager authManager) : base()
        {
            this._spsAuthManager = authManager;
        }

        /// <summary>
        /// Finds all SPS filesystem objects in this Drive based on the query and recursive or not
        /// </summary>
        /// <param name="query"></param>
        /// <param name="recursive"></param>
        /// <param name="generateSAS"></param>
        /// <param name="attribFilter"></param>
        /// <returns></returns>
        public List<SPSFileSystemObject> FindFileSystemEntities(SPSQuery query = null, bool recursive = false, bool generateSAS = false, string attribFilter = null)
        {
            // Targets the GetFileSystemEntities function with the empty GUID as folderId. Booleans
            // are lowercased, so recursive=true and generateSAS=false give "...(folderId=<empty
            // guid>,recursive=true)?generateSAS=false".
            var routePath = String.Format(@"{0}/filesys({1})/sps.GetFileSystemEntities(folderId={2},recursive={3})?generateSAS={4}",
                _spsAuthManager.GetBaseRoutePath(),
                this.Id,
                System.Guid.Empty.ToString(),
                recursive.ToString().ToLowerInvariant(),
                generateSAS.ToString().ToLowerInvariant());

            // IsNullOrWhiteSpace skips blank filters here, while FindFiles and FindFolders only
            // test for null.
            if (!string.IsNullOrWhiteSpace(attribFilter))
            {
                routePath = routePath + "&attribfilter=" + AttributeFilter.Clean(attribFilter);
            }

            if (query != null)
            {
                // The route already has a "?", so the query's own parameters are joined on with
                // "&". For example, a query string "?x=1" makes the route end in "&x=1".
                routePath = routePath + "&" + query.ToString().Remove(0, 1); // removes the first "?" character
            }

            System.Net.HttpStatusCode responseStatusCode;
            SpsApiError apiError;

            // The status code and error outputs are not inspected here, and the list from the
            // caller is returned unchanged.
            var spsFsObjs = SPSApiCaller.EXCEPTION_HANDLED_GETLIST<SPSFileSystemObject>(_spsAuthManager, routePath, out responseStatusCode, out apiError);

            return spsFsObjs;
        }

        /// <summary>
        /// Finds all SPSFile objects in the Drive based on the query and recursive or not
        /// </summary>
        /// <param name="query"></param>
        /// <param name="recursive"></param>
        /// <param name="generateSAS"></param>
        /// <param name="showHidden">Set true to show hidden files, false to exclude them</param>
        /// <param name="attribFilter"></param>
        /// <returns></returns>
        public List<SPSFile> FindFiles(SPSQuery query = null, bool recursive = false, bool generateSAS = false, bool showHidden = false, string attribFilter = null)
        {
            // Both branches start from the drive's own path, "<base>/filesys(<Id>)/".
            string routePath = string.Format("{0}/filesys({1})/", this._spsAuthManager.GetBaseRoutePath(), this.Id);
            // Non-recursive listing reads the Files collection directly. Recursive listing goes
            // through the entity function and filters out directories.
            if (!recursive)
            {
                // string.Format renders booleans as "True"/"False", unlike the lowercased values
                // built elsewhere in this class.
                routePath += string.Format("Files?generateSAS={0}&showHidden={1}", generateSAS, showHidden);
                if (attribFilter != null)
                {
                    routePath = routePath + "&attribfilter=" + AttributeFilter.Clean(attribFilter);
                }

                if (query != null)
                {
                    routePath = routePath + "&" + query.ToString().Remove(0, 1); // removes the first "?" character
                }
            }
            else
            {
                // Uses the literal GUID that equals Guid.Empty, the same folderId
                // FindFileSystemEntities sends, with recursion on.
                routePath += "sps.GetFileSystemEntities(folderId=00000000-0000-0000-0000-000000000000,recursive=true)";

                // Records whether a "?" query string was already started. This decides below
                // whether the query is appended with "&" or builds the URL itself.
                var bUsedSasOrAttribFilter = false;
                if (generateSAS || attribFilter != null)
                {
                    bUsedSasOrAttribFilter = true;
                    var qstr = "?";
                    if (generateSAS)
                    {
                        qstr += "generateSAS=true";
                    }

                    // The "&" is added only when generateSAS was written first. With generateSAS
                    // false and filter "x == 1", qstr becomes "?attribfilter=x eq 1".
                    if (!string.IsNullOrWhiteSpace(attribFilter))
                    {
                        qstr = qstr + (generateSAS ? "&" : "") + "attribfilter=" + AttributeFilter.Clean(attribFilter);
                    }

                    routePath = routePath + qstr;
                }

                // A query is always needed in this branch, because the directory filter below is
                // attached through it.
                if (query == null)
                {
                    query = new SPSQuery();
                }

                // The entity function returns folders as well as files. This condition keeps only
                // entries whose IsDirectory is false, matching the SPSFile result type.
                query.Where("item => item.IsDirectory == false");

                if (bUsedSasOrAttribFilter == true)
                {
                    routePath = routePath + "&" + query.ToString().Remove(0, 1); // removes the first "?" character
                }
                else
                {
                    // With no query string yet, SetCollection takes routePath and the query's
                    // ToString() produces the whole URL.
                    routePath = query.SetCollection(routePath).ToString();
                }
            }

            System.Net.HttpStatusCode responseStatusCode;
            SpsApiError apiError;

            // Both branches end here with one GET, deserialized as a list of SPSFile.
            var spsFiles = SPSApiCaller.EXCEPTION_HANDLED_GETLIST<SPSFile>(_spsAuthManager, routePath, out responseStatusCode, out apiError);

            return spsFiles;
        }

        /// <summary>
        /// Finds all SPSFolder objects in the Drive based on the query and recursive or not
        /// </summary>
        /// <param name="query"></param>
        /// <param name="recursive"></param>
        /// <param name="attribFilter"></param>
        /// <returns></returns>
        public List<SPSFolder> FindFolders(SPSQuery query = null, bool recursive = false, string attribFilter = null)
        {
            // Lists the Folders collection with recursion lowercased into the query string, so
            // recursive=false gives "...Folders?recursive=false".
            string routePath = string.Format("{0}/filesys({1})/Folders?recursive={2}",
                this._spsAuthManager.GetBaseRoutePath(),
                this.Id,
                recursive.ToString().ToLower());

            // Only null is skipped. An empty or whitespace filter still adds "&attribfilter=" with
            // that text.
            if (attribFilter != null)
            {
                routePath = routePath + "&attribfilter=" + AttributeFilter.Clean(attribFilter);
            }

            if (query != null)
            {
                routePath = routePath + "&" + query.ToString().Remove(0, 1); // removes the first "?" character
            }

            System.Net.HttpStatusCode responseStatusCode;
            SpsApiError apiError;

            var spsFolders = SPSApiCaller.EXCEPTION_HANDLED_GETLIST<SPSFolder>(_spsAuthManager, routePath, out responseStatusCode, out apiError);

            return spsFolders;
        }

        /// <summary>
        /// Get the information of a file in the Drive by file Id
        /// </summary>
        /// <param name="fileId"></param>
        /// <returns></returns>
        public SPSFile GetFileInfo(Guid fileId)
        {
            // Addresses one file by key in the drive's Files collection and expects a single
            // entity back.
            var routePath = string.Format("{0}/filesys({1})/Files({2})", _spsAuthManager.GetBaseRoutePath(), this.Id, fileId);

            System.Net.HttpStatusCode responseStatusCode;
            SpsApiError apiError;

            var spsFile = SPSApiCaller.EXCEPTION_HANDLED_GET<SPSFile>(_spsAuthManager, routePath, out responseStatusCode, out apiError);

            return spsFile;
        }

        /// <summary>
        /// Create a file (blob) under SPS DriveRoot
        /// </summary>
        /// <param name="fileInfo">SPSFile object</param>
        /// <param name="overwrite">force [overwrite]</param>
        /// <returns></returns>
        public SPSFile CreateFile(ModelBase.VFileSystemObject fileInfo, bool overwrite = false)
        {
            // Validation runs before anything is sent. An invalid object throws with the
            // validation errors attached, and no request is made.
            var validatorObj = new ValidateVFileSystemObject();
            ValidationResult validationResult = validatorObj.Validate(fileInfo);

            if (!validationResult.IsValid)
            {
                var exObj = new SPSApiParameterValidationFailException();
                exObj.SetValidationErrors(validationResult);
                throw exObj;
            }

            System.Net.HttpStatusCode responseStatusCode;
            SpsApiError apiError;

            // Id.Value throws InvalidOperationException when this drive has no Id.
            string routePath = $"{this._spsAuthManager.GetBaseRoutePath()}/filesys({this.Id.Value})/Files";
            if (overwrite)
            {
                routePath += "?overwrite=true";
            }

            // The body is the passed fileInfo serialized as JSON, not this drive object.
            var reqJsonStr = JsonConvert.SerializeObject(fileInfo);

            var spsFile = SPSApiCaller.EXCEPTION_HANDLED_POST<SPSFile>(this._spsAuthManager, routePath, reqJsonStr, out responseStatusCode, out apiError);

            return spsFile;
        }

        /// <summary>
        /// Get the information of a folder in the Drive by folder Id
        /// </summary>
        /// <param name="folderId"></param>
        /// <returns></returns>
        public SPSFolder GetFolderInfo(Guid folderId)
        {
            // Same shape as GetFileInfo, but against the Folders collection and typed as
            // SPSFolder.
            var routePath = string.Format("{0}/filesys({1})/Folders({2})", _spsAuthManager.GetBaseRoutePath(), this.Id, folderId);

            System.Net.HttpStatusCode responseStatusCode;
            SpsApiError apiError;

            var spsFile = SPSApiCaller.EXCEPTION_HANDLED_GET<SPSFolder>(_spsAuthManager, routePath, out responseStatusCode, out apiError);

            return spsFile;
        }

        /// <summary>
        /// Create a folder under SPS DriveRoot
        /// </summary>
        /// <param name="folderInfo">SPSFolder object</param>
        /// <param name="throwIfExists">Throw if folder already exists</param>
        /// <returns></returns>
        public SPSFolder CreateFolder(VFileSystemObject folderInfo, bool throwIfExists = true)
        {
            var validatorObj = new ValidateVFileSystemObject();
            ValidationResult validationResult = validatorObj.Validate(folderInfo);

            if (!validationResult.IsValid)
            {
                var exObj = new SPSApiParameterValidationFailException();
                exObj.SetValidationErrors(validationResult);
                throw exObj;
            }

            System.Net.HttpStatusCode responseStatusCode;
            SpsApiError apiError;

            string routePath = $"{this._spsAuthManager.GetBaseRoutePath()}/filesys({this.Id.Value})/Folders";
            // With throwIfExists false no parameter is sent, so the service default applies to an
            // existing folder.
            if (throwIfExists)
            {
                routePath += "?returnErrorIfExists=true";
            }

            var reqJsonStr = JsonConvert.SerializeObject(folderInfo);
            var spsFolder = SPSApiCaller.EXCEPTION_HANDLED_POST<SPSFolder>(_spsAuthManager, routePath, reqJsonStr, out responseStatusCode, out apiError);

            return spsFolder;
        }

        /// <summary>
        /// Create a new SPSDrive
        /// </summary>
        /// <param name="authManager"></param>
        /// <param name="driveInfo"></param>
        /// <returns></returns>
        public static SPSDrive CreateDrive(SPSAuthenticationManager authManager, VDrive driveInfo, bool returnErrorIfExists = true)
        {
            // Static, so it uses the authManager argument rather than any instance state; the
            // returned drive's auth manager field is not set here.
            var validatorObj = new ValidateVDrive();
            ValidationResult validationResult = validatorObj.Validate(driveInfo);

            if (!validationResult.IsValid)
            {
                var exObj = new SPSApiParameterValidationFailException();
                exObj.SetValidationErrors(validationResult);
                throw exObj;
            }

            System.Net.HttpStatusCode responseStatusCode;
            SpsApiError apiError;

            // The bool is interpolated with its default formatting, so the query reads
            // "returnErrorIfExists=True" or "=False".
            var routePath = $"{authManager.GetBaseRoutePath()}/filesys?returnErrorIfExists={returnErrorIfExists}";
            var reqJsonStr = JsonConvert.SerializeObject(driveInfo);
            SPSDrive spsDrive = SPSApiCaller.EXCEPTION_HANDLED_POST<SPSDrive>(authManager, routePath, reqJsonStr, out responseStatusCode, out apiError);

            return spsDrive;
        }

        /// <summary>
        /// Deletes an SPS Drive by GUID
        /// </summary>
        /// <param name="authManager"></param>
        /// <param name="driveId">Guid of the Drive</param>
        /// <param name="option">Drive delete option: deletes all contents or throws error if the drive is not empty?</param>
        public static void DeleteDrive(SPSAuthenticationManager authManager, Guid driveId, DeleteSPSDriveOption option = DeleteSPSDriveOption.ThrowIfDriveNotEmpty)
        {
            System.Net.HttpStatusCode responseStatusCode;
            SpsApiError apiError;

            string routePath = string.Format("{0}/filesys({1})", authManager.GetBaseRoutePath(), driveId);

            // Only DeleteAllContents adds "?forced=true". Any other option value sends the plain
            // DELETE for the drive.
            if (option == DeleteSPSDriveOption.DeleteAllContents)
            {
                routePath += "?forced=true";
            }

            SPSApiCaller.EXCEPTION_HANDLED_DELETE(authManager, routePath, out responseStatusCode, out apiError);
        }

        /// <summary>
        /// Gets all the SPSDrives based on the query
        /// </summary>
        /// <param name="authManager"></param>
        /// <param name="query">E.g. query.Top(2).Orderby("Id").Filterby("Name eq 'DriveName'")</param>
        /// <param name="attribFilter">example: "name eq 'parameter'". See OData standard regarding $attribfilter</param>
        /// <returns></returns>
        public static List<SPSDrive> FindDrives(SPSAuthenticationManager authManager, SPSQuery query = null, string attribFilter = null)
        {
            System.Net.HttpStatusCode responseStatusCode;
            SpsApiError apiError;

            // Starts from the collection path "<base>/filesys" with no query string.
            var routePath = string.Format(EntityRoot, authManager.GetBaseRoutePath());

            if (attribFilter != null)
            {
                routePath = routePath + "?attribfilter=" + AttributeFilter.Clean(attribFilter);
            }

            if (query != null)
            {
                // If a non-blank filter was added, "?" is already present, so the query is
                // appended after "&". Otherwise the query builds the full URL from the bare
                // collection path.
                if (!string.IsNullOrWhiteSpace(attribFilter))
                {
                    routePath = routePath + "&" + query.ToString().Remove(0, 1); // removes the first "?" character
                }
                else
                {
                   routePath = query.SetCollection(routePath).ToString();
                }
            }

            var spsDrives = SPSApiCaller.EXCEPTION_HANDLED_GETLIST<SPSDrive>(authManager, routePath, out responseStatusCode, out apiError);

            return spsDrives;
        }

        /// <summary>
        /// Gets the SPSDrive by the GUID
        /// </summary>
        /// <param name="authManager"></param>
        /// <param name="driveId"></param>
        /// <returns></returns>
        public static SPSDrive GetDriveInfoById(SPSAuthenticationManager authManager, Guid driveId, SPSQuery query = null)
        {
            System.Net.HttpStatusCode responseStatusCode;
            SpsApiError apiError;

            // Addresses the single drive entity by key. An optional query is applied through
            // SetCollection, since this route has no "?" yet.
            string routePath = string.Format("{0}/filesys({1})", authManager.GetBaseRoutePath(), driveId);

            if (query != null)
            {
                routePath = query.SetCollection(routePath).ToString();
            }

            SPSDrive spsDrive = SPSApiCaller.EXCEPTION_HANDLED_GET<SPSDrive>(authManager, routePath, out responseStatusCode, out apiError);

            return spsDrive;
        }

        /// <summary>
        /// Gets the Shared Access Key (sometimes called as Shared Access Signature) for a Drive's file. The key is valid for 5 minutes
        /// </summary>
        /// <param name="authManager"></param>
        /// <param name="driveId"></param>
        /// <param name="fileId"></param>
        /// <param name="readWrite"></param>
        /// <returns></returns>
        [Obsolete("This function will be removed in March 2018, please use [GetAzureBlobSharedAccessURLForFile]", false)]
        public static string GetSharedAccessURLForFile(SPSAuthenticationManager authManager, Guid driveId, Guid fileId, bool readWrite = false)
        {
            System.Net.HttpStatusCode responseStatusCode;
            SpsApiError apiError;

            // Calls the GetSharedAccessKey function with readwrite lowercased and returns the
            // value field of the response.
            string routePath = string.Format("{0}/filesys({1})/sps.GetSharedAccessKey(fileId={2},readwrite={3})", authManager.GetBaseRoutePath(), driveId, fileId, readWrite.ToString().ToLower());

            var response = SPSApiCaller.EXCEPTION_HANDLED_GET<SPSApiResponse>(authManager, routePath, out responseStatusCode, out apiError);

            return response.value;
        }

        /// <summary>
        /// Gets the Shared Access Key (sometimes called as Shared Access Signature) for a Drive's file. The key is valid for the specified number of hours
        /// </summary>
        /// <param name="authManager"></param>
        /// <param name="driveId"></param>
        /// <param name="fileId"></param>
        /// <param name="readWrite"></param>
        /// <param name="validHours"></param>
        /// <returns></returns>
        [Obsolete("This function will be removed in March 2018, please use [GetAzureBlobSharedAccessURLForFile]", false)]
        public static string GetVariableSharedAccessURLForFile(SPSAuthenticationManager authManager, Guid driveId, Guid fileId, bool readWrite = false, int validHours = 1)
        {
            System.Net.HttpStatusCode responseStatusCode;
            SpsApiError apiError;

            // validHours is written into the function call as given, default 1, with no range
            // check here.
            string routePath = string.Format("{0}/filesys({1})/sps.GetVariableSharedAccessKey(fileId={2},readwrite={3},validHours={4})", authManager.GetBaseRoutePath(), driveId, fileId, readWrite.ToString().ToLower(), validHours);

            var response = SPSApiCaller.EXCEPTION_HANDLED_GET<SPSApiResponse>(authManager, routePath, out responseStatusCode, out apiError);

            return response.value;
        }

        /// <summary>
        /// Same call pattern as the two methods above, but calls the GetAzureBlobSharedAccessKey
        /// function. It returns the value string from the response, and a null response would throw
        /// on .value.
        /// </summary>
        public static string GetAzureBlobSharedAccessURLForFile(SPSAuthenticationManager authManager, Guid driveId, Guid fileId, bool readWrite = false, int validHours = 1)
        {
            System.Net.HttpStatusCode responseStatusCode;
            SpsApiError apiError;

            string routePath = $"{authManager.GetBaseRoutePath()}/filesys({driveId})/sps.GetAzureBlobSharedAccessKey(fileId={fileId},readwrite={readWrite.ToString().ToLower()},validHours={validHours})";

            var response = SPSApiCaller.EXCEPTION_HANDLED_GET<SPSApiResponse>(authManager, routePath, out responseStatusCode, out apiError);

            return response.value;
        }

        /// <summary>
        /// Finds all SPS filesystem objects in this Drive based on the query and recursive or not
        /// </summary>
        /// <param name="query"></param>
        /// <param name="recursive"></param>
        /// <param name="generateSAS"></param>
        /// <param name="attribFilter"></param>
        /// <returns></returns>
        public static List<SPSFileSystemObject> FindFileSystemObjects(SPSAuthenticationManager authManager, Guid driveId, Guid? folderId = null, 
            SPSQuery query = null, bool isRecursive = false, bool generateSAS = false, string attribFilter = null)
        {
            // Static counterpart of FindFileSystemEntities for any drive and folder. A null
            // folderId becomes Guid.Empty, so folderId null with isRecursive true yields
            // "folderId=<empty guid>,recursive=true".
            var routePath = String.Format(@"{0}/filesys({1})/sps.GetFileSystemEntities(folderId={2},recursive={3})?generateSAS={4}",
                authManager.GetBaseRoutePath(),
                driveId,
                folderId.HasValue ? folderId.GetValueOrDefault() : Guid.Empty,
                isRecursive.ToString().ToLower(),
                generateSAS.ToString().ToLower());

            if (!string.IsNullOrWhiteSpace(attribFilter))
            {
                routePath = routePath + "&attribfilter=" + AttributeFilter.Clean(attribFilter);
            }

            if (query != null)
            {
                // Same joining rule as the instance listing: the route already carries
                // "?generateSAS=...", so the query's leading "?" is dropped.
                routePath = routePath + "&" + query.ToString().Remove(0, 1); // removes the first "?" character
            }

            System.Net.HttpStatusCode responseStatusCode;
            SpsApiError apiError;

            var spsFsObjs = SPSApiCaller.EXCEPTION_HANDLED_GETLIST<SPSFileSystemObject>(authManager, routePath, out responseStatusCode, out apiError);

            return spsFsObjs;
        }


    }
}
