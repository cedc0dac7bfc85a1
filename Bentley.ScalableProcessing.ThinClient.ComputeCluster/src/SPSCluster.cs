/*
 * Extends the basic cluster model with the fields the cluster service reports (sizing limits,
 * scheduler, state, usage counts and nodes). It reads clusters, their nodes and their jobs from
 * that service. Every method builds a URL from the authentication manager's base route path plus
 * the clstrmgr segment and hands it to SPSApiCaller. The returned HTTP status and error are
 * discarded, so callers see only the returned object or list. GetNodeList is the one instance
 * method: it needs AuthenticationManager and Id set, and it refreshes Nodes as a side effect. The
 * static methods take the manager as an argument and touch no instance.
 */
using Bentley.ScalableProcessing.ThinClient.ComputeCluster.ModelBase;
using Bentley.ScalableProcessing.ThinClient.Model;
using Bentley.ScalableProcessing.ThinClient.SPSRestHelper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;

namespace Bentley.ScalableProcessing.ThinClient.ComputeCluster
{
    /// <summary>
    /// SPS Cluster Entity Class
    /// </summary>
    public class SPSCluster : Cluster, IAuthenticable
    {
        #region Constants

        /// <summary>
        /// Entity Root
        /// </summary>
        public const string EntityRoot = "{0}/clstrmgr";

        #endregion

        #region Fields

        /// <summary>
        /// Set by both constructors that take a manager and exposed through AuthenticationManager;
        /// the parameterless constructor leaves it null.
        /// </summary>
        private SPSAuthenticationManager _spsAuthManager;

        #endregion

        #region Properes

        [JsonProperty("@odata.etag")] public string eTag { get; set; }

        public int MaxWorkers { get; set; }

        public int MinWorkers { get; set; }

        public int MaxHeads { get; set; }

        public int MinHeads { get; set; }

        public int MaxActorSize { get; set; }

        public int MaxIdleSeconds { get; set; }

        public bool IsFixedSize { get; set; }

        public int TargetJobWaitTime { get; set; }

        public string WorkerNodeSizeId { get; set; }

        public string SchedulerType { get; set; }

        public string SchedulerVersion { get; set; }

        public string HeadNodeSizeId { get; set; }

        public ClusterState State { get; set; }

        public Guid UserId { get; set; }

        public long OrganizationId { get; set; }

        public string ProviderName { get; set; }

        public string SubscriptionId { get; set; }

        public string VirtualIp { get; set; }

        public int TotalProcessors { get; set; }

        public int ProcessorsInUse { get; set; }

        public int AssignedWorkerNodes { get; set; }

        public int AssignedHeadNodes { get; set; }

        public int AutoScalingState { get; set; }

        public int JobsBeingProcessed { get; set; }

        public int TasksBeingProcessed { get; set; }

        /// <summary>
        /// GetNodeList clears and refills this collection, creating a List first when it is null.
        /// </summary>
        public ICollection<ComputeNode> Nodes { get; set; }

        public ClusterCategory Category { get; set; }

        public SPSAuthenticationManager AuthenticationManager
        {
            get => _spsAuthManager;
            set => _spsAuthManager = value;
        }

        #endregion

        #region Constructors

        public SPSCluster()
        {
        }

        public SPSCluster(SPSAuthenticationManager authManager, Guid? clusterId, string name, EntityScope scope, Guid clusterConfigId,
            string location, Guid subscriptionId, string productCostIdentifier, ClusterCustomization deploymentCustomization) : base
            (clusterId, name, scope, clusterConfigId, location, subscriptionId, productCostIdentifier, deploymentCustomization)
        {
            _spsAuthManager = authManager;
        }

        public SPSCluster(SPSAuthenticationManager authManager) => _spsAuthManager = authManager;

        #endregion

        #region Methods

