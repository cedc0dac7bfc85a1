using Bentley.ScalableProcessing.ThinClient.Model;
using System;
using System.Collections.Generic;

namespace Bentley.ScalableProcessing.ThinClient.ComputeCluster.ModelBase
{
    /// <summary>
    /// Base data for SPSClusterPool. It holds only values and makes no service calls.
    /// </summary>
    public class ClusterPool
    {
        #region Constructors
        public ClusterPool()
        { }
        #endregion

        #region Common Properties
        /// <summary>
        /// Id of ClusterPool
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Name of ClusterPool
        /// </summary>
        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Cluster Pool Scope i.e User/Organisation/Subscription
        /// </summary>
        public EntityScope Scope { get; set; }

        public int MaxConcurrentJobs { get; set; }

        /// <summary>
        /// SPS SubscriptionId that pool is in
        /// </summary>
        public Guid SpsSubscriptionId { get; set; }

        public string ProviderName { get; set; }

        public string Location { get; set; }

        public string DeploymentType { get; set; }

        public string NodeSizeId { get; set; }

        public string ProductCostIdentifier { get; set; }

        #endregion
    }

	/// <summary>
	/// Links one pool to one cluster. Status is a raw byte, with no enum giving its values.
	/// </summary>
	public sealed class ClusterPoolRel
    {
        #region Constructors

        public ClusterPoolRel()
        {

        }
        #endregion

        #region Common Properties

        public Guid ClusterPoolV2Id { get; set; }

        public Guid ClusterId { get; set; }

        public byte Status { get; set; }

        /// <summary>
        /// No constructor initializes this list, so it stays null unless it is assigned.
        /// </summary>
        public List<ClusterApp> ClusterApps { get; set; }

        #endregion
    }

    public class ClusterApp
    {
        #region Common Properties

        /// <summary>
        /// Id to identify ClusterApp
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Unique name of ClusterApp
        /// </summary>
        public string Name { get; set; }

        public string Version { get; set; }

        #endregion

    }
}
