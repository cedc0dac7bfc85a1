using System;
using System.Net;
using Bentley.ScalableProcessing.ThinClient.JobScheduler.ModelBase;
using Bentley.ScalableProcessing.ThinClient.SPSRestHelper;
using Newtonsoft.Json;

namespace Bentley.ScalableProcessing.ThinClient.JobScheduler
{
    /// <summary>
    /// A job of the job scheduler at "{base}/jobs".
    /// </summary>
    public class SPSComputeJob : ComputeJob, IAuthenticable
    {
        public const string EntityRoot = "{0}/jobs";

        public SPSAuthenticationManager AuthenticationManager { get; set; }

        /// <summary>
        /// Sends the definition as the request body; null when the service refuses it.
        /// </summary>
        public static SPSComputeJob CreateJob(SPSAuthenticationManager authManager, ComputeJob jobDefinition)
        {
            var uri = string.Format(EntityRoot, authManager.GetBaseRoutePath());
            return SPSApiCaller.EXCEPTION_HANDLED_POST<SPSComputeJob>(authManager, uri, JsonConvert.SerializeObject(jobDefinition), out HttpStatusCode _, out SpsApiError _);
        }

        /// <summary>
        /// Creates the job whose definition is the JSON file already uploaded to the drive, for
        /// definitions too large for a request body.
        /// </summary>
        public static CreateJobFromFileResponse CreateJobFromFile(SPSAuthenticationManager authManager, Guid driveId, Guid fileId)
        {
            var uri = $"{string.Format(EntityRoot, authManager.GetBaseRoutePath())}/sps.CreateJobFromFile(driveId={driveId},fileId={fileId})";
            return SPSApiCaller.EXCEPTION_HANDLED_POST<CreateJobFromFileResponse>(authManager, uri, "{}", out HttpStatusCode _, out SpsApiError _);
        }
    }
}
