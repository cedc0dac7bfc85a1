/*
 * Drives a scalable processing thin client against a locally started service and blob emulator,
 * or, when the first argument is "connect", drives a sign-in client wrapper instead. On the
 * default path the emulator and service start first and are disposed when Main leaves. One
 * authentication manager, built from the configured base URL and token, is passed to every
 * cluster, pool, drive and file call. The run lists clusters with their nodes and jobs, lists
 * pools, creates a drive and a folder in it, and sends each file argument through an upload and
 * download round trip, printing sizes and Base64 MD5 digests. It then deletes the drive and the
 * local download folder.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Bentley.ScalableProcessing.ThinClient;
using Bentley.ScalableProcessing.ThinClient.ClientExceptions;
using Bentley.ScalableProcessing.ThinClient.ComputeCluster;
using Bentley.ScalableProcessing.ThinClient.Extensions;
using Bentley.ScalableProcessing.ThinClient.FileSystem;
using Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase;
using Bentley.ScalableProcessing.ThinClient.Logging;
using QuavoTia;
using ScalableProcessingService;

namespace CloudClientHost
{
    /// <summary>
    /// Does the desktop program's part with the scalable processing thin client: starts the
    /// service's stand-in (and its blob emulator) at the configured address, lists clusters and
    /// pools, makes a drive and a folder, uploads each given file, downloads it again and prints
    /// sizes and MD5s. Arguments: file [file ...]. With "connect" first it does the program's part
    /// with the sign-in client's wrapper (109) instead: arguments connect [project name or id ...].
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With "connect" first, Main returns 0 after Connect without starting the emulator or
            // the service, and the remaining arguments are treated as project names or ids.
            if (args.Length > 0 && args[0] == "connect")
            {
                Connect(args.Skip(1));
                return 0;
            }

            // The local service listens on the port of the same URL the client is initialised
            // with, so both sides use one port. The emulator starts first because its blob
            // endpoint is passed to the service.
            string baseUrl = ConfigurationManager.AppSettings["SpsServiceBaseUrl"];
            using (var blobs = BlobEmulator.Start())
            using (var service = new SpsServer(new Uri(baseUrl).Port, blobs.BlobEndpoint))
            {
                service.Start();
                // Only errors are logged, and they go to standard error. Init receives the base
                // URL, the development environment and the configured token.
                var auth = new SPSAuthenticationManager(SPSThinClientLogVerbosity.Errors, Console.Error);
                auth.Init(baseUrl, DevOpsEnvironment.Development, null, ConfigurationManager.AppSettings["SpsToken"]);

                // For each cluster, prints its processor use, then a line per node, then a line
                // per job known to that cluster.
                foreach (var cluster in SPSCluster.GetClusterList(auth))
                {
                    Console.WriteLine($"Cluster {cluster.Name} ({cluster.ClusterLocation}): {cluster.State}, {cluster.ProcessorsInUse} of {cluster.TotalProcessors} processors in use");
                    foreach (var node in cluster.GetNodeList())
                    {
                        Console.WriteLine($"  node {node.NodeName}: {node.ProcessorsInUse} of {node.TotalProcessorCount} processors, CPU {node.PercentCpuUsage}%");
                    }

                    // cluster.Id is nullable, and .Value throws InvalidOperationException for a
                    // cluster that has no id.
                    foreach (var job in SPSCluster.GetClusterJobs(auth, cluster.Id.Value))
                    {
                        Console.WriteLine($"  job {job.JobId}: {job.Status}, {job.TotalNoTasksCompleted} of {job.TotalNoTasks} tasks");
                    }
                }

                foreach (var pool in SPSClusterPool.GetClusterPools(auth))
                {
                    // Prints each pool's job limit and the number of clusters related to it.
                    Console.WriteLine($"Pool {pool.Name}: up to {pool.MaxConcurrentJobs} jobs on {pool.PoolRelationDetails.Count} cluster(s)");
                }

                // The drive name carries the UTC time to the second as 14 digits, so runs in
                // different seconds get different drives. The folder is then created with the new
                // drive's id.
                var drive = SPSDrive.CreateDrive(auth, new VDrive(null, "example-" + DateTime.UtcNow.ToString("yyyyMMddHHmmss"), "example"));
                var folder = drive.CreateFolder(new VFileSystemObject { Name = "inputs", DriveId = drive.Id.Value });
                Console.WriteLine($"Drive {drive.Name}, folder {folder.Name}");

                // A GUID in "N" format (32 hex digits without hyphens) gives each run its own
                // local download folder.
                string downloads = Path.Combine(Path.GetTempPath(), "cloudclient-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(downloads);
                int failures = 0;
                foreach (string given in args)
                {
                    try
                    {
                        // Each file makes a round trip. The code creates the remote entry under
                        // the bare file name, uploads the full local path, fetches the entry again
                        // by drive, file and folder id, then downloads it under the stored name.
                        // The printed line then compares local, stored and downloaded sizes and
                        // MD5s.
                        var file = folder.CreateFile(new VFileSystemObject { Name = Path.GetFileName(given) });
                        string local = Path.GetFullPath(given);
                        file.Upload(local);
                        var stored = SPSFile.GetFile(auth, drive.Id.Value, file.Id, folder.Id);
                        string copy = Path.Combine(downloads, stored.Name);
                        stored.Download(copy);
                        Console.WriteLine($"{stored.Name}: local {new FileInfo(local).Length} bytes MD5 {Md5(local)}; stored {stored.Size} bytes MD5 {stored.Md5}; downloaded {new FileInfo(copy).Length} bytes MD5 {Md5(copy)}");
                    }
                    catch (SPSApiParameterValidationFailException ex)
                    {
                        // Only parameter validation failures are counted and skipped. Any other
                        // exception leaves Main: the using blocks still dispose the service and
                        // the emulator, but the drive and the download folder are not removed.
                        Console.WriteLine($"'{given}': {ex.Message}");
                        failures++;
                    }
                }

                // The folder listing comes after all files are handled, so it shows every file
                // that was created.
                Console.WriteLine("Files in the folder: " + string.Join(", ", folder.FindFiles().Select(f => f.Name)));
                // The drive is deleted together with everything in it, and then the local copies
                // are removed recursively.
                SPSDrive.DeleteDrive(auth, drive.Id.Value, DeleteSPSDriveOption.DeleteAllContents);
                Directory.Delete(downloads, true);
                // Exit code 0 means no file was rejected by validation.
                return failures;
            }
        }

        /// <summary>
        /// 109's answers from the sign-in client (its stand-in answers from ConnectClient.settings,
        /// or the file CONNECT_CLIENT_SETTINGS names).
        /// </summary>
        private static void Connect(IEnumerable<string> projects)
        {
            // Initialisation comes before every other wrapper call.
            QuavoTiaManager.InitConnectClientAPI();
            Console.WriteLine("Signed in: " + QuavoTiaManager.IsLoggedIn());
            string portal = QuavoTiaManager.GetUrlFromBuddi("ConnectPortalUrl");
            Console.WriteLine("Portal: " + portal);
            // A service key named NoSuchService is queried and its answer printed in quotes, so an
            // empty string shows up as ''.
            Console.WriteLine("Unknown service: '" + QuavoTiaManager.GetUrlFromBuddi("NoSuchService") + "'");
            // A null page from GetUrlContents prints as "(no answer)".
            Console.WriteLine("Portal page: " + (QuavoTiaManager.GetUrlContents(portal) ?? "(no answer)"));
            foreach (string project in projects)
            {
                // Each argument is checked both by name and by id, with the same string passed to
                // both calls.
                Console.WriteLine($"Project '{project}': by name {QuavoTiaManager.DoesProjectExist(project)}, by id {QuavoTiaManager.ProjectExists(project)}");
            }

            // IntPtr.Zero gives the login window no owner window. The signed-in state is read
            // again after the window returns.
            QuavoTiaManager.ShowLoginWindow(IntPtr.Zero);
            Console.WriteLine("After the login window, signed in: " + QuavoTiaManager.IsLoggedIn());
            // The project chooser and user lookup share one try block. The filter catches only the
            // two native-library load exceptions and lets all others propagate. If the chooser
            // throws, the user lookup is skipped.
            try
            {
                var chosen = QuavoTiaManager.RunProjectChooser(IntPtr.Zero);
                Console.WriteLine("Chosen project: " + (chosen == null ? "none" : chosen.Name + " " + chosen.Number));
                var user = QuavoTiaManager.GetUserInfo();
                Console.WriteLine("User: " + (user == null ? "none" : user.UserFullName + " <" + user.UserEmail + ">"));
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                Console.WriteLine("Project chooser and user information: the internet check calls wininet.dll, which is Windows only (" + ex.GetType().Name + ")");
            }

            // String concatenation evaluates left to right, so the signed-in state printed here is
            // read after the log-off call.
            Console.WriteLine("Log off: " + QuavoTiaManager.LogOffFromCONNECTIONClient() + ", signed in: " + QuavoTiaManager.IsLoggedIn());
        }

        /// <summary>
        /// Hashes the file as a stream and returns the 16-byte digest in Base64, which is always 24
        /// characters ending in "==".
        /// </summary>
        private static string Md5(string path)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(path))
            {
                return Convert.ToBase64String(md5.ComputeHash(stream));
            }
        }
    }
}
