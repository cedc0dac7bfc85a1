/*
 * Moves local files to and from cloud blob storage behind SPSFile records, using the shared-access
 * URIs those records carry. Upload and Download each handle one file. UploadFiles creates and
 * uploads records in one pass, while CreateSpsFiles followed by UploadMultiple splits the same
 * work into two phases keyed by local path. The bulk methods spread the work over dedicated
 * threads that share a lock, a result collection, an exception list and a processed-file counter,
 * then poll the counter and join the threads. UploadFiles and UploadMultiple send through
 * PerformBlobUpload, which zips files flagged AutoCompress, sizes timeouts in UploadBlob and then
 * marks the file permanent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Bentley.ScalableProcessing.ThinClient.FileSystem;
using Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase;
using Bentley.ScalableProcessing.ThinClient.Exceptions;
using Bentley.ScalableProcessing.ThinClient.Logging;
using Ionic.Zip;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using BlobRequestOptions = Microsoft.WindowsAzure.Storage.Blob.BlobRequestOptions;

namespace Bentley.ScalableProcessing.ThinClient.Extensions
{
    /// <summary>
    /// Holds the ids a file will be created under, together with its local source path. FolderId
    /// becomes the new record's ParentId, and LocalFilePathName supplies both the record's name
    /// and, in CreateSpsFiles, the result dictionary key.
    /// </summary>
    public class SPSFileInfo
    {
        public Guid DriveId { get; set; }
        public Guid FolderId { get; set; }
        public Guid FileId { get; set; }
        public string LocalFilePathName { get; set; }
    }

    public static class FileSystemExtensions
    {
        /// <summary>
        /// Caps the worker threads in UploadFiles and CreateSpsFiles, and is also a multiplier in
        /// UploadBlob's per-request server timeout.
        /// </summary>
        private const int THREAD_COUNT = 16;
        /// <summary>
        /// 1024 × 1024 bytes, used to build UploadBlob's 256 MB threshold.
        /// </summary>
        private const long ONE_MEGABYTE = 1048576;
        private const long MINIMUM_BLOCK_SIZE = 4194304;
        /// <summary>
        /// An assumed transfer rate passed to UploadBlob, where it only derives timeouts; it does
        /// not throttle the transfer.
        /// </summary>
        private const int BYTES_PER_SECOND = 250000;

        /// <summary>
        /// Sends the whole file in one call to the blob behind SharedAccessKey, then marks the
        /// record permanent. Unlike PerformBlobUpload, it never zips and uses default request
        /// options.
        /// </summary>
        public static void Upload(this SPSFile virtualFile, string localFilePathName)
        {
            // Relative paths, paths ending in a separator and paths with invalid characters are
            // rejected here, before any network call.
            if (!IsValid.FilePath(localFilePathName))
            {
                throw new SPSApiClientException("Invalid file Path!");
            }

            if (!File.Exists(localFilePathName))
            {
                throw new SPSApiClientException("File " + localFilePathName + " does not exist");
            }

            var blob = new CloudBlockBlob(new Uri(virtualFile.SharedAccessKey));
            blob.UploadFromFile(localFilePathName, null, null, null);
            virtualFile.IsPermanent = true;
            // A null result is treated as a refusal, and by this point the blob content has
            // already been stored.
            if (virtualFile.UpdateMetadata() == null)
            {
                throw new SPSApiServerExceptions("The service refused the metadata update of file " + virtualFile.Name);
            }
        }

        /// <summary>
        /// Writes to localFilePathName and replaces any existing file, since the download uses
        /// FileMode.Create.
        /// </summary>
        public static void Download(this SPSFile virtualFile, string localFilePathName)
        {
            if (!IsValid.FilePath(localFilePathName))
            {
                throw new SPSApiClientException("Invalid file Path!");
            }

            // A null AutoCompress counts as uncompressed. When the flag is set, the blob is
            // fetched to the path plus .zip, e.g. report.txt.zip, and then unpacked into
            // report.txt.
            bool hasCompressed = (virtualFile.AutoCompress.HasValue && virtualFile.AutoCompress.Value);
            var downloadFile = hasCompressed ? localFilePathName + ".zip" : localFilePathName;
            var blob = new CloudBlockBlob(new Uri(virtualFile.SharedAccessKey));
            blob.DownloadToFile(downloadFile, FileMode.Create);

            if (hasCompressed)
            {
                UnpackArchive(localFilePathName, downloadFile);
            }
        }

        /// <summary>
        /// Extracts the archived content to localFilePathName, whatever its stored name, then
        /// deletes the archive. If any entry is rejected, the archive is left in place.
        /// </summary>
        private static void UnpackArchive(string localFilePathName, string downloadFile)
        {
            //Unpack the zip file
            string localFolder = Path.GetDirectoryName(localFilePathName);
            // GetFullPath normalises the folder so the containment test below compares canonical
            // paths. The added trailing separator stops C:\data from accepting an entry that
            // resolves to C:\data2\x.
            string baseFolder = Path.GetFullPath(localFolder);
            if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFolder += Path.DirectorySeparatorChar;
            }

            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(downloadFile))
            {
                foreach (ZipEntry e in zip)
                {
                    // Entry names with .. segments, or rooted names pointing elsewhere, resolve
                    // outside baseFolder and are rejected before anything is written.
                    string targetPath = Path.GetFullPath(Path.Combine(baseFolder, e.FileName));
                    if (!targetPath.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new SPSApiClientException("Archive entry " + e.FileName + " is outside of the target folder");
                    }

                    // Each entry is written over localFilePathName with FileMode.Create, so only
                    // the last entry's bytes remain. Archives built by PerformBlobUpload hold a
                    // single entry at the root.
                    using (var output = new FileStream(localFilePathName, FileMode.Create, FileAccess.Write))
                    {
                        e.Extract(output);
                    }
                }
            }

            // Reached only after every entry passed the check and was extracted.
            File.Delete(downloadFile);
        }

        /// <summary>
        /// Uploads multiple files to SPS using multithreading.
        /// </summary>
        /// <param name="authManager">The authentication manager that this file uses.</param>
        /// <param name="env">The instance of SPS where the file is(DevOpsEnvironment instance, e.g DevOpsEnvironment.QA</param>
        /// <param name="imsUrl">The IssuerUrl for the Iims instance.</param>
        /// <param name="localFilePathNames">Path of all the files to upload.</param>
        /// <param name="driveId">The driveId.</param>
        /// <param name="folderId">The folderId</param>
        /// <param name="aggregateException">Aggregate of exceptions</param>
        public static List<SPSFile> UploadFiles(SPSAuthenticationManager authManager, DevOpsEnvironment env, string imsUrl, List<string> localFilePathNames, Guid driveId, Guid? folderId, out AggregateException aggregateException)
        {
            // Per-file failures never throw here; they are collected into aggregateException,
            // which stays null when every file succeeds.
            aggregateException = null;
            List<SPSFile> spsFiles = new List<SPSFile>();

            // Empty input returns an empty list without starting any threads.
            if (localFilePathNames.Count < 1)
                return spsFiles;

            int numberOfThreads = THREAD_COUNT;
            int numberOfFiles = localFilePathNames.Count;

            // The batch size comes from ceiling division. For example, 40 files over 16 threads
            // gives 40/16 = 2 remainder 8, so 3 per batch; that makes 13 full batches plus one
            // batch of 1, so 14 threads run. The batch count never exceeds THREAD_COUNT.
            int numberOfFilesPerBatch = numberOfFiles / numberOfThreads;
            if (numberOfFiles % numberOfThreads > 0)
            {
                ++numberOfFilesPerBatch;
            }

            object lockingObject = new object();
            int currentGroup = 0;
            List<List<SPSFileInfo>> batchFilePathNames = new List<List<SPSFileInfo>>();
            List<SPSFileInfo> items = new List<SPSFileInfo>();
            foreach (var item in localFilePathNames)
            {
                // A new Guid becomes the file id here, and a null folderId becomes Guid.Empty as
                // the parent.
                items.Add(new SPSFileInfo { DriveId = driveId, FolderId = (folderId.HasValue) ? folderId.Value : Guid.Empty, FileId = Guid.NewGuid(), LocalFilePathName = item });
                currentGroup++;

                if (currentGroup == numberOfFilesPerBatch)
                {
                    batchFilePathNames.Add(items);
                    items = new List<SPSFileInfo>();
                    currentGroup = 0;
                }
            }

            // Adds the trailing partial batch, such as the 1-file batch in the 40-file case.
            if (currentGroup != 0)
                batchFilePathNames.Add(items);

            // These lists and the counter are shared by all workers, which touch them only under
            // lockingObject.
            List<Exception> allExceptions = new List<Exception>();
            List<Thread> threads = new List<Thread>();
            int uploadedFileCount = 0;
            for (int i = 0; i < numberOfThreads; i++)
            {
                // ElementAtOrDefault yields null for indices past the last batch, so only as many
                // threads start as there are batches. fInfoList is declared inside the loop body,
                // so each closure captures its own batch.
                List<SPSFileInfo> fInfoList = batchFilePathNames.ElementAtOrDefault(i);

                if (fInfoList != null)
                {
                    Thread thread = new Thread(() =>
                    {
                        // Each worker builds its own authentication manager from the caller's
                        // service URL, environment, IMS URL and current token string. It then
                        // creates its records through that manager rather than through
                        // authManager.
                        SPSAuthenticationManager threadAuthManager = new SPSAuthenticationManager(default(SPSThinClientLogVerbosity), null);
                        threadAuthManager.Init(authManager.SPSServiceBaseURL, env, imsUrl, authManager.GetSPSTokenString());

                        foreach (var fInfo in fInfoList)
                        {
                            VFileSystemObject fileInfo = new VFileSystemObject()
                            {
                                Id = fInfo.FileId,
                                DriveId = fInfo.DriveId,
                                ParentId = fInfo.FolderId,
                                Name = Path.GetFileName(fInfo.LocalFilePathName)
                            };

                            try
                            {
                                // The record is created in the service before any bytes are sent.
                                // If creation or upload throws, that file is left out of the
                                // result and its exception is collected.
                                SPSFile spsFile = SPSFile.CreateFile(threadAuthManager, fileInfo, false);

                                // Sets the flag that makes PerformBlobUpload zip the file before
                                // sending it.
                                if (ShouldCompressFile(fInfo.LocalFilePathName))
                                    spsFile.AutoCompress = true;

                                PerformBlobUpload(spsFile, fInfo.LocalFilePathName, BYTES_PER_SECOND);
                                lock (lockingObject)
                                {
                                    // Results are added in completion order, which need not match
                                    // the order of localFilePathNames.
                                    spsFiles.Add(spsFile);
                                }
                            }
                            catch (Exception ex)
                            {
                                lock (lockingObject)
                                {
                                    allExceptions.Add(ex);
                                }
                            }

                            // The counter goes up whether the file succeeded or failed, so it
                            // reaches numberOfFiles once every file has been attempted.
                            lock (lockingObject)
                            {
                                uploadedFileCount++;
                            }
                        }
                    });

                    thread.Start();
                    threads.Add(thread);
                }
            }

            // The counter is polled every 15 seconds, so the return can lag the last upload by up
            // to that long. Join then waits for the threads themselves to exit.
            while (numberOfFiles != uploadedFileCount) //Wait to finish uploading
                Thread.Sleep(TimeSpan.FromSeconds(15));

            foreach (var thread in threads)
                thread.Join();

            if (allExceptions.Count > 0)
                aggregateException = new AggregateException(allExceptions);

            return spsFiles;
        }

        /// <summary>
        /// Creates new SPSFile instances in SPS with the FileId specified in fileInfos parameter.
        /// </summary>
        /// <param name="authManager">The authentication manager that this file uses.</param>
        /// <param name="env">The instance of SPS where the file is(DevOpsEnvironment instance, e.g DevOpsEnvironment.QA</param>
        /// <param name="imsUrl">The IssuerUrl for the Iims instance.</param>
        /// <param name="fileInfos">List of SPSFileInfo instances that contain information about the files to create in SPS.</param>
        /// <exception cref="AggregateException"></exception>
        public static Dictionary<string, SPSFile> CreateSpsFiles(SPSAuthenticationManager authManager, DevOpsEnvironment env, string imsUrl, List<SPSFileInfo> fileInfos)
        {
            // Uses the same batching and threading as UploadFiles, but only creates the records,
            // keyed by LocalFilePathName, ready for a later UploadMultiple.
            Dictionary<string, SPSFile> spsFiles = new Dictionary<string, SPSFile>();

            if (fileInfos.Count < 1)
                return spsFiles;

            int numberOfThreads = THREAD_COUNT;
            int numberOfFiles = fileInfos.Count;

            int numberOfFilesPerBatch = numberOfFiles / numberOfThreads;
            if (numberOfFiles % numberOfThreads > 0)
            {
                ++numberOfFilesPerBatch;
            }

            object lockingObject = new object();
            int currentGroup = 0;
            List<List<SPSFileInfo>> batchFilePathNames = new List<List<SPSFileInfo>>();

            List<SPSFileInfo> items = new List<SPSFileInfo>();
            foreach (var item in fileInfos)
            {
                items.Add(item);
                currentGroup++;

                if (currentGroup == numberOfFilesPerBatch)
                {
                    batchFilePathNames.Add(items);
                    items = new List<SPSFileInfo>();
                    currentGroup = 0;
                }
            }

            if (currentGroup != 0)
                batchFilePathNames.Add(items);

            List<Exception> allExceptions = new List<Exception>();
            List<Thread> threads = new List<Thread>();
            int createdFileCount = 0;
            for (int i = 0; i < numberOfThreads; i++)
            {
                List<SPSFileInfo> fInfoList = batchFilePathNames.ElementAtOrDefault(i);
                if (fInfoList != null)
                {
                    Thread thread = new Thread(() =>
                    {
                        SPSAuthenticationManager threadAuthManager = new SPSAuthenticationManager(default(SPSThinClientLogVerbosity), null);
                        threadAuthManager.Init(authManager.SPSServiceBaseURL, env, imsUrl, authManager.GetSPSTokenString());

                        foreach (var fInfo in fInfoList)
                        {
                            VFileSystemObject fileInfo = new VFileSystemObject()
                            {
                                Id = fInfo.FileId,
                                DriveId = fInfo.DriveId,
                                ParentId = fInfo.FolderId,
                                Name = Path.GetFileName(fInfo.LocalFilePathName)
                            };

                            try
                            {
                                // Uses the caller-supplied FileId, so the records carry ids the
                                // caller already holds.
                                SPSFile spsFile = SPSFile.CreateFile(threadAuthManager, fileInfo, false);

                                if (ShouldCompressFile(fInfo.LocalFilePathName))
                                    spsFile.AutoCompress = true;

                                lock (lockingObject)
                                {
                                    // A duplicate LocalFilePathName makes Dictionary.Add throw.
                                    // That exception is caught below and collected like any other
                                    // failure, even though the record was already created.
                                    spsFiles.Add(fInfo.LocalFilePathName, spsFile);
                                }
                            }
                            catch (Exception ex)
                            {
                                lock (lockingObject)
                                {
                                    allExceptions.Add(ex);
                                }
                            }

                            lock (lockingObject)
                            {
                                createdFileCount++;
                            }
                        }
                    });

                    thread.Start();
                    threads.Add(thread);
                }
            }

            // Polls every 5 seconds until every file has been attempted.
            while (numberOfFiles != createdFileCount) //Wait to finish creating
                Thread.Sleep(TimeSpan.FromSeconds(5));

            foreach (var thread in threads)
                thread.Join();

            // Unlike UploadFiles, any failure throws here, and the partial dictionary is not
            // returned.
            if (allExceptions.Count > 0)
                throw new AggregateException(allExceptions);

            return spsFiles;
        }

        /// <summary>
        /// Reads the local file length, so the path must exist. Files under 8388608 bytes (8 ×
        /// 1048576) are sent as they are, and a file of exactly 8 MB is a candidate for zipping.
        /// </summary>
        private static bool ShouldCompressFile(string filePathName)
        {
            long fileLength = new FileInfo(filePathName).Length;
            if (fileLength < 8388608) //Compress if greater than 8MB
            {
                return false;
            }

            return Compressible(filePathName);
        }

        /// <summary>
        /// Extensions are compared in upper case without the dot, so .zip and .Zip both become ZIP
        /// and are excluded.
        /// </summary>
        private static bool Compressible(string filePathName)
        {
            var extensions = new string[] { "ZIP", "MSI", "EXE", "7Z", "GZIP", "GZ", "RAR", "CAB", "JAR", "MP3", "MP4", "TIF" };
            string extension = Path.GetExtension(filePathName);
            // A file with no extension counts as compressible.
            if (string.IsNullOrEmpty(extension))
            {
                return true;
            }

            // Substring(1) strips the leading dot that GetExtension includes.
            return !extensions.Any(s => s.Equals(extension.Substring(1).ToUpper()));
        }

        /// <summary>
        /// Given an <paramref name="spsFiles"/> containing of KeyValue pairs, where the Key is 
        /// the local File to upload and the Value is the corresponding SPSFile Instance to upload to. It group the
        /// files to upload by AuthenticationManager and each group share the authentication manager and spawns as many
        /// Threads as there are groups to upload files to SPS as quickly as possible.
        /// </summary>
        /// <param name="spsFiles">A Dictionary containing of KeyValue pairs, where the Key is the local File to upload and the Value is the corresponding SPSFile Instance to upload to.</param>
        /// <exception cref="AggregateException"></exception>
        public static void UploadMultiple(Dictionary<string, SPSFile> spsFiles)
        {
            // One thread is started per distinct AuthenticationManager, so files sharing a manager
            // upload one after another on the same thread. An empty dictionary starts no threads,
            // and the wait loop exits at once because 0 equals 0.
            List<IGrouping<SPSAuthenticationManager, KeyValuePair<string, SPSFile>>> grouped = spsFiles.GroupBy(item => item.Value.AuthenticationManager).ToList();

            int numberOfFiles = spsFiles.Count;
            List<Exception> allExceptions = new List<Exception>();
            int uploadedFileCount = 0;
            object lockingObject = new object();

            List<Thread> threads = new List<Thread>();
            foreach (var group in grouped)
            {
                // group is the foreach variable and is captured per iteration, so each thread
                // works through its own group.
                Thread thread = new Thread(() =>
                {
                    foreach (var groupItem in group)
                    {
                        string localFilePath = groupItem.Key;
                        SPSFile spsFile = groupItem.Value;

                        try
                        {
                            PerformBlobUpload(spsFile, localFilePath, BYTES_PER_SECOND);
                        }
                        catch (Exception ex)
                        {
                            lock (lockingObject)
                            {
                                allExceptions.Add(ex);
                            }
                        }

                        // Counted after success or failure alike, so the wait below ends once
                        // every file has been attempted.
                        lock (lockingObject)
                        {
                            uploadedFileCount++;
                        }
                    }
                });

                thread.Start();
                threads.Add(thread);
            }

            while (numberOfFiles != uploadedFileCount) //Wait to finish uploading
                Thread.Sleep(TimeSpan.FromSeconds(15));

            foreach (var thread in threads)
                thread.Join();

            // Thrown only after every file has been attempted, so successful uploads stay in
            // place.
            if (allExceptions.Count > 0)
                throw new AggregateException(allExceptions);
        }

        /// <summary>
        /// Performs the actual blob upload.
        /// </summary>
        /// <param name="spsFile">The file to upload.</param>
        /// <param name="localFilePathName">The full path to the actual location of the file to upload.</param>
        /// <param name="bytesPerSecond">Rate of upload in Bytes per second, used to estimate max execution time.</param>
        private static void PerformBlobUpload(SPSFile spsFile, string localFilePathName, int bytesPerSecond)
        {
            // The archive is written beside the source as localFilePathName plus .zip, with the
            // file at the archive root, which is the single-entry layout that UnpackArchive writes
            // back out.
            if (spsFile.AutoCompress.HasValue && spsFile.AutoCompress.Value)
            {
                var zipToSend = localFilePathName + ".zip";
                using (ZipFile archive = new ZipFile())
                {
                    archive.AddFile(localFilePathName, "");
                    archive.Save(zipToSend);
                }

                // The archive is deleted only after UploadBlob returns; if the upload throws, the
                // .zip stays beside the source.
                UploadBlob(zipToSend, spsFile, bytesPerSecond);
                File.Delete(zipToSend);
            }
            else
            {
                var fileToSend = localFilePathName;
                UploadBlob(fileToSend, spsFile, bytesPerSecond);
            }

            //Update to IsPermanent. This is very important
            spsFile.IsPermanent = true;
            // A null result is treated as a refusal, and the calling worker collects the exception
            // that follows.
            if (spsFile.UpdateMetadata() == null)
            {
                throw new SPSApiServerExceptions("The service refused the metadata update of file " + spsFile.Name);
            }
        }

        private static void UploadBlob(string fileToUpload, SPSFile spsFile, int bytesPerSecond)
        {
            long fileLength = new FileInfo(fileToUpload).Length;
            // Above 256 MB, strictly, the stored SharedAccessKey is the target; at or below 256
            // MB, a fresh read-write URL is requested.
            bool isJobInputFile = (fileLength > 256L * ONE_MEGABYTE);
            // One parallel block stream is used per started 256 MB. For example, 300 MB gives
            // ceil(1.17) = 2, while exactly 256 MB gives 1.
            int blockTransferConcurrency = (fileLength < 256L * ONE_MEGABYTE) ? 1 : (int)Math.Ceiling(fileLength / (256.0 * ONE_MEGABYTE));
            // Worked at 1048576 bytes: 1.2 × 1048576 / 250000 = 5.03, rounded up to 6, then × 16 =
            // 96 s, so the 120 s floor applies. The total is then 4 × 120 s = 8 minutes, and the
            // maximum execution time is max(3600, 16 × 480) = 7680 s.
            int serverTimoutSeconds = THREAD_COUNT * (int)Math.Ceiling(1.2 * fileLength / bytesPerSecond);
            // At 300 MB the per-request timeout is 16 × 1510 = 24160 s, making the total 96640 s,
            // and the maximum execution time is capped at 24 hours.
            TimeSpan blockTransferTimeout = TimeSpan.FromSeconds(Math.Max(120, serverTimoutSeconds));
            TimeSpan totalUploadTimeout = TimeSpan.FromMinutes(4 * blockTransferTimeout.TotalMinutes);
            // Clamped between 1 hour and 24 hours.
            double uploadMaxExecutionTimeSeconds = Math.Min(24 * 3600, Math.Max(3600, 16 * totalUploadTimeout.TotalSeconds));

            var blobRequestOptions = new BlobRequestOptions
            {
                MaximumExecutionTime = TimeSpan.FromSeconds(uploadMaxExecutionTimeSeconds),
                ServerTimeout = blockTransferTimeout,
                ParallelOperationThreadCount = blockTransferConcurrency
            };

            // A fresh URL's validity is the total upload timeout rounded up to whole hours and
            // capped at 24. For example, 8 minutes gives 1 hour.
            string uriToUse = null;
            if (isJobInputFile)
                uriToUse = spsFile.SharedAccessKey;
            else
                uriToUse = spsFile.GetAzureBlobSharedAccessUrl(readWrite: true, validHours: (int)Math.Min(24, Math.Ceiling(totalUploadTimeout.TotalHours)));

            var blob = new CloudBlockBlob(new Uri(uriToUse));
            blob.UploadFromFile(fileToUpload, null, blobRequestOptions);
        }
    }

    /// <summary>
    /// Rejects a path unless it is non-blank, rooted, ends in a file name and holds no invalid path
    /// or file-name characters. For example, C:\out\a.txt passes, while out\a.txt (no root) and
    /// C:\out\ (no file name) fail.
    /// </summary>
    static class IsValid
    {
        internal static bool FilePath(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath))
            {
                return false;
            }

            string fileName, pathRoot;

            // Exceptions from GetPathRoot or GetFileName mark the path invalid instead of
            // propagating.
            try
            {
                pathRoot = Path.GetPathRoot(filePath);
                fileName = Path.GetFileName(filePath);
            }
            catch (Exception)
            {
                return false;
            }

            if (string.IsNullOrWhiteSpace(fileName))
            {
                return false;
            }

            if (string.IsNullOrWhiteSpace(pathRoot))
            {
                return false;
            }

            if (filePath.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                return false;
            }

            if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                return false;
            }

            return true;
        }
    }
}
