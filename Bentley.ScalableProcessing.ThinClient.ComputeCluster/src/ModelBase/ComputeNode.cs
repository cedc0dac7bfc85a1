/*
 * Flat record of one compute node's snapshot: its identity and owning cluster, processor and actor
 * counts, CPU and memory percentages, state, recycle flag, idle time and address.
 * SPSCluster.GetNodeList and GetClusterNodeList return lists of it, filled from the service
 * response. Nothing here checks that ProcessorsInUse stays within TotalProcessorCount.
 */
using System;

namespace Bentley.ScalableProcessing.ThinClient.ComputeCluster.ModelBase
{
    public class ComputeNode
    {
        public Guid ClusterId { get; set; }
        public Guid ClusterDefinitionId { get; set; }
        public DateTime RecordTime { get; set; }
        public string Id { get; set; }
        public string ClusterName { get; set; }
        public string ProviderId { get; set; }
        public string NodeName { get; set; }
        public string DeploymentId { get; set; }
        public int TotalProcessorCount { get; set; }
        public int ProcessorsInUse { get; set; }
        public int ActiveActorCount { get; set; }
        public int ReservedActorCount { get; set; }
        public int IdleActorCount { get; set; }
        public int ActiveJobManagerCount { get; set; }
        public double PercentCpuUsage { get; set; }
        public double PercentMemoryUsage { get; set; }
        /// <summary>
        /// Kept as a raw int rather than an enum, so any number in the response is accepted as is.
        /// </summary>
        public int State { get; set; }
        public string StatusMessage { get; set; }
        public bool MarkedForRecycle { get; set; }
        public double TotalIdleSeconds { get; set; }
        public string CurrentIpAddress { get; set; }
    }
}