        /// <summary>
        /// Gets the list of nodes of current cluster.
        /// </summary>
        public List<ComputeNode> GetNodeList()
        {
            // Id is a nullable Guid; when it is null, the interpolation gives an empty key,
            // clstrmgr().
            var uri = $"{AuthenticationManager.GetBaseRoutePath()}/clstrmgr({Id})/Nodes";

            var list = SPSApiCaller.EXCEPTION_HANDLED_GETLIST<ComputeNode>(AuthenticationManager, uri, out HttpStatusCode _,
                out SpsApiError _);

            //refresh the collection.... 
            if (Nodes == null)
                Nodes = new List<ComputeNode>();
            // Clearing before adding makes Nodes mirror the latest response instead of
            // accumulating nodes from earlier calls.
            Nodes.Clear();
            if (list.Count > 0)
                foreach (var n in list)
                    Nodes.Add(n);

            // Returns the API's list; Nodes holds the same node objects, added one by one.
            return list;
        }

        /// <summary>
        /// Lists the clusters.
        /// </summary>
        /// <param name="query">Optional SPS Query instance to refine call</param>
        public static List<SPSCluster> GetClusterList(
            SPSAuthenticationManager authManager, 
            SPSQuery query = null, 
            bool includeMarkedDel = false, 
            string appId = "",
            bool includeSystemClusters = false)
        {
            // C# formats the bools as True or False, so with the defaults the query reads
            // includeMarkedDel=False&appId=&includeSystemClusters=False.
            var uri = $"{authManager.GetBaseRoutePath()}/clstrmgr?includeMarkedDel={includeMarkedDel}&appId={appId}&includeSystemClusters={includeSystemClusters}";
            
            if (query != null)
            {
                // The query's string form has its first character dropped so its parameters can
                // follow the '&'; an empty string form makes Remove throw
                // ArgumentOutOfRangeException.
                uri = uri + "&" + (query + "").Remove(0, 1);
            }

            return SPSApiCaller.EXCEPTION_HANDLED_GETLIST<SPSCluster>(authManager, uri, out HttpStatusCode _, out SpsApiError _);

        }

        /// <summary>
        /// Gets the cluster.
        /// </summary>
        /// <param name="clusterId">Cluster Identifier</param>
        public static SPSCluster GetCluster(SPSAuthenticationManager authManager, Guid clusterId, bool includeMarkedDel = false, SPSQuery query = null)
        {
            // Same query handling as GetClusterList: because includeMarkedDel already opens the
            // query string, extra query text is joined with '&' after its first character is
            // dropped.
            var uri = $"{authManager.GetBaseRoutePath()}/clstrmgr({clusterId})?includeMarkedDel={includeMarkedDel}"; ;

            if(query != null)
                uri = uri + "&" + (query + "").Remove(0, 1);

            return SPSApiCaller.EXCEPTION_HANDLED_GET<SPSCluster>(authManager, uri, out HttpStatusCode _, out SpsApiError _);
        }
        /// <summary>
        /// Gets the nodes details of a cluster
        /// </summary>
        /// <param name="id">Cluster Identifier</param>
        public static List<ComputeNode> GetClusterNodeList(
            SPSAuthenticationManager authManager, 
            Guid id)
        {
            // Same route as GetNodeList, but the list is returned without being stored on any
            // cluster instance.
            var uri = $"{authManager.GetBaseRoutePath()}/clstrmgr({id})/Nodes";
            return SPSApiCaller.EXCEPTION_HANDLED_GETLIST<ComputeNode>(authManager, uri, out HttpStatusCode _, out SpsApiError _);
        }

        /// <summary>
        /// Gets the jobs that has processed done on current cluster.
        /// </summary>
        /// <param name="id">Cluster Identifier</param>
        public static List<ClusterJob> GetClusterJobs(
            SPSAuthenticationManager authManager, 
            Guid id)
        {
            // Calls the sps.GetClusterJobs function on the cluster entity; no query options are
            // supported here.
            var uri = $"{authManager.GetBaseRoutePath()}/clstrmgr({id})/sps.GetClusterJobs()";
            return SPSApiCaller.EXCEPTION_HANDLED_GETLIST<ClusterJob>(authManager, uri, out HttpStatusCode _, out SpsApiError _);

        }

        #endregion


    }
}
