/*
 * Declares an internal class with an empty constructor and three enums shared by the cluster
 * model: cluster category, cluster lifecycle state and job processing status. Each enum member has
 * an explicit number, so its value stays fixed even if members are reordered.
 */
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Bentley.ScalableProcessing.ThinClient.ComputeCluster.ModelBase
{
    #region NamespaceDoc Class

    internal class NamespaceDoc
    {
        #region Constructors

        public NamespaceDoc()
        {
        }

        #endregion
    }
    #endregion
    public enum ClusterCategory
    {
        Standalone = 0,
        Master = 1,
        Slave = 2
    }

    public enum ClusterState
    {
        QueuedForActivation = 0,

        Deploying = 1,

        Starting = 2,

        RunningTransitioning = 3,

        Running = 4,

        ScalingUp = 5,

        ScalingDown = 6,

        Deleting = 7,

        Deleted = 8,

        CoolingDown = 9,

        ScalingAbandoned = 10,

        Suspending = 11,

        Suspended = 12
    }

	/// <summary>
	/// The numbers have gaps, so casting an int such as 45 gives a ProcessingStatus that matches no
	/// named member.
	/// </summary>
	public enum ProcessingStatus
	{
		Pending = 0,
		Queued = 10,
		ReInitializing = 19,
		Initializing = 20,
		Provisioning = 30,
		RestartProcessing = 38,
		ProcessingInput = 39,
		Processing = 40,
		ProcessingOutput = 48,
		Cancelling = 49,
		Canceled = 50,
		CanceledBySystem = 51,
		Successful = 60,
		Failed = 70
	}
}
