/*
 * Exercises the scalable-processing thin client against a service that ServiceFixture provides and
 * xUnit shares across all tests of this class. The tests cover clusters, nodes, jobs and pools;
 * drive, folder and file lifecycles; single, grouped and compressed uploads; large job
 * definitions; error reporting; and parameter checks. Tests that need storage create a drive with
 * a random name through NewDrive, and most delete it with all its contents at the end. Each test
 * also gets its own temporary local folder for the files it uploads or downloads. The expected
 * cluster, node and pool names come from the data the fixture's service holds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Bentley.ScalableProcessing.ThinClient;
using Bentley.ScalableProcessing.ThinClient.ClientExceptions;
using Bentley.ScalableProcessing.ThinClient.ComputeCluster;
using Bentley.ScalableProcessing.ThinClient.ComputeCluster.ModelBase;
using Bentley.ScalableProcessing.ThinClient.Exceptions;
using Bentley.ScalableProcessing.ThinClient.Extensions;
using Bentley.ScalableProcessing.ThinClient.FileSystem;
using Bentley.ScalableProcessing.ThinClient.FileSystem.Exceptions;
using Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase;
using Bentley.ScalableProcessing.ThinClient.JobScheduler.ModelBase;
using Bentley.ScalableProcessing.ThinClient.Model;
using Bentley.ScalableProcessing.ThinClient.SPSRestHelper;
using Xunit;

namespace Services.Tests.ScalableProcessing
{
    /// <summary>
    /// xUnit creates the fixture once for the class, and a new ThinClientTests instance for each
    /// test.
    /// </summary>
    public class ThinClientTests : IClassFixture<ServiceFixture>, IDisposable
    {
        private readonly ServiceFixture _service;
        /// <summary>
        /// The fixture's authentication manager, which is passed to every client call.
        /// </summary>
        private readonly SPSAuthenticationManager _auth;
        private readonly string _folder;

        public ThinClientTests(ServiceFixture service)
        {
            _service = service;
            _auth = service.Auth;
            // A unique local folder per test, removed with its contents in Dispose.
            _folder = Path.Combine(Path.GetTempPath(), "thinclient-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private SPSDrive NewDrive()
        {
            // A random second argument keeps each drive distinct, with the prefix "test". The null
            // first argument leaves the id to the service.
            return SPSDrive.CreateDrive(_auth, new VDrive(null, "test-" + Guid.NewGuid().ToString("N"), "test"));
        }

        private string LocalFile(string name, byte[] content)
        {
            string path = Path.Combine(_folder, name);
            File.WriteAllBytes(path, content);
            return path;
        }

        private static string Md5(byte[] content)
        {
            // The Base64 of the MD5 hash, which is the form stored.Md5 is compared in.
            using (var md5 = MD5.Create())
            {
                return Convert.ToBase64String(md5.ComputeHash(content));
            }
        }

        [Fact]
        public void ClustersListTheirNodesJobsAndPools()
        {
            var clusters = SPSCluster.GetClusterList(_auth);
            // The default list leaves out a cluster marked for deletion. Including marked ones
            // gives three.
            Assert.Equal(new[] { "analysis-east", "analysis-west" }, clusters.Select(c => c.Name));
            Assert.Equal(3, SPSCluster.GetClusterList(_auth, includeMarkedDel: true).Count);
            // The filter is passed as lambda text inside SPSQuery.
            Assert.Equal("analysis-west", SPSCluster.GetClusterList(_auth, new SPSQuery().Where("c => c.Name == \"analysis-west\"")).Single().Name);

            var east = SPSCluster.GetCluster(_auth, clusters[0].Id.Value);
            Assert.Equal(ClusterState.Running, east.State);
            var nodes = east.GetNodeList();
            Assert.Equal(new[] { "worker-0", "worker-1" }, nodes.Select(n => n.NodeName));
            // After GetNodeList, the Nodes property holds the same nodes.
            Assert.Equal(nodes, east.Nodes);
            var job = SPSCluster.GetClusterJobs(_auth, east.Id.Value).Single();
            Assert.Equal(ProcessingStatus.Processing, job.Status);
            Assert.Equal(3, job.TotalNoTasksCompleted);

            var pool = SPSClusterPool.GetClusterPoolDetails(_auth, SPSClusterPool.GetClusterPools(_auth).Single().Id);
            Assert.Equal(east.Id, pool.PoolRelationDetails.Single().ClusterId);
            Assert.Equal("solver", pool.PoolRelationDetails.Single().ClusterApps.Single().Name);
        }

        [Fact]
        public void FilesAreCreatedMovedCopiedAndDeleted()
        {
            var drive = NewDrive();
            var folder = drive.CreateFolder(new VFileSystemObject { Name = "inputs", DriveId = drive.Id.Value });
            var file = drive.CreateFile(new VFileSystemObject { Name = "model.std", DriveId = drive.Id.Value });
            // A file created at the drive root has an empty relative path. Moving it into the
            // folder keeps its id and changes the path to "inputs".
            Assert.Equal("", file.RelativePath);

            var moved = file.Move(drive.Id.Value, folder.Id);
            Assert.Equal(file.Id, moved.Id);
            Assert.Equal("inputs", moved.RelativePath);
            Assert.Empty(drive.FindFiles());
            Assert.Equal("model.std", folder.FindFiles().Single().Name);

            // Copying to the root (null folder) creates a new id. A second copy to the same place
            // returns null unless overwrite is true.
            var copy = moved.Copy(drive.Id.Value, null);
            Assert.NotEqual(moved.Id, copy.Id);
            // Descending order puts "inputs" before "".
            Assert.Equal(new[] { "inputs", "" }, drive.FindFiles(recursive: true).Select(f => f.RelativePath).OrderByDescending(p => p));
            Assert.Null(moved.Copy(drive.Id.Value, null));
            Assert.NotNull(moved.Copy(drive.Id.Value, null, overwrite: true));

            // The root now holds only the copy, so Single picks it.
            Assert.True(SPSFile.DeleteFile(_auth, drive.Id.Value, drive.FindFiles().Single().Id));
            Assert.Empty(drive.FindFiles());

            // A plain Delete on a folder that still holds model.std leaves its id set.
            // DeleteAllContents removes it and clears the id to Guid.Empty, and any later Delete
            // throws.
            folder.Delete();
            Assert.NotEqual(Guid.Empty, folder.Id);
            folder.Delete(DeleteSPSFolderOption.DeleteAllContents);
            Assert.Equal(Guid.Empty, folder.Id);
            Assert.Empty(drive.FindFiles(recursive: true));
            Assert.Throws<SPSApiUsingInvalidInstanceException>(() => folder.Delete());
            SPSDrive.DeleteDrive(_auth, drive.Id.Value);
            // Looking up a deleted drive gives null.
            Assert.Null(SPSDrive.GetDriveInfoById(_auth, drive.Id.Value));
        }

        [Fact]
        public void UploadedFileDownloadsUnchanged()
        {
            var drive = NewDrive();
            // 500 numbered lines of text, uploaded and then compared byte by byte after download.
            var content = Encoding.UTF8.GetBytes(string.Join("\n", Enumerable.Range(1, 500).Select(i => "JOINT COORDINATES " + i)));
            var file = SPSFile.CreateFile(_auth, new VFileSystemObject { Name = "frame.std", DriveId = drive.Id.Value });
            file.Upload(LocalFile("frame.std", content));

            var stored = SPSFile.GetFile(_auth, drive.Id.Value, file.Id);
            // The stored file is permanent once uploaded, and its size and MD5 match the local
            // bytes.
            Assert.True(stored.IsPermanent);
            Assert.Equal(content.Length, stored.Size);
            Assert.Equal(Md5(content), stored.Md5);
            string copy = Path.Combine(_folder, "copy.std");
            stored.Download(copy);
            Assert.Equal(content, File.ReadAllBytes(copy));

            // A relative path and a missing file are both refused with a client exception.
            Assert.Throws<SPSApiClientException>(() => file.Upload("relative.std"));
            Assert.Throws<SPSApiClientException>(() => file.Upload(Path.Combine(_folder, "missing.std")));
            SPSDrive.DeleteDrive(_auth, drive.Id.Value, DeleteSPSDriveOption.DeleteAllContents);
        }

        [Fact]
        public void UploadFilesZipsLargeCompressibleFiles()
        {
            var drive = NewDrive();
            // The line is 49 bytes, repeated 180,000 times, which gives 8,820,000 bytes. It
            // compresses to under a tenth of that, 882,000 bytes.
            var large = Encoding.ASCII.GetBytes(string.Concat(Enumerable.Repeat("MEMBER PROPERTY AMERICAN 1 TO 40 TABLE ST W12X26\n", 180000)));
            var small = Encoding.ASCII.GetBytes("LOAD 1 DEAD\n");
            var paths = new List<string> { LocalFile("large.std", large), LocalFile("small.std", small) };

            // The out errors value is null when every upload succeeded.
            var files = FileSystemExtensions.UploadFiles(_auth, DevOpsEnvironment.Development, null, paths, drive.Id.Value, null, out AggregateException errors);
            Assert.Null(errors);
            Assert.Equal(new[] { "large.std", "small.std" }, files.Select(f => f.Name).OrderBy(n => n));

            var storedLarge = SPSFile.GetFile(_auth, drive.Id.Value, files.Single(f => f.Name == "large.std").Id);
            Assert.True(storedLarge.AutoCompress);
            Assert.True(storedLarge.Size < large.Length / 10);
            // The small file is stored without AutoCompress.
            Assert.False(SPSFile.GetFile(_auth, drive.Id.Value, files.Single(f => f.Name == "small.std").Id).AutoCompress);

            string download = Path.Combine(_folder, "download");
            Directory.CreateDirectory(download);
            storedLarge.Download(Path.Combine(download, "large.std"));
            Assert.Equal(large, File.ReadAllBytes(Path.Combine(download, "large.std")));
            // Downloading gives back the original bytes and leaves no .zip file beside them.
            Assert.False(File.Exists(Path.Combine(download, "large.std.zip")));
            SPSDrive.DeleteDrive(_auth, drive.Id.Value, DeleteSPSDriveOption.DeleteAllContents);
        }

        [Fact]
        public void CreatedFilesUploadByGroups()
        {
            var drive = NewDrive();
            // The FileId values are chosen here on the client, and the created files must keep
            // them.
            var infos = new[] { "a.std", "b.std" }.Select(n => new SPSFileInfo
            {
                DriveId = drive.Id.Value,
                FileId = Guid.NewGuid(),
                LocalFilePathName = LocalFile(n, Encoding.ASCII.GetBytes("STAAD SPACE " + n))
            }).ToList();

            var created = FileSystemExtensions.CreateSpsFiles(_auth, DevOpsEnvironment.Development, null, infos);
            // The result is keyed by local path, and each created file has the id that was given.
            Assert.Equal(infos.Select(i => i.FileId), infos.Select(i => created[i.LocalFilePathName].Id));
            // The upload happens after all the files have been created.
            FileSystemExtensions.UploadMultiple(created);

            foreach (var info in infos)
            {
                var stored = SPSFile.GetFile(_auth, drive.Id.Value, info.FileId);
                Assert.True(stored.IsPermanent);
                Assert.Equal(new FileInfo(info.LocalFilePathName).Length, stored.Size);
            }

            SPSDrive.DeleteDrive(_auth, drive.Id.Value, DeleteSPSDriveOption.DeleteAllContents);
        }

        [Fact]
        public void LargeJobDefinitionGoesThroughAFile()
        {
            var small = JobSchedulerExtensions.CreateJobExt(_auth, new ComputeJob { Name = "small" });
            Assert.NotNull(small.Id);

            // A description of 4,200,000 characters still gives a new id and comes back whole. No
            // drive with prefix "job" remains afterwards.
            var large = JobSchedulerExtensions.CreateJobExt(_auth, new ComputeJob { Name = "large", Description = new string('x', 4200000) });
            Assert.NotNull(large.Id);
            Assert.NotEqual(small.Id, large.Id);
            Assert.Equal(4200000, large.Description.Length);
            Assert.Same(_auth, large.AuthenticationManager);
            Assert.DoesNotContain(SPSDrive.FindDrives(_auth), d => d.DrivePrefix == "job");
        }

        [Fact]
        public void FailedCallGivesTheServiceError()
        {
            // A route for a cluster id that does not exist.
            string uri = $"{_auth.GetBaseRoutePath()}/clstrmgr({Guid.NewGuid()})";
            // This call does not throw. It returns null and reports the HTTP status and the
            // service's error code through its out parameters.
            var cluster = SPSApiCaller.EXCEPTION_HANDLED_GET<SPSCluster>(_auth, uri, out HttpStatusCode status, out SpsApiError error);
            Assert.Null(cluster);
            Assert.Equal(HttpStatusCode.NotFound, status);
            Assert.Equal("NotFound", error.Code);
            // Other calls turn a missing id into an empty list or false.
            Assert.Empty(SPSCluster.GetClusterNodeList(_auth, Guid.NewGuid()));
            Assert.False(SPSFile.DeleteFile(_auth, NewDrive().Id.Value, Guid.NewGuid()));

            // Nothing listens on the free port, so listing clusters gives an empty list rather
            // than an exception.
            var offline = new SPSAuthenticationManager(default(Bentley.ScalableProcessing.ThinClient.Logging.SPSThinClientLogVerbosity), null);
            offline.Init($"http://127.0.0.1:{ScalableProcessingService.BlobEmulator.FreeTcpPort()}/", DevOpsEnvironment.Development, null, "t");
            Assert.Empty(SPSCluster.GetClusterList(offline));
        }

        [Fact]
        public void RefusedMetadataUpdateIsReported()
        {
            var drive = NewDrive();
            var file = SPSFile.CreateFile(_auth, new VFileSystemObject { Name = "frame.std", DriveId = drive.Id.Value });
            file.Description = "frame model";
            // UpdateMetadata returns the object as the service stored it.
            Assert.Equal("frame model", file.UpdateMetadata().Description);

            Assert.True(SPSFile.DeleteFile(_auth, drive.Id.Value, file.Id));
            // Once the file is deleted, an update returns null and an upload throws a server
            // exception.
            Assert.Null(file.UpdateMetadata());
            Assert.Throws<SPSApiServerExceptions>(() => file.Upload(LocalFile("frame.std", Encoding.ASCII.GetBytes("STAAD SPACE\n"))));
            SPSDrive.DeleteDrive(_auth, drive.Id.Value, DeleteSPSDriveOption.DeleteAllContents);
        }

        [Fact]
        public void InvalidParametersAreRefusedBeforeAnyCall()
        {
            // Each of these is refused before any request: a prefix with a double hyphen, a name
            // with a colon, and two attributes with the same name.
            var ex = Assert.Throws<SPSApiParameterValidationFailException>(() => SPSDrive.CreateDrive(_auth, new VDrive(null, "drive", "a--b")));
            Assert.Contains("Invalid Prefix", ex.Message);
            ex = Assert.Throws<SPSApiParameterValidationFailException>(() => SPSFile.CreateFile(_auth, new VFileSystemObject { Name = "a:b", DriveId = Guid.NewGuid() }));
            Assert.Contains("Invalid Name", ex.Message);
            var twice = new VFileSystemObject { Name = "x", Attributes = { new GenericAttribute("a", "1"), new GenericAttribute("a", "2") } };
            Assert.Throws<SPSApiParameterValidationFailException>(() => SPSFile.CreateFile(_auth, twice));

            var drive = new VDrive();
            // A second attribute with the same name throws unless overwrite is true. Overwriting
            // replaces the value, even with a different type, and leaves one attribute.
            drive.AddAttribute("span", 12.5);
            Assert.Throws<AttributeWithSameNameExists>(() => drive.AddAttribute("span", 3));
            drive.AddAttribute("span", "long", overwrite: true);
            Assert.Equal("long", drive.Attributes.Single().Value);
        }
    }
}
