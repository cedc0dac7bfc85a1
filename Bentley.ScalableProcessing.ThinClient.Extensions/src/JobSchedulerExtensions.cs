/*
 * Creates a compute job, passing small definitions straight to the service and routing large ones
 * through a temporary drive. Above the size limit, the serialized definition is written to a temp
 * file and uploaded into a new drive and folder. CreateJobFromFile then turns it into a job, which
 * is read back from the returned access URI. The finally block removes the drive once a file
 * exists on it, and it always removes the local temp file.
 */
using System;
using System.IO;
using Bentley.ScalableProcessing.ThinClient.FileSystem;
using Bentley.ScalableProcessing.ThinClient.FileSystem.ModelBase;
using Bentley.ScalableProcessing.ThinClient.JobScheduler;
using Bentley.ScalableProcessing.ThinClient.JobScheduler.ModelBase;
using Microsoft.WindowsAzure.Storage.Blob;
using Newtonsoft.Json;
using BlobRequestOptions = Microsoft.WindowsAzure.Storage.Blob.BlobRequestOptions;

namespace Bentley.ScalableProcessing.ThinClient.Extensions
{
    public static class JobSchedulerExtensions
    {
        public static SPSComputeJob CreateJobExt(SPSAuthenticationManager authManager, ComputeJob jobDefinition)
        {
            SPSComputeJob job = null;

            string jobJson = JsonConvert.SerializeObject(jobDefinition);
            // The threshold applies to the JSON string's length in characters; below 4194304, the
            // job is created directly.
            if (jobJson.Length < 4194304)
            { //Create the Job normally
                job = SPSComputeJob.CreateJob(authManager, jobDefinition);
            }
            else
            {
                Guid driveId = Guid.Empty;
                Guid jobDefFileId = Guid.Empty;
                string jobDefPathName = null;
                try
                {
                    //Create temporary file to hold job definition
                    DateTime d = DateTime.UtcNow;
                    // The name combines the job name with the UTC file time. The job name must
                    // hold only valid file-name characters, or Upload rejects the path.
                    string jobDefFileName = string.Format("JOB{0}{1}.JSON", jobDefinition.Name, d.ToFileTimeUtc());
                    jobDefPathName = Path.Combine(Path.GetTempPath(), jobDefFileName);
                    File.WriteAllText(jobDefPathName, jobJson);

                    //Create file system artifacts
                    Guid tmpDriveId = Guid.NewGuid();
                    SPSDrive drive = SPSDrive.CreateDrive(authManager, new VDrive() { Id = tmpDriveId, Name = tmpDriveId.ToString(), DrivePrefix = "job" }, false);
                    // A null drive, folder or file skips the rest, and job is returned as null.
                    if (drive != null)
                    {
                        driveId = drive.Id.Value;
                        SPSFolder folder = SPSFolder.CreateFolder(authManager, new VFileSystemObject() { DriveId = driveId, Name = "TmpJobDef", ParentId = driveId, Id = Guid.NewGuid() }, true);
                        if (folder != null)
                        {
                            SPSFile jobDefFile = SPSFile.CreateFile(authManager, new VFileSystemObject() { Name = jobDefFileName, DriveId = driveId, ParentId = folder.Id, Id = Guid.NewGuid() }, false);
                            if (jobDefFile != null)
                            {
                                jobDefFileId = jobDefFile.Id;
                                // Goes through the single-file Upload, so the definition is never
                                // zipped.
                                jobDefFile.Upload(jobDefPathName);

                                //Create the job with the temporary file script source
                                var createJobResponse = SPSComputeJob.CreateJobFromFile(authManager, driveId, jobDefFileId);

                                //Get the job definition for the newly created job (the source script should contain the job definition)
                                string tmpJobDefFileName = string.Format("JOB{0}{1}.JSON", jobDefinition.Name, d.ToFileTimeUtc());
                                // Uses the same format and timestamp as jobDefFileName, so the
                                // downloaded definition overwrites the local temp file, which the
                                // finally block then deletes.
                                string tmpJobDefPathName = Path.Combine(Path.GetTempPath(), tmpJobDefFileName);
                                CloudBlockBlob tmpJobDefBlob = new CloudBlockBlob(new Uri(createJobResponse.TemporaryAccessUri));
                                tmpJobDefBlob.DownloadToFile(tmpJobDefPathName, FileMode.Create);

                                //Instantiate the newly created job to return correct Id and other attributes
                                job = JsonConvert.DeserializeObject<SPSComputeJob>(File.ReadAllText(tmpJobDefPathName));
                                job.AuthenticationManager = authManager;
                            }
                        }
                    }
                }
                finally
                {
                    // Deletion depends on jobDefFileId, so it runs only after a file record was
                    // created, and it removes the drive with all its contents, including the
                    // uploaded definition.
                    if (jobDefFileId != Guid.Empty)
                        SPSDrive.DeleteDrive(authManager, driveId, DeleteSPSDriveOption.DeleteAllContents);

                    if (jobDefPathName != null)
                        File.Delete(jobDefPathName);
                }
            }

            return job;
        }
    }
}
