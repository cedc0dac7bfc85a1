/*
 * Plain data classes describe a cluster and the work run on it. Cluster carries the identity,
 * scope, configuration, location, subscription and cost fields, and it nests an optional
 * ClusterCustomization. That customization holds node-group customizations, and each of those
 * holds resource customizations with named parameters. ClusterJob is a separate record of one
 * job's status and progress counters. None of these classes validate or compute anything; every
 * value is whatever the caller or a deserializer assigns.
 */
using Bentley.ScalableProcessing.ThinClient.ComputeCluster.ModelBase;
using Bentley.ScalableProcessing.ThinClient.Model;
using System;
using System.Collections.Generic;

namespace Bentley.ScalableProcessing.ThinClient.ComputeCluster.ModelBase
{
	public class Cluster
    {
        public Cluster()
        {

        }
        /// <summary>
        /// Copies each argument into its property without checks, so a null name, location or
        /// customization stays null; the subscription argument lands in SpsSubscriptionId.
        /// </summary>
        public Cluster(Guid? clusterId, string name, EntityScope scope, Guid clusterConfigId, string location, Guid subscriptionId, string productCostIdentifier, ClusterCustomization deploymentCustomization)
        {
            Id = clusterId;
            Name = name;
            Scope = scope;
            ClusterConfigId = clusterConfigId;
            ClusterLocation = location;
            SpsSubscriptionId = subscriptionId;
            DeploymentCustomization = deploymentCustomization;
            ProductCostIdentifier = productCostIdentifier;
        }   
        /// <summary>
        /// Nullable, so the parameterless constructor leaves it null rather than Guid.Empty.
        /// </summary>
        public Guid? Id {get; set;}

        public string Name { get; set; }

        public string ClusterLocation { get; set; }

        public Guid ClusterConfigId { get; set; }

        public Guid SpsSubscriptionId { get; set; }

        public EntityScope Scope { get; set; }

        public ClusterCustomization DeploymentCustomization { get; set; }

		public string ProductCostIdentifier { get; set; }
    }

	public class ClusterCustomization
	{
		public Guid ClusterId { get; set; }

		/// <summary>
		/// Stays null until assigned, since no constructor creates the list.
		/// </summary>
		public List<NodeGroupCustomization> NodeGroupCustomizations { get; set; }

		public ClusterCustomization()
		{
		}
	}

	public class NodeGroupCustomization
	{
		public string NodeGroupName { get; set; }

		public List<ResourceCustomization> ResourceCustomizations { get; set; }

		public NodeGroupCustomization()
		{
		}
	}

	public class ResourceCustomization
	{
		public string Type { get; set; }

		public List<NamedObject> Parameters { get; set; }

		public ResourceCustomization()
		{
		}
	}

	public class ClusterJob
	{
		public Guid JobId { get; set; }

		public ProcessingStatus Status { get; set; }

		public string StatusMessage { get; set; }

		public int TotalNoTasks { get; set; }

		public int TotalSteps { get; set; }

		public int TotalNoTasksCompleted { get; set; }

		public int StepsCompleted { get; set; }

		public double ElapsedTime { get; set; }

		public DateTime StartTime { get; set; }

		public DateTime SubmissionTime { get; set; }

		public double TotalComputationTime { get; set; }

		public double AverageCpuCoreUse { get; set; }

		public ClusterJob()
		{
		}
	}
}
