/*
 * Extends the cluster pool model with creator, organization, modification time and cluster
 * relations, and reads pools from the service's pool route. Both static methods build a URL from
 * the authentication manager's base route path, append the query's string form unchanged and call
 * SPSApiCaller. They discard the HTTP status and error. The only declared constructor requires an
 * authentication manager and starts PoolRelationDetails as an empty list.
 */
using Bentley.ScalableProcessing.ThinClient.ComputeCluster.ModelBase;
using Bentley.ScalableProcessing.ThinClient.Model;
using Bentley.ScalableProcessing.ThinClient.SPSRestHelper;
using System;
using System.Collections.Generic;
using System.Net;

namespace Bentley.ScalableProcessing.ThinClient.ComputeCluster
{
    /// <summary>
    /// SPS Cluster Pool Entity Class
    /// </summary>
    public class SPSClusterPool : ClusterPool, IAuthenticable
    {
        #region Constants

        /// <summary>
        /// Entity Root
        /// </summary>
        public const string EntityRoot = "{0}/pool";

        #endregion

        #region Fields

        private SPSAuthenticationManager _spsAuthManager;

        #endregion

        #region Properes

        public Guid PoolCreatorId { get; set; }

        public long OrganizationId { get; set; }

        public DateTime RecModificationDatetime { get; set; }

        public List<ClusterPoolRel> PoolRelationDetails { get; set; }
        public SPSAuthenticationManager AuthenticationManager
        {
            get { return _spsAuthManager; }
            set { _spsAuthManager = value; }
        }

        #endregion

        #region Constructors

        public SPSClusterPool(SPSAuthenticationManager authManager)
        {
            _spsAuthManager = authManager;
            PoolRelationDetails = new List<ClusterPoolRel>();
        }

        #endregion

        #region Methods

        public static List<SPSClusterPool> GetClusterPools(SPSAuthenticationManager authManager, SPSQuery query = null)
        {
            // EntityRoot's {0} takes the base route path, giving <base>/pool.
            var uri = string.Format(EntityRoot, authManager.GetBaseRoutePath());
            if (query != null)
            {
                // Unlike the cluster lookups, the query's string form is appended whole, since
                // this URL has no query string of its own yet.
                uri += query;
            }

            return SPSApiCaller.EXCEPTION_HANDLED_GETLIST<SPSClusterPool>(authManager, uri, out HttpStatusCode _, out SpsApiError _);

        }

        public static SPSClusterPool GetClusterPoolDetails(SPSAuthenticationManager authManager, Guid clusterPoolId, SPSQuery query = null)
        {
            // Built directly rather than from EntityRoot; the pool key goes in parentheses after
            // pool.
            var uri = $"{authManager.GetBaseRoutePath()}/pool({clusterPoolId})";
           
            if (query != null)
            {
                uri += query;
            }

            return SPSApiCaller.EXCEPTION_HANDLED_GET<SPSClusterPool>(authManager, uri, out HttpStatusCode _, out SpsApiError _);
        }


        #endregion

    }
}
