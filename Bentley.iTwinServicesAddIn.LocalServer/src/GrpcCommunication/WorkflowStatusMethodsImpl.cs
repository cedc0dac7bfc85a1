namespace Bentley.iTwinServicesAddIn.LocalServer.GrpcCommunication
{
  using Bentley.iTwinServicesAddIn.LocalServer.Services;
  using Bentley.iTwinServicesAddIn.Protobuf;
  using Google.Protobuf;
  using Google.Protobuf.Collections;
  using Google.Protobuf.Reflection;
  using Google.Protobuf.WellKnownTypes;
  using Grpc.Core;
  using Microsoft.Extensions.Logging;
  using System.Threading.Tasks;

  /// <summary>
  /// gRPC service that passes workflow status requests from the client to WorkflowStatusService.
  /// </summary>
  public class WorkflowStatusMethodsImpl : WorkflowStatusMethods.WorkflowStatusMethodsBase
  {
    private readonly ILogger<WorkflowStatusMethodsImpl> m_logger;
    private readonly WorkflowStatusService m_workflowStatusService;

    /// <summary>
    /// Initializes a new instance of the <see cref="WorkflowStatusMethodsImpl"/> class.
    /// </summary>
    /// <param name="logger">Instance of logger of the class/</param>
    /// <param name="workflowStatusService">Instance of Workflow Status Service.</param>
    public WorkflowStatusMethodsImpl(ILogger<WorkflowStatusMethodsImpl> logger, WorkflowStatusService workflowStatusService)
    {
      m_logger = logger;
      m_workflowStatusService = workflowStatusService;
    }

    /// <summary>
    /// Enables requested workflow.
    /// </summary>
    /// <param name="request">Status request.</param>
    /// <param name="context">Call context.</param>
    public override Task<EmptyMessage> EnableWorkflow(StatusClientSide request, ServerCallContext context)
    {
      m_logger.LogDebug($"Got request to enable {request.Workflow} workflow.");
      // The service runs before the reply is built; an exception here reaches the client as a gRPC
      // error status instead of the empty reply.
      m_workflowStatusService.EnableWorkflow(request.Workflow);

      // All work is synchronous, so a completed task is returned instead of using async.
      return Task.FromResult(new EmptyMessage());
    }

  }
}
