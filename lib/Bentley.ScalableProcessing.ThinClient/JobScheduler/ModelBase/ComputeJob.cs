using System;

namespace Bentley.ScalableProcessing.ThinClient.JobScheduler.ModelBase
{
    /// <summary>
    /// A job definition handed to the job scheduler. The service gives it its Id.
    /// </summary>
    public class ComputeJob
    {
        public Guid? Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }
    }

    /// <summary>
    /// The answer to a job created from a file: the new job's Id and a read link to its definition.
    /// </summary>
    public class CreateJobFromFileResponse
    {
        public Guid JobId { get; set; }

        public string TemporaryAccessUri { get; set; }
    }
}
