#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Bentley.iTwinServicesAddIn.Protobuf {
  public static partial class AnalyticalServicesWorkflowMethods
  {
    /// <summary>
    /// Becomes the path prefix of every call, so OnOpenStream travels as
    /// "/localServer.AnalyticalServicesWorkflowMethods/OnOpenStream". The peer must use exactly
    /// this text; if the two sides differ, the server finds no match and answers each call with
    /// StatusCode.Unimplemented. The field sits above the Method fields because static field
    /// initializers run in textual order, and a descriptor built before it would capture null.
    /// </summary>
    static readonly string __ServiceName = "localServer.AnalyticalServicesWorkflowMethods";

    /// <summary>
    /// Serializes with MessageExtensions.ToByteArray and deserializes with the type's static
    /// Parser.ParseFrom over the received bytes. One instance is shared by every descriptor that
    /// carries SuccessMessage, which is the request of six streaming RPCs: OnPullLocalStream,
    /// OnPullStreamIModelHub, OnPushLocalStream, OnPushStreamIModelHub, OnOpenStream and
    /// OnCancelStreamIModelHub. All ten marshallers must stay above the Method fields, since static
    /// initializers run top to bottom and a descriptor created first would hold a null marshaller.
    /// </summary>
    static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage> __Marshaller_localServer_SuccessMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage.Parser.ParseFrom);
    /// <summary>
    /// EmptyMessage is the most shared type in the contract. It appears in eighteen descriptors:
    /// thirteen times as a response (nine streaming RPCs plus the four unary setters that return
    /// nothing) and five times as a request (GetLocalRepositoryPath, GetUseChangeManagementUi,
    /// GetCommitMessage, GetIsCommitMajor and OnSetModelConfig).
    /// </summary>
    static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Marshaller_localServer_EmptyMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage.Parser.ParseFrom);
    /// <summary>
    /// StringMessage is used in three descriptors. It is the request of SetLocalRepositoryPath and
    /// the response of GetLocalRepositoryPath and GetCommitMessage.
    /// </summary>
    static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> __Marshaller_localServer_StringMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage.Parser.ParseFrom);
    /// <summary>
    /// ErrorMessage is used in four descriptors. It is the reply of SetLocalRepositoryPath and
    /// SetUseChangeManagementUi, the response stream of OnGetDesignRevisionHistory, and the request
    /// of SetNewErrorIModelHub. The same type therefore flows in both directions.
    /// </summary>
    static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> __Marshaller_localServer_ErrorMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage.Parser.ParseFrom);
    /// <summary>
    /// BooleanMessage is used in five descriptors. It is the request of SetUseChangeManagementUi,
    /// SetIsLastOperationCancelled and SetIsCommitMessageSupported, and the response of
    /// GetUseChangeManagementUi and GetIsCommitMajor.
    /// </summary>
    static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage> __Marshaller_localServer_BooleanMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage.Parser.ParseFrom);
    /// <summary>
    /// Used only as the request stream of OnGetDesignRevisionHistory.
    /// </summary>
    static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.OnGetDesignRevisionHistoryClientSide> __Marshaller_localServer_OnGetDesignRevisionHistoryClientSide = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.OnGetDesignRevisionHistoryClientSide.Parser.ParseFrom);
    /// <summary>
    /// Used only as the request stream of OnGetModelsIModelHub.
    /// </summary>
    static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.ModelsClientSide> __Marshaller_localServer_ModelsClientSide = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.ModelsClientSide.Parser.ParseFrom);
    /// <summary>
    /// Used only as the request stream of OnNewModelIModelHub.
    /// </summary>
    static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.NewModelClientSide> __Marshaller_localServer_NewModelClientSide = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.NewModelClientSide.Parser.ParseFrom);
    /// <summary>
    /// Used only as the request of the unary SetProgressIModelHub.
    /// </summary>
    static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.ProgressMessage> __Marshaller_localServer_ProgressMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.ProgressMessage.Parser.ParseFrom);
    /// <summary>
    /// ModelInfo serves both directions. It is the request stream of OnGetModelConfig and the
    /// response stream of OnSetModelConfig.
    /// </summary>
    static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.ModelInfo> __Marshaller_localServer_ModelInfo = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.ModelInfo.Parser.ParseFrom);

    /// <summary>
    /// A descriptor ties a method name, a call type and two marshallers together. Both the client
    /// class and BindService pass this same instance to the gRPC runtime. DuplexStreaming lets each
    /// side write any number of messages independently: here the client writes SuccessMessage items
    /// and the server writes EmptyMessage items. The name string must match the server's entry
    /// exactly, letter case included.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Method_OnPullLocalStream = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "OnPullLocalStream",
        __Marshaller_localServer_SuccessMessage,
        __Marshaller_localServer_EmptyMessage);

    /// <summary>
    /// Has the same shape as OnPullLocalStream, with a SuccessMessage stream in and an EmptyMessage
    /// stream out. Only the name string distinguishes the two on the wire, so a typo here would
    /// send calls to a method the server never registered.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Method_OnPullStreamIModelHub = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "OnPullStreamIModelHub",
        __Marshaller_localServer_SuccessMessage,
        __Marshaller_localServer_EmptyMessage);

    /// <summary>
    /// Another SuccessMessage-in, EmptyMessage-out duplex descriptor. Its handler is reached purely
    /// through the "OnPushLocalStream" name.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Method_OnPushLocalStream = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "OnPushLocalStream",
        __Marshaller_localServer_SuccessMessage,
        __Marshaller_localServer_EmptyMessage);

    /// <summary>
    /// Same duplex shape as the other push and pull descriptors, routed by the
    /// "OnPushStreamIModelHub" name.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Method_OnPushStreamIModelHub = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "OnPushStreamIModelHub",
        __Marshaller_localServer_SuccessMessage,
        __Marshaller_localServer_EmptyMessage);

    /// <summary>
    /// Unary means exactly one request and one reply. The client sends one StringMessage and the
    /// server returns one ErrorMessage.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> __Method_SetLocalRepositoryPath = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetLocalRepositoryPath",
        __Marshaller_localServer_StringMessage,
        __Marshaller_localServer_ErrorMessage);

    /// <summary>
    /// Unary call that sends an EmptyMessage and gets back a StringMessage. It is the read
    /// counterpart in shape of SetLocalRepositoryPath, whose request and response types are
    /// swapped.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> __Method_GetLocalRepositoryPath = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetLocalRepositoryPath",
        __Marshaller_localServer_EmptyMessage,
        __Marshaller_localServer_StringMessage);

    /// <summary>
    /// Unary call that takes a BooleanMessage and replies with an ErrorMessage, the same reply type
    /// as SetLocalRepositoryPath.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> __Method_SetUseChangeManagementUi = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetUseChangeManagementUi",
        __Marshaller_localServer_BooleanMessage,
        __Marshaller_localServer_ErrorMessage);

    /// <summary>
    /// Unary call that sends an EmptyMessage and returns a BooleanMessage.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage> __Method_GetUseChangeManagementUi = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetUseChangeManagementUi",
        __Marshaller_localServer_EmptyMessage,
        __Marshaller_localServer_BooleanMessage);

    /// <summary>
    /// The only duplex RPC whose server-to-client stream carries ErrorMessage rather than
    /// EmptyMessage or ModelInfo. Its client-to-server stream carries
    /// OnGetDesignRevisionHistoryClientSide items.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.OnGetDesignRevisionHistoryClientSide, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> __Method_OnGetDesignRevisionHistory = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.OnGetDesignRevisionHistoryClientSide, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "OnGetDesignRevisionHistory",
        __Marshaller_localServer_OnGetDesignRevisionHistoryClientSide,
        __Marshaller_localServer_ErrorMessage);

    /// <summary>
    /// Duplex stream with ModelsClientSide going to the server and EmptyMessage coming back.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.ModelsClientSide, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Method_OnGetModelsIModelHub = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.ModelsClientSide, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "OnGetModelsIModelHub",
        __Marshaller_localServer_ModelsClientSide,
        __Marshaller_localServer_EmptyMessage);

    /// <summary>
    /// Duplex stream with NewModelClientSide going to the server and EmptyMessage coming back.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.NewModelClientSide, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Method_OnNewModelIModelHub = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.NewModelClientSide, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "OnNewModelIModelHub",
        __Marshaller_localServer_NewModelClientSide,
        __Marshaller_localServer_EmptyMessage);

    /// <summary>
    /// Unary call whose request is the only use of ProgressMessage. The reply is an EmptyMessage.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.ProgressMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Method_SetProgressIModelHub = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.ProgressMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetProgressIModelHub",
        __Marshaller_localServer_ProgressMessage,
        __Marshaller_localServer_EmptyMessage);

    /// <summary>
    /// Unary call that sends an ErrorMessage to the server, the reverse of the RPCs that return
    /// one, and gets back an EmptyMessage.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Method_SetNewErrorIModelHub = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetNewErrorIModelHub",
        __Marshaller_localServer_ErrorMessage,
        __Marshaller_localServer_EmptyMessage);

    /// <summary>
    /// Duplex stream with a SuccessMessage request stream and an EmptyMessage response stream, like
    /// the push and pull descriptors.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Method_OnOpenStream = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "OnOpenStream",
        __Marshaller_localServer_SuccessMessage,
        __Marshaller_localServer_EmptyMessage);

    /// <summary>
    /// Duplex stream with the same SuccessMessage and EmptyMessage shape, routed by the
    /// "OnCancelStreamIModelHub" name.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Method_OnCancelStreamIModelHub = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "OnCancelStreamIModelHub",
        __Marshaller_localServer_SuccessMessage,
        __Marshaller_localServer_EmptyMessage);

    /// <summary>
    /// Duplex stream where the client sends ModelInfo items and the server replies with
    /// EmptyMessage items. Here the message flow follows the types, not the Get in the name.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.ModelInfo, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Method_OnGetModelConfig = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.ModelInfo, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "OnGetModelConfig",
        __Marshaller_localServer_ModelInfo,
        __Marshaller_localServer_EmptyMessage);

    /// <summary>
    /// Duplex stream where the client sends EmptyMessage items and the server sends ModelInfo back.
    /// This is the opposite direction to OnGetModelConfig, so code that uses either must follow
    /// these type arguments.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ModelInfo> __Method_OnSetModelConfig = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ModelInfo>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "OnSetModelConfig",
        __Marshaller_localServer_EmptyMessage,
        __Marshaller_localServer_ModelInfo);

    /// <summary>
    /// Unary call that takes a BooleanMessage and replies with an EmptyMessage.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Method_SetIsLastOperationCancelled = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetIsLastOperationCancelled",
        __Marshaller_localServer_BooleanMessage,
        __Marshaller_localServer_EmptyMessage);

    /// <summary>
    /// Unary call that sends an EmptyMessage and receives a StringMessage, the same shape as
    /// GetLocalRepositoryPath.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> __Method_GetCommitMessage = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetCommitMessage",
        __Marshaller_localServer_EmptyMessage,
        __Marshaller_localServer_StringMessage);

    /// <summary>
    /// Unary call that takes a BooleanMessage and replies with an EmptyMessage, the same shape as
    /// SetIsLastOperationCancelled.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Method_SetIsCommitMessageSupported = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SetIsCommitMessageSupported",
        __Marshaller_localServer_BooleanMessage,
        __Marshaller_localServer_EmptyMessage);

    /// <summary>
    /// Unary call that sends an EmptyMessage and receives a BooleanMessage. It is the last of the
    /// twenty-one descriptors, and each one is registered in both BindService overloads below.
    /// </summary>
    static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage> __Method_GetIsCommitMajor = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetIsCommitMajor",
        __Marshaller_localServer_EmptyMessage,
        __Marshaller_localServer_BooleanMessage);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Reads the first service, index 0, from the file descriptor held by
      // AnalyticalServicesWorkflowReflection. This gives reflection-based tools the service's
      // protobuf metadata; the calls themselves do not use it.
      get { return global::Bentley.iTwinServicesAddIn.Protobuf.AnalyticalServicesWorkflowReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of AnalyticalServicesWorkflowMethods</summary>
    [grpc::BindServiceMethod(typeof(AnalyticalServicesWorkflowMethods), "BindService")]
    public abstract partial class AnalyticalServicesWorkflowMethodsBase
    {
      /// <summary>
      /// Every handler in this base class is virtual and throws RpcException with
      /// StatusCode.Unimplemented. A subclass overrides only what it supports, and the client
      /// receives Unimplemented for the rest. In a duplex handler, the server reads with
      /// requestStream.MoveNext until it returns false and writes with responseStream.WriteAsync.
      /// The call ends when the returned Task completes.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task OnPullLocalStream(grpc::IAsyncStreamReader<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage> requestStream, grpc::IServerStreamWriter<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> responseStream, grpc::ServerCallContext context)
      {
        // The status detail is an empty string, so a client sees only the Unimplemented code and
        // no message text.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Same duplex signature as OnPullLocalStream. An override must keep the reader and writer
      /// type arguments, or BindService no longer compiles.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task OnPullStreamIModelHub(grpc::IAsyncStreamReader<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage> requestStream, grpc::IServerStreamWriter<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override reads SuccessMessage items and writes EmptyMessage items. It should not write
      /// to responseStream after its Task has completed.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task OnPushLocalStream(grpc::IAsyncStreamReader<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage> requestStream, grpc::IServerStreamWriter<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Same duplex signature as OnPushLocalStream. Until it is overridden, the call fails
      /// immediately with Unimplemented.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task OnPushStreamIModelHub(grpc::IAsyncStreamReader<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage> requestStream, grpc::IServerStreamWriter<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// A unary handler receives its single request already parsed. The ErrorMessage returned from
      /// the Task is serialized as the one reply, and an exception thrown here becomes an error
      /// status instead.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetLocalRepositoryPath(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override returns the StringMessage reply. The EmptyMessage request carries no data to
      /// read.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetLocalRepositoryPath(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Takes a BooleanMessage and must produce an ErrorMessage. A faulted Task reaches the client
      /// as an RPC error, not as an ErrorMessage.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetUseChangeManagementUi(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override returns a BooleanMessage. The request is an EmptyMessage.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage> GetUseChangeManagementUi(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// This duplex handler writes ErrorMessage items into responseStream while it reads
      /// OnGetDesignRevisionHistoryClientSide items.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task OnGetDesignRevisionHistory(grpc::IAsyncStreamReader<global::Bentley.iTwinServicesAddIn.Protobuf.OnGetDesignRevisionHistoryClientSide> requestStream, grpc::IServerStreamWriter<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// This duplex handler reads ModelsClientSide items and writes EmptyMessage items.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task OnGetModelsIModelHub(grpc::IAsyncStreamReader<global::Bentley.iTwinServicesAddIn.Protobuf.ModelsClientSide> requestStream, grpc::IServerStreamWriter<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// This duplex handler reads NewModelClientSide items and writes EmptyMessage items.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task OnNewModelIModelHub(grpc::IAsyncStreamReader<global::Bentley.iTwinServicesAddIn.Protobuf.NewModelClientSide> requestStream, grpc::IServerStreamWriter<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Unary handler whose ProgressMessage request arrives parsed. The client waits for the
      /// returned EmptyMessage.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> SetProgressIModelHub(global::Bentley.iTwinServicesAddIn.Protobuf.ProgressMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Unary handler that receives an ErrorMessage from the client and answers with an
      /// EmptyMessage.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> SetNewErrorIModelHub(global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Same duplex reader and writer types as the push and pull handlers.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task OnOpenStream(grpc::IAsyncStreamReader<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage> requestStream, grpc::IServerStreamWriter<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Same duplex reader and writer types as OnOpenStream. The context parameter exposes the
      /// call's cancellation token and deadline.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task OnCancelStreamIModelHub(grpc::IAsyncStreamReader<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage> requestStream, grpc::IServerStreamWriter<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Reads ModelInfo and writes EmptyMessage, matching the descriptor's direction, not the Get
      /// in the name.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task OnGetModelConfig(grpc::IAsyncStreamReader<global::Bentley.iTwinServicesAddIn.Protobuf.ModelInfo> requestStream, grpc::IServerStreamWriter<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Reads EmptyMessage items and writes ModelInfo items, the reverse of OnGetModelConfig.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task OnSetModelConfig(grpc::IAsyncStreamReader<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> requestStream, grpc::IServerStreamWriter<global::Bentley.iTwinServicesAddIn.Protobuf.ModelInfo> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Unary handler that takes a BooleanMessage and returns an EmptyMessage.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> SetIsLastOperationCancelled(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Unary handler that returns a StringMessage in reply to an EmptyMessage.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetCommitMessage(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Unary handler that takes a BooleanMessage and returns an EmptyMessage.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> SetIsCommitMessageSupported(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Unary handler that returns a BooleanMessage. It is the last of the twenty-one virtual
      /// handlers.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage> GetIsCommitMajor(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for AnalyticalServicesWorkflowMethods</summary>
    public partial class AnalyticalServicesWorkflowMethodsClient : grpc::ClientBase<AnalyticalServicesWorkflowMethodsClient>
    {
      /// <summary>Creates a new client for AnalyticalServicesWorkflowMethods</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public AnalyticalServicesWorkflowMethodsClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for AnalyticalServicesWorkflowMethods that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public AnalyticalServicesWorkflowMethodsClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected AnalyticalServicesWorkflowMethodsClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected AnalyticalServicesWorkflowMethodsClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Each RPC appears in the client in two overloads, or four for unary calls with their Async
      /// pair. The overload with optional headers, deadline and cancellation token wraps them in a
      /// CallOptions and forwards to the CallOptions overload. A null deadline sets no time limit,
      /// and the default token never cancels.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnPullLocalStream(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return OnPullLocalStream(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Starts the stream right away, with no request argument, because a duplex call has no
      /// initial message. The returned call exposes RequestStream for writing and ResponseStream
      /// for reading. The caller should finish writing with RequestStream.CompleteAsync and dispose
      /// the call when done. The null host leaves routing to the channel's own target.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnPullLocalStream(grpc::CallOptions options)
      {
        return CallInvoker.AsyncDuplexStreamingCall(__Method_OnPullLocalStream, null, options);
      }
      /// <summary>
      /// Forwards to the CallOptions overload below, the same way OnPullLocalStream does.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnPullStreamIModelHub(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return OnPullStreamIModelHub(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Opens the duplex call through the shared OnPullStreamIModelHub descriptor. Messages then
      /// move only through the returned call's two streams.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnPullStreamIModelHub(grpc::CallOptions options)
      {
        return CallInvoker.AsyncDuplexStreamingCall(__Method_OnPullStreamIModelHub, null, options);
      }
      /// <summary>
      /// Wraps the optional headers, deadline and cancellation token in a CallOptions and forwards.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnPushLocalStream(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return OnPushLocalStream(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Opens the OnPushLocalStream duplex call. Cancelling the token in the options aborts both
      /// directions of the stream.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnPushLocalStream(grpc::CallOptions options)
      {
        return CallInvoker.AsyncDuplexStreamingCall(__Method_OnPushLocalStream, null, options);
      }
      /// <summary>
      /// Wraps the optional headers, deadline and cancellation token in a CallOptions and forwards.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnPushStreamIModelHub(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return OnPushStreamIModelHub(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Opens the OnPushStreamIModelHub duplex call. The client writes SuccessMessage items and
      /// reads EmptyMessage items.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnPushStreamIModelHub(grpc::CallOptions options)
      {
        return CallInvoker.AsyncDuplexStreamingCall(__Method_OnPushStreamIModelHub, null, options);
      }
      /// <summary>
      /// Synchronous form: it forwards to the CallOptions overload, which blocks the calling thread
      /// until the ErrorMessage reply arrives. A failure is thrown as RpcException.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetLocalRepositoryPath(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetLocalRepositoryPath(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// BlockingUnaryCall sends the single request and waits for the single reply. Calling it on a
      /// thread that the reply depends on would stall the caller.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetLocalRepositoryPath(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetLocalRepositoryPath, null, options, request);
      }
      /// <summary>
      /// The Async name suffix marks the non-blocking form, which returns at once with an
      /// AsyncUnaryCall.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetLocalRepositoryPathAsync(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetLocalRepositoryPathAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// The ErrorMessage reply is read by awaiting ResponseAsync on the returned call, and a
      /// failure is raised from that await.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetLocalRepositoryPathAsync(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetLocalRepositoryPath, null, options, request);
      }
      /// <summary>
      /// Blocking form: it forwards with a CallOptions built from the optional arguments.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage GetLocalRepositoryPath(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetLocalRepositoryPath(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Sends the EmptyMessage and blocks until the StringMessage reply arrives.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage GetLocalRepositoryPath(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetLocalRepositoryPath, null, options, request);
      }
      /// <summary>
      /// Non-blocking form that forwards to the CallOptions overload.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetLocalRepositoryPathAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetLocalRepositoryPathAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns the pending call. Its ResponseAsync yields the StringMessage.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetLocalRepositoryPathAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetLocalRepositoryPath, null, options, request);
      }
      /// <summary>
      /// Blocking form: it forwards with a CallOptions built from the optional arguments.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetUseChangeManagementUi(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetUseChangeManagementUi(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Sends the BooleanMessage and blocks for the ErrorMessage reply.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetUseChangeManagementUi(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetUseChangeManagementUi, null, options, request);
      }
      /// <summary>
      /// Non-blocking form that forwards to the CallOptions overload.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetUseChangeManagementUiAsync(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetUseChangeManagementUiAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns the pending call with an ErrorMessage response.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetUseChangeManagementUiAsync(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetUseChangeManagementUi, null, options, request);
      }
      /// <summary>
      /// Blocking form: it forwards with a CallOptions built from the optional arguments.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage GetUseChangeManagementUi(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetUseChangeManagementUi(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Sends the EmptyMessage and blocks for the BooleanMessage reply.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage GetUseChangeManagementUi(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetUseChangeManagementUi, null, options, request);
      }
      /// <summary>
      /// Non-blocking form that forwards to the CallOptions overload.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage> GetUseChangeManagementUiAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetUseChangeManagementUiAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns the pending call. Awaiting ResponseAsync gives the BooleanMessage.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage> GetUseChangeManagementUiAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetUseChangeManagementUi, null, options, request);
      }
      /// <summary>
      /// Wraps the optional arguments in a CallOptions and forwards to the duplex overload.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.OnGetDesignRevisionHistoryClientSide, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> OnGetDesignRevisionHistory(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return OnGetDesignRevisionHistory(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Opens the stream where the client writes OnGetDesignRevisionHistoryClientSide items and
      /// reads ErrorMessage items from ResponseStream.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.OnGetDesignRevisionHistoryClientSide, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> OnGetDesignRevisionHistory(grpc::CallOptions options)
      {
        return CallInvoker.AsyncDuplexStreamingCall(__Method_OnGetDesignRevisionHistory, null, options);
      }
      /// <summary>
      /// Wraps the optional arguments in a CallOptions and forwards.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.ModelsClientSide, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnGetModelsIModelHub(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return OnGetModelsIModelHub(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Opens the stream where the client writes ModelsClientSide items and reads EmptyMessage
      /// items.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.ModelsClientSide, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnGetModelsIModelHub(grpc::CallOptions options)
      {
        return CallInvoker.AsyncDuplexStreamingCall(__Method_OnGetModelsIModelHub, null, options);
      }
      /// <summary>
      /// Wraps the optional arguments in a CallOptions and forwards.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.NewModelClientSide, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnNewModelIModelHub(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return OnNewModelIModelHub(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Opens the stream where the client writes NewModelClientSide items and reads EmptyMessage
      /// items.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.NewModelClientSide, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnNewModelIModelHub(grpc::CallOptions options)
      {
        return CallInvoker.AsyncDuplexStreamingCall(__Method_OnNewModelIModelHub, null, options);
      }
      /// <summary>
      /// Blocking form of the progress call: it forwards with a CallOptions.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage SetProgressIModelHub(global::Bentley.iTwinServicesAddIn.Protobuf.ProgressMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetProgressIModelHub(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Sends the ProgressMessage and blocks until the server's EmptyMessage arrives. Each such
      /// update costs one full round trip.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage SetProgressIModelHub(global::Bentley.iTwinServicesAddIn.Protobuf.ProgressMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetProgressIModelHub, null, options, request);
      }
      /// <summary>
      /// Non-blocking form that forwards to the CallOptions overload.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> SetProgressIModelHubAsync(global::Bentley.iTwinServicesAddIn.Protobuf.ProgressMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetProgressIModelHubAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns at once, so a caller can send a progress update without waiting for the reply.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> SetProgressIModelHubAsync(global::Bentley.iTwinServicesAddIn.Protobuf.ProgressMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetProgressIModelHub, null, options, request);
      }
      /// <summary>
      /// Blocking form: it forwards with a CallOptions built from the optional arguments.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage SetNewErrorIModelHub(global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetNewErrorIModelHub(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Sends an ErrorMessage to the server and blocks for the EmptyMessage reply.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage SetNewErrorIModelHub(global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetNewErrorIModelHub, null, options, request);
      }
      /// <summary>
      /// Non-blocking form that forwards to the CallOptions overload.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> SetNewErrorIModelHubAsync(global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetNewErrorIModelHubAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns the pending call, whose ResponseAsync yields an EmptyMessage.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> SetNewErrorIModelHubAsync(global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetNewErrorIModelHub, null, options, request);
      }
      /// <summary>
      /// Wraps the optional arguments in a CallOptions and forwards.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnOpenStream(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return OnOpenStream(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Opens the OnOpenStream duplex call, with SuccessMessage items out and EmptyMessage items
      /// in.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnOpenStream(grpc::CallOptions options)
      {
        return CallInvoker.AsyncDuplexStreamingCall(__Method_OnOpenStream, null, options);
      }
      /// <summary>
      /// Wraps the optional arguments in a CallOptions and forwards.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnCancelStreamIModelHub(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return OnCancelStreamIModelHub(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Opens the OnCancelStreamIModelHub duplex call, with the same message types as
      /// OnOpenStream.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnCancelStreamIModelHub(grpc::CallOptions options)
      {
        return CallInvoker.AsyncDuplexStreamingCall(__Method_OnCancelStreamIModelHub, null, options);
      }
      /// <summary>
      /// Wraps the optional arguments in a CallOptions and forwards.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.ModelInfo, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnGetModelConfig(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return OnGetModelConfig(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// The client writes ModelInfo items here and reads EmptyMessage items back.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.ModelInfo, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> OnGetModelConfig(grpc::CallOptions options)
      {
        return CallInvoker.AsyncDuplexStreamingCall(__Method_OnGetModelConfig, null, options);
      }
      /// <summary>
      /// Wraps the optional arguments in a CallOptions and forwards.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ModelInfo> OnSetModelConfig(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return OnSetModelConfig(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// The client writes EmptyMessage items here and reads ModelInfo items from ResponseStream,
      /// the reverse of OnGetModelConfig.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ModelInfo> OnSetModelConfig(grpc::CallOptions options)
      {
        return CallInvoker.AsyncDuplexStreamingCall(__Method_OnSetModelConfig, null, options);
      }
      /// <summary>
      /// Blocking form: it forwards with a CallOptions built from the optional arguments.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage SetIsLastOperationCancelled(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetIsLastOperationCancelled(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Sends the BooleanMessage and blocks for the EmptyMessage reply.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage SetIsLastOperationCancelled(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetIsLastOperationCancelled, null, options, request);
      }
      /// <summary>
      /// Non-blocking form that forwards to the CallOptions overload.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> SetIsLastOperationCancelledAsync(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetIsLastOperationCancelledAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns the pending call without waiting for the reply.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> SetIsLastOperationCancelledAsync(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetIsLastOperationCancelled, null, options, request);
      }
      /// <summary>
      /// Blocking form: it forwards with a CallOptions built from the optional arguments.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage GetCommitMessage(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCommitMessage(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Sends an EmptyMessage and blocks until the StringMessage arrives.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage GetCommitMessage(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetCommitMessage, null, options, request);
      }
      /// <summary>
      /// Non-blocking form that forwards to the CallOptions overload.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetCommitMessageAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetCommitMessageAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns the pending call, whose ResponseAsync yields the StringMessage.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetCommitMessageAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetCommitMessage, null, options, request);
      }
      /// <summary>
      /// Blocking form: it forwards with a CallOptions built from the optional arguments.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage SetIsCommitMessageSupported(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetIsCommitMessageSupported(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Sends the BooleanMessage and blocks for the EmptyMessage reply.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage SetIsCommitMessageSupported(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SetIsCommitMessageSupported, null, options, request);
      }
      /// <summary>
      /// Non-blocking form that forwards to the CallOptions overload.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> SetIsCommitMessageSupportedAsync(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SetIsCommitMessageSupportedAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns the pending call with an EmptyMessage response.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> SetIsCommitMessageSupportedAsync(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SetIsCommitMessageSupported, null, options, request);
      }
      /// <summary>
      /// Blocking form: it forwards with a CallOptions built from the optional arguments.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage GetIsCommitMajor(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetIsCommitMajor(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Sends an EmptyMessage and blocks for the BooleanMessage reply.
      /// </summary>
      public virtual global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage GetIsCommitMajor(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetIsCommitMajor, null, options, request);
      }
      /// <summary>
      /// Non-blocking form that forwards to the CallOptions overload.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage> GetIsCommitMajorAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetIsCommitMajorAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Returns the pending call. Awaiting ResponseAsync gives the BooleanMessage.
      /// </summary>
      public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage> GetIsCommitMajorAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetIsCommitMajor, null, options, request);
      }
      /// <summary>
      /// ClientBase calls this when it needs a copy of the client with changed configuration, such
      /// as from WithHost. It must return this concrete type so that the copy keeps every RPC
      /// method.
      /// </summary>
      protected override AnalyticalServicesWorkflowMethodsClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new AnalyticalServicesWorkflowMethodsClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(AnalyticalServicesWorkflowMethodsBase serviceImpl)
    {
      // Adds all twenty-one descriptors, each paired with the implementation's method group, and
      // Build returns the definition a server registers. Handlers left as in the base class are
      // still registered and answer Unimplemented. A null serviceImpl fails as soon as the first
      // method group is read.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_OnPullLocalStream, serviceImpl.OnPullLocalStream)
          .AddMethod(__Method_OnPullStreamIModelHub, serviceImpl.OnPullStreamIModelHub)
          .AddMethod(__Method_OnPushLocalStream, serviceImpl.OnPushLocalStream)
          .AddMethod(__Method_OnPushStreamIModelHub, serviceImpl.OnPushStreamIModelHub)
          .AddMethod(__Method_SetLocalRepositoryPath, serviceImpl.SetLocalRepositoryPath)
          .AddMethod(__Method_GetLocalRepositoryPath, serviceImpl.GetLocalRepositoryPath)
          .AddMethod(__Method_SetUseChangeManagementUi, serviceImpl.SetUseChangeManagementUi)
          .AddMethod(__Method_GetUseChangeManagementUi, serviceImpl.GetUseChangeManagementUi)
          .AddMethod(__Method_OnGetDesignRevisionHistory, serviceImpl.OnGetDesignRevisionHistory)
          .AddMethod(__Method_OnGetModelsIModelHub, serviceImpl.OnGetModelsIModelHub)
          .AddMethod(__Method_OnNewModelIModelHub, serviceImpl.OnNewModelIModelHub)
          .AddMethod(__Method_SetProgressIModelHub, serviceImpl.SetProgressIModelHub)
          .AddMethod(__Method_SetNewErrorIModelHub, serviceImpl.SetNewErrorIModelHub)
          .AddMethod(__Method_OnOpenStream, serviceImpl.OnOpenStream)
          .AddMethod(__Method_OnCancelStreamIModelHub, serviceImpl.OnCancelStreamIModelHub)
          .AddMethod(__Method_OnGetModelConfig, serviceImpl.OnGetModelConfig)
          .AddMethod(__Method_OnSetModelConfig, serviceImpl.OnSetModelConfig)
          .AddMethod(__Method_SetIsLastOperationCancelled, serviceImpl.SetIsLastOperationCancelled)
          .AddMethod(__Method_GetCommitMessage, serviceImpl.GetCommitMessage)
          .AddMethod(__Method_SetIsCommitMessageSupported, serviceImpl.SetIsCommitMessageSupported)
          .AddMethod(__Method_GetIsCommitMajor, serviceImpl.GetIsCommitMajor).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, AnalyticalServicesWorkflowMethodsBase serviceImpl)
    {
      // This overload passes each descriptor and handler to the binder instead of building a
      // definition. A null serviceImpl registers every descriptor with a null handler, so a binder
      // can collect the method list without an instance. Otherwise, each method group is wrapped
      // in the delegate type that matches its call type.
      serviceBinder.AddMethod(__Method_OnPullLocalStream, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(serviceImpl.OnPullLocalStream));
      serviceBinder.AddMethod(__Method_OnPullStreamIModelHub, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(serviceImpl.OnPullStreamIModelHub));
      serviceBinder.AddMethod(__Method_OnPushLocalStream, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(serviceImpl.OnPushLocalStream));
      serviceBinder.AddMethod(__Method_OnPushStreamIModelHub, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(serviceImpl.OnPushStreamIModelHub));
      // The first unary entry: UnaryServerMethod takes a request and a context and returns a Task
      // of the reply. Using the streaming delegate here would not match the handler's signature.
      serviceBinder.AddMethod(__Method_SetLocalRepositoryPath, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(serviceImpl.SetLocalRepositoryPath));
      serviceBinder.AddMethod(__Method_GetLocalRepositoryPath, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage>(serviceImpl.GetLocalRepositoryPath));
      serviceBinder.AddMethod(__Method_SetUseChangeManagementUi, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(serviceImpl.SetUseChangeManagementUi));
      serviceBinder.AddMethod(__Method_GetUseChangeManagementUi, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage>(serviceImpl.GetUseChangeManagementUi));
      // The handler delegate's type arguments must match the descriptor's request and response
      // types. Here that is OnGetDesignRevisionHistoryClientSide and ErrorMessage.
      serviceBinder.AddMethod(__Method_OnGetDesignRevisionHistory, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.OnGetDesignRevisionHistoryClientSide, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(serviceImpl.OnGetDesignRevisionHistory));
      serviceBinder.AddMethod(__Method_OnGetModelsIModelHub, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.ModelsClientSide, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(serviceImpl.OnGetModelsIModelHub));
      serviceBinder.AddMethod(__Method_OnNewModelIModelHub, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.NewModelClientSide, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(serviceImpl.OnNewModelIModelHub));
      serviceBinder.AddMethod(__Method_SetProgressIModelHub, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.ProgressMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(serviceImpl.SetProgressIModelHub));
      serviceBinder.AddMethod(__Method_SetNewErrorIModelHub, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(serviceImpl.SetNewErrorIModelHub));
      serviceBinder.AddMethod(__Method_OnOpenStream, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(serviceImpl.OnOpenStream));
      serviceBinder.AddMethod(__Method_OnCancelStreamIModelHub, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.SuccessMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(serviceImpl.OnCancelStreamIModelHub));
      serviceBinder.AddMethod(__Method_OnGetModelConfig, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.ModelInfo, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(serviceImpl.OnGetModelConfig));
      // The delegate type arguments are EmptyMessage in and ModelInfo out, the same order as the
      // OnSetModelConfig descriptor.
      serviceBinder.AddMethod(__Method_OnSetModelConfig, serviceImpl == null ? null : new grpc::DuplexStreamingServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ModelInfo>(serviceImpl.OnSetModelConfig));
      serviceBinder.AddMethod(__Method_SetIsLastOperationCancelled, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(serviceImpl.SetIsLastOperationCancelled));
      serviceBinder.AddMethod(__Method_GetCommitMessage, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage>(serviceImpl.GetCommitMessage));
      serviceBinder.AddMethod(__Method_SetIsCommitMessageSupported, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(serviceImpl.SetIsCommitMessageSupported));
      // The last registration. Both BindService overloads list the same twenty-one descriptors,
      // and an RPC added to one and missed in the other would be reachable through only one path.
      serviceBinder.AddMethod(__Method_GetIsCommitMajor, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage>(serviceImpl.GetIsCommitMajor));
    }

  }
}
#endregion
