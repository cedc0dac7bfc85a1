/*
 * Tracks which workflows are enabled, starting with synchronization and federated iModel both off;
 * a workflow can be turned on but never back off.
 */
using Bentley.iTwinServicesAddIn.Protobuf;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services
{
    public class WorkflowStatusService
    {
        private readonly ILogger<WorkflowStatusService> m_logger;

        private readonly Dictionary<Workflow, bool> m_statuses = new Dictionary<Workflow, bool>()
        {
            {Workflow.Synchronization, false },
            {Workflow.FederatedIModel, false }
        };

        public WorkflowStatusService(ILogger<WorkflowStatusService> logger)
        {
            m_logger = logger;
        }

        public void EnableWorkflow(Workflow workflow)
        {
            m_logger.LogDebug($"{workflow} enabled.");
            // The indexer adds a key for any workflow that is not in the initial set.
            m_statuses[workflow] = true;
        }

        public Dictionary<Workflow, bool> GetWorkflowStatuses()
        {
            // Returns the live dictionary, so callers see later changes and can modify it.
            return m_statuses;
        }
    }
}
