using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Bentley.Staad.Utils.Helpers
{
    /// <summary>
    /// File compression/decompression helper class
    /// </summary>
    public static class FileCompressionHelper
    {

        /// <summary>
        /// Create compressed version of the files in the specified folder
        /// </summary>
        ///<param name="sourceFolderPath">The path to the folder containing files that shoudl be compressed.</param>
        ///<param name="compressedFilePath">The path of the compressed filename that shuould get created.</param>
        /// <returns>Returns true if compressed file is created successfully</returns>
        public static bool CreateCompressedFile(string sourceFolderPath, string compressedFilePath)
        {
            // GetFiles looks only at the top level, so a folder whose files are all in subfolders
            // returns false.
            if (!Directory.Exists(sourceFolderPath) 
                || Directory.GetFiles(sourceFolderPath).GetLength(0) <= 0)
            {
                return false;
            }
            try
            {
                // Throws, and the method returns false, when the archive file already exists.
                ZipFile.CreateFromDirectory(sourceFolderPath, compressedFilePath);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Create compressed version of the files in the list passed
        /// </summary>
        ///<param name="compressedFilePath">The path of the compressed filename that shuould get created.</param>
        ///<param name="files">The list of file paths to compress.</param>
        /// <returns>Returns true if compressed file is created successfully</returns>
        public static bool CreateCompressedFile(string compressedFilePath, List<string> files)
        {
            // A null list throws ArgumentNullException to the caller, since this check is outside
            // the try.
            if (!files.Any()) return false;
            try
            {
                // Create mode needs a new file. An existing archive path makes Open throw, and the
                // method returns false.
                using (ZipArchive zipFile = ZipFile.Open(compressedFilePath, ZipArchiveMode.Create))
                {
                    foreach (var file in files)
                    {
                        FileInfo fileToCompress = new FileInfo(file);
                        // Locked, missing and empty files are skipped. The archive is still
                        // created and true returned even if every file is skipped.
                        if (IsFileLocked(fileToCompress) || fileToCompress.Length <= 0) continue;
                        // Entries take the bare file name, so same-named files from different
                        // folders become separate entries with one name.
                        zipFile.CreateEntryFromFile(file, Path.GetFileName(file), CompressionLevel.Optimal);
                    }
                    zipFile.Dispose();

                }
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Create compressed version of the files in the list passed
        /// </summary>
        ///<param name="projPath">Path of the project folder from which to compress files.</param>
        ///<param name="projName">Name of the project.</param>
        ///<param name="compressedFilePath">The path of the compressed filename that shuould get created.</param>
        ///<param name="filesToInclude">The list of file paths to include in the compression (if passed, files to ignore param is is ignored).</param>
        ///<param name="filesToIgnore">The list of file paths to ignore duing the compression operation.</param>
        /// <returns>Returns true if compressed file is created successfully</returns>
        public static bool CreateCompressedFile(string projPath, string projName, string compressedFilePath, List<string> filesToInclude, List<string> filesToIgnore)
        {
            try
            {
                // Without an include list, archiving here needs a project path and at least one
                // ignore pattern. A non-empty include list is compressed by the file-list
                // overload below.
                if (filesToInclude == null || filesToInclude.Count() == 0)
                {
                    if (StringHelper.IsNullOrEmpty(projPath) || filesToIgnore == null || filesToIgnore.Count() == 0) return false;
                    DirectoryInfo directoryInfo = new DirectoryInfo(projPath);
                    // Top-level files whose names start with the project name.
                    FileInfo[] files = directoryInfo.GetFiles(projName + "*.*");
                    using (ZipArchive zipFile = ZipFile.Open(compressedFilePath, ZipArchiveMode.Create))
                    {
                        foreach (var fileToCompress in files)
                        {
                            bool shouldCompress = true;
                            foreach (var fileType in filesToIgnore)
                            {
                                // Case-sensitive substring test on the full path, so an ignore
                                // pattern that appears in a folder name of projPath skips every
                                // file.
                                if (!fileToCompress.FullName.Contains(fileType)) continue;
                                shouldCompress = false;
                                break;
                            }
                            if (!shouldCompress || fileToCompress.Length <= 0) continue;
                            // A file that cannot be added is left out, and the archive is still
                            // reported as created.
                            try
                            {
                                zipFile.CreateEntryFromFile(fileToCompress.FullName,
                                fileToCompress.Name, CompressionLevel.Optimal);

                            }
                            catch (Exception)
                            {
                            }     
                        }
                        zipFile.Dispose();
                    }
                    return true;
                }
                return CreateCompressedFile(compressedFilePath, filesToInclude);
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Extract the file from a compress archive into the extractFolder
        /// </summary>
        ///<param name="compressedFilePath">The full path of the compressed filename </param> 
        ///<param name="extractFolderPath">The full path of the folder to which to extract the file.</param>
        /// <returns>Returns true if decompression is successful</returns>
        public static bool ExtractCompressedFile(string compressedFilePath, string extractFolderPath)
        {
            if (!File.Exists(compressedFilePath)) return false;

            try
            {
                using (var archiveToRead = ZipFile.OpenRead(compressedFilePath))
                {
                    foreach (var entry in archiveToRead.Entries)
                    {
                        string fullPath = Path.Combine(extractFolderPath, entry.FullName);
                        // Skips entries such as ../x whose path resolves outside the target
                        // folder.
                        if (!IsInsideFolder(extractFolderPath, fullPath)) continue;
                        // An empty Name marks a directory entry, whose path ends in a slash.
                        if (entry.Name == "")
                        {
                            var directoryName = Path.GetDirectoryName(fullPath);
                            if (directoryName != null) Directory.CreateDirectory(directoryName);
                        }
                        else
                        {
                            ExtractEntry(entry, fullPath);
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Extract the file from a compress archive into the extractFolder
        /// </summary>
        ///<param name="compressedFilePath">The full path of the compressed filename </param>
        ///<param name="extractFolderPath">The full path of the folder to which to extract the file.</param>
        ///<param name="files"> A list of fullpaths of the names of the files that should get extracted </param>
        /// <returns>Returns true if decompression is successful</returns>
        public static bool ExtractCompressedFile(string compressedFilePath, string extractFolderPath, List<string> files)
        {
            if (!File.Exists(compressedFilePath)) return false;

            try
            {

                using (var archiveToRead = ZipFile.OpenRead(compressedFilePath))
                {
                    foreach (var entry in archiveToRead.Entries)
                    {
                        string fullPath = Path.Combine(extractFolderPath, entry.FullName);
                        if (!IsInsideFolder(extractFolderPath, fullPath)) continue;
                        if (entry.Name == "")
                        {
                            var directoryName = Path.GetDirectoryName(fullPath);
                            if (directoryName != null) Directory.CreateDirectory(directoryName);
                        }
                        else
                        {
                            try
                            {
                                // Substring match of the entry's file name against each listed
                                // path, ignoring case, so model.std also matches a listed path
                                // ending in mymodel.std. An error on one entry is ignored and the
                                // rest continue.
                                if (ContainsFile(files, entry.Name))
                                {
                                    ExtractEntry(entry, fullPath);
                                }

                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Extract the file from a compress archive into the extractFolder
        /// </summary>
        ///<param name="compressedFilePath">The full path of the compressed filename </param>
        ///<param name="extractFolderPath">The full path of the folder to which to extract the file.</param>
        ///<param name="filesToextract"> Not used. </param>
        ///<param name="filesToIgnore"> Entries whose path contains this text are not extracted. </param>
        /// <returns>Returns true if decompression is successful</returns>
        public static bool ExtractCompressedFile(string compressedFilePath, string extractFolderPath,
            List<string> filesToextract, string filesToIgnore)
        {
            if (!File.Exists(compressedFilePath)) return false;
            try
            {
                using (var archiveToRead = ZipFile.OpenRead(compressedFilePath))
                {
                    foreach (var entry in archiveToRead.Entries)
                    {
                        // Case-sensitive test on the full entry path, made before the folder
                        // check. A null filesToIgnore throws, and the method returns false.
                        if (entry.FullName.Contains(filesToIgnore)) continue;
                        string fullPath = Path.Combine(extractFolderPath, entry.FullName);
                        if (!IsInsideFolder(extractFolderPath, fullPath)) continue;
                        if (entry.Name == "")
                        {
                            var directoryName = Path.GetDirectoryName(fullPath);
                            if (directoryName != null) Directory.CreateDirectory(directoryName);
                        }
                        else
                        {
                            FileInfo fileToCompress = new FileInfo(fullPath);
                            // Exists is checked first because IsFileLocked reports a missing file
                            // as locked (FileNotFoundException is an IOException), which would
                            // skip every new file. Existing files that are locked are kept, not
                            // overwritten.
                            if (fileToCompress.Exists && IsFileLocked(fileToCompress)) continue;
                            ExtractEntry(entry, fullPath);
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Create compressed version of the files in the specified folder
        /// </summary>
        ///<param name="sourceFolderPath">The path to the folder containing files that shoudl be compressed.</param>
        ///<param name="compressedFilePath">The path of the compressed filename that shuould get created.</param>
        /// <returns>Returns true if compressed file is created successfully</returns>
        public static bool CreateCompressedFileFromFolder(string sourceFolderPath, string compressedFilePath)
        {
            try
            {
                // No pre-check: an empty folder gives an archive with no entries, and a missing
                // folder or an existing archive path returns false.
                ZipFile.CreateFromDirectory(sourceFolderPath, compressedFilePath);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Check if the file is locked by another process - returns true/false based on the locked state.
        /// </summary>
        /// <param name="file">The complete filename (including full path) of the file to check.</param>
        public static bool IsFileLocked(FileInfo file)
        {
            // Opens with FileShare.None, so any other open handle, even a read-only one, counts as
            // locked. A missing file or folder also returns true because those exceptions derive
            // from IOException. UnauthorizedAccessException is not caught and reaches the caller.
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            return false;
        }

        /// <summary>
        /// Overwrites an existing file. ExtractToFile needs the parent folder, so it is created
        /// first for entries with no directory entry before them.
        /// </summary>
        private static void ExtractEntry(ZipArchiveEntry entry, string fullPath)
        {
            var parentFolder = Path.GetDirectoryName(fullPath);
            if (parentFolder != null) Directory.CreateDirectory(parentFolder);
            entry.ExtractToFile(fullPath, true);
        }

        private static bool IsInsideFolder(string folderPath, string fullPath)
        {
            // An empty folder path means the current directory.
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(folderPath) ? "." : folderPath);
            // The trailing separator stops C:\out from accepting C:\output\a.txt.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                basePath += Path.DirectorySeparatorChar;
            // Compared ignoring case.
            return Path.GetFullPath(fullPath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        private static bool ContainsFile(List<string> fileList, string fileNameToCheck)
        {
            

            return fileList.Any(file =>
                file.IndexOf(fileNameToCheck, StringComparison.InvariantCultureIgnoreCase) >= 0);

        }

    }
}
