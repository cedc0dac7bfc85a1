/*
 * Packages a module report for output. It reads the stylesheet link in a report XML and loads the
 * linked HTML from a root folder. It then gathers that HTML and every existing file it references
 * through src or link href, and copies them with their relative layout kept. Last, it copies a
 * MathJax folder from the reports folder. The folder lookups chain: MathJax sits under the reports
 * folder, which prefers the install folder, and that comes from an environment variable or else
 * the registry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.XPath;
using Microsoft.Win32;

namespace CalvitorManagedUtilities
{
    public class CalvitorFileUtilities
    {
        public static readonly string MathJaxFolderName = "mathjax-2.6";
        /// <summary>
        /// Returns true only when every step finishes. Any exception becomes false, such as a null
        /// path reaching FileInfo or a missing MathJax source folder, and files already copied stay
        /// in the output folder.
        /// </summary>
        public static bool SaveModuleResults(string srcXmlPath, string rootFolder, string outFolder)
        {
            try
            {
                if (srcXmlPath == string.Empty || outFolder == string.Empty)
                {
                    return false;
                }

                var xmlFInfo = new FileInfo(srcXmlPath);
                // A set, so a file referenced several times is copied once.
                var relativePaths = new HashSet<string>();

                var reportDoc = XDocument.Load(srcXmlPath);
                // The stylesheet instruction must be the first node; an XML declaration is not a
                // node in XDocument, so it may still precede it.
                if (!(reportDoc.FirstNode is XProcessingInstruction xpi) || xpi.Target != "xml-stylesheet") return false;

                // Example: data type="text/xsl" href="report.html" yields value report.html,
                // because the greedy capture runs to the last quote in the data.
                var styleHref = Regex.Match(xpi.Data, ".*href\\s*=\\s*[\"'](?<value>.*)[\"'].*");
                if (!styleHref.Success) return false;
                var htmlRelativePath = styleHref.Groups["value"].ToString();
                var htmlFullPath = Path.Combine(rootFolder, htmlRelativePath);
                if (!File.Exists(htmlFullPath)) return false;

                relativePaths.Add(htmlRelativePath); //add the main html file

                // The linked stylesheet is parsed as XML, so it must be well-formed, or the load
                // throws and the method returns false.
                var htmlDoc = XDocument.Load(htmlFullPath);

                //find images referenced
                var imageElements = htmlDoc.Root.XPathSelectElements("//*[@src]");
                // Any element carrying src counts, not only images; values with no existing file
                // under rootFolder are skipped silently.
                foreach (var ie in imageElements)
                {
                    var value = ie.Attribute(XName.Get("src")).Value;
                    var imageFPath = Path.Combine(rootFolder, value);
                    if (File.Exists(imageFPath))
                    {
                        relativePaths.Add(value);
                    }
                }

                //css references
                var cssReferences = htmlDoc.Root.XPathSelectElements("//link[@href]");
                foreach (var linkEle in cssReferences)
                {
                    var value = linkEle.Attribute(XName.Get("href")).Value;
                    var cssFPath = Path.Combine(rootFolder, value);
                    if (File.Exists(cssFPath))
                    {
                        relativePaths.Add(value);
                    }
                }

                // Paths stay relative so the output mirrors the folder layout under rootFolder.
                CopyFilesWithFolderStructure(rootFolder, outFolder, relativePaths);

                //copy mathjax folder
                CopyDirectory(GetMathJaxFolder, Path.Combine(outFolder, MathJaxFolderName + "\\"));

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Each path is resolved against both folders, so a\b.css goes from sourceFolder\a\b.css to
        /// targetFolder\a\b.css. Missing target folders are created, existing files are
        /// overwritten, and a missing source file makes CopyTo throw.
        /// </summary>
        public static void CopyFilesWithFolderStructure(string sourceFolder, string targetFolder, IEnumerable<string> relativePaths)
        {
            foreach (var rPath in relativePaths)
            {
                var srcFiInfo = new FileInfo(Path.Combine(sourceFolder, rPath));
                var targetFiInfo = new FileInfo(Path.Combine(targetFolder, rPath));
                if (!Directory.Exists(targetFiInfo.DirectoryName))
                {
                    Directory.CreateDirectory(targetFiInfo.DirectoryName);
                }

                srcFiInfo.CopyTo(targetFiInfo.FullName, overwrite: true);
            }
        }

        public static void CopyDirectory(string sourcePath, string destPath)
        {
            if (!Directory.Exists(sourcePath))
            {
                throw new DirectoryNotFoundException("Source directory does not exist: " + sourcePath);
            }

            Directory.CreateDirectory(destPath);
            // Target paths come from swapping the sourcePath text for destPath, so
            // C:\R\mathjax-2.6\x\y.js becomes D:\out\mathjax-2.6\x\y.js. This needs sourcePath
            // spelled as it appears in the listed paths, here with a trailing backslash on both
            // arguments.
            foreach (string dirPath in Directory.GetDirectories(sourcePath, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dirPath.Replace(sourcePath, destPath));

            foreach (string newPath in Directory.GetFiles(sourcePath, "*.*", SearchOption.AllDirectories))
                File.Copy(newPath, newPath.Replace(sourcePath, destPath), overwrite: true);
        }

        public static string ReportsFolderPath
        {
            get
            {
                var installFolder = CalvitorFolderPath;
                // The install folder is null when neither the environment variable nor the
                // registry gives one; its reports subfolder is used only if it exists.
                var reportsFolder = installFolder == null ? null : Path.Combine(installFolder, @"ProgramData\Reports\");
                if (reportsFolder != null && Directory.Exists(reportsFolder)) return reportsFolder;

                string commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                // The fallback under common application data is returned without checking that it
                // exists.
                reportsFolder = Path.Combine(commonAppData, @"Bentley\Engineering\STAAD Foundation Advanced\Reports");

                return reportsFolder;
            }
        }

        public static void EnsureFolderExists(string folderPath) 
        {}

        public static string GetMathJaxFolder
        {
            get
            {
                var mathJaxFolder = Path.Combine(ReportsFolderPath, $"{MathJaxFolderName}\\");
                return mathJaxFolder;
            }
        }

        /// <summary>
        /// Tries the 32-bit registry view path first, then the native one, and returns null if
        /// neither key exists. Location may also come back null when absent or not a string, and
        /// the finally block disposes whichever key was opened.
        /// </summary>
        public static string GetInstalledCALVITORFolderPath()
        {
            RegistryKey key = null;
            try
            {
                key = Registry.LocalMachine.OpenSubKey
               (@"SOFTWARE\WOW6432Node\Bentley\STAADFoundationAdvanced\Install", false);

                if (key == null)
                    key = Registry.LocalMachine.OpenSubKey
                        (@"SOFTWARE\Bentley\STAADFoundationAdvanced\Install", false);

                if (key == null)
                {
                    return null;
                }

                string retValue = key.GetValue("Location") as string;

                return retValue;
            }
            finally
            {
                if (key != null)
                    key.Dispose();
            }
        }

        /// <summary>
        /// Returns 1 when index.html exists after extraction, otherwise 0. Any exception also gives
        /// 0, for example a null install folder making Path.Combine throw. indexPath is assigned
        /// only after extraction finishes.
        /// </summary>
        public static int UnzipAndCopyWebHelpFile(string sourceFile, string destFolder, ref string indexPath)
        {
            try
            {
                var calvitorHelpPath = Path.Combine(CalvitorFolderPath, sourceFile);
                if (!File.Exists(calvitorHelpPath))
                {
                    return 0;
                }

                string commonDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                var destPath = Path.Combine(commonDataFolder, destFolder);
                // Old content is removed first because ExtractToDirectory throws when a file it
                // writes already exists.
                if (Directory.Exists(destPath))
                {
                    Directory.Delete(destPath, true);
                }

                ZipFile.ExtractToDirectory(calvitorHelpPath, destPath);

                indexPath = Path.Combine(destPath, "index.html");
                return File.Exists(indexPath) ? 1 : 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// A non-empty CALVITOR_EXE_DIR wins; otherwise the registry location is returned, which
        /// may be null.
        /// </summary>
        public static string CalvitorFolderPath
        {
            get
            {
                var calvitorDir = Environment.GetEnvironmentVariable("CALVITOR_EXE_DIR");
                if (String.IsNullOrEmpty(calvitorDir))
                {
                    calvitorDir = GetInstalledCALVITORFolderPath();
                    return calvitorDir;
                }
                else
                {
                    return calvitorDir;
                }
            }
        }

        public static string RootFolderPath
        {
            get
            {
                // Null when the variable is unset.
                var rootFolder = Environment.GetEnvironmentVariable("CALVITOR_UNIT_TEST_DIR");
                EnsureFolderExists(rootFolder);
                return rootFolder;
            }
        }
    }
}
