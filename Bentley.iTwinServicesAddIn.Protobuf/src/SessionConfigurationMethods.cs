#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Bentley.iTwinServicesAddIn.Protobuf {
/// <summary>
/// Static holder for the service. Its fields are built once, when the class is first used, and are
/// shared by every client instance and every server binding. Changing a name or a marshaller here
/// therefore changes both sides of the wire at once, and a peer built from an older copy stops
/// matching.
/// </summary>
public static class SessionConfigurationMethods
{
  /// <summary>
  /// Service part of each call's full gRPC path, which gRPC forms as /service/method, for example
  /// /localServer.SessionConfigurationMethods/SetFormSchema. A client and a server only meet when
  /// both use exactly the same text. Editing this string makes every call from a peer that still
  /// uses the old name fail to reach a handler.
  /// </summary>
  static readonly string __ServiceName = "localServer.SessionConfigurationMethods";

  /// <summary>
  /// Each marshaller pairs a serializer, the protobuf ToByteArray extension, with a deserializer,
  /// the message type's static Parser.ParseFrom. Bytes that do not parse as the expected message
  /// make ParseFrom throw. The call then fails inside gRPC before any handler or caller sees a
  /// message. StringMessage is the request of four descriptors and the reply of four others, eight
  /// in all.
  /// </summary>
  static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> __Marshaller_localServer_StringMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage.Parser.ParseFrom);
  /// <summary>
  /// ErrorMessage is the reply type of seven setters: the three schema setters, SetReadonlyState,
  /// SetReadonlyReason, SetExtendedSettingsState and SetUserUnits. All seven descriptors share this
  /// one marshaller instance.
  /// </summary>
  static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> __Marshaller_localServer_ErrorMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage.Parser.ParseFrom);
  /// <summary>
  /// EmptyMessage is the request type of all seven Get calls and the reply type of SetModelOffset,
  /// so eight descriptors use this marshaller.
  /// </summary>
  static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Marshaller_localServer_EmptyMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage.Parser.ParseFrom);
  /// <summary>
  /// BooleanMessage serves three descriptors: it is the request of SetReadonlyState and
  /// SetExtendedSettingsState, and the reply of GetReadonlyState.
  /// </summary>
  static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage> __Marshaller_localServer_BooleanMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage.Parser.ParseFrom);
  /// <summary>
  /// ModelOffset travels in both directions: it is the request of SetModelOffset and the reply of
  /// GetModelOffset, so both calls must keep using this one marshaller to stay compatible.
  /// </summary>
  static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset> __Marshaller_localServer_ModelOffset = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset.Parser.ParseFrom);
  /// <summary>
  /// UserUnitsMessage is likewise the request of SetUserUnits and the reply of GetUserUnits, and
  /// these are the only two descriptors that use it.
  /// </summary>
  static readonly grpc::Marshaller<global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage> __Marshaller_localServer_UserUnitsMessage = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage.Parser.ParseFrom);

  /// <summary>
  /// Descriptor for SetFormSchema. Unary means exactly one request message and one reply per call.
  /// The last two arguments fix how the StringMessage request and the ErrorMessage reply are
  /// encoded. Client and server must pick the same pair, or the bytes on one side will not decode
  /// on the other.
  /// </summary>
  static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> __Method_SetFormSchema = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "SetFormSchema",
      __Marshaller_localServer_StringMessage,
      __Marshaller_localServer_ErrorMessage);

  /// <summary>
  /// Has the same types as SetFormSchema and differs only in its method name, so on the wire the
  /// two calls are told apart solely by that string.
  /// </summary>
  static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> __Method_SetUiSchema = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "SetUiSchema",
      __Marshaller_localServer_StringMessage,
      __Marshaller_localServer_ErrorMessage);

  /// <summary>
  /// Third schema setter, with the same StringMessage-to-ErrorMessage shape as the two above. The
  /// server dispatches it to its own handler purely by the name "SetDataSchema".
  /// </summary>
  static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> __Method_SetDataSchema = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "SetDataSchema",
      __Marshaller_localServer_StringMessage,
      __Marshaller_localServer_ErrorMessage);

  /// <summary>
  /// Reader matching SetFormSchema, with the types reversed: an EmptyMessage request and a
  /// StringMessage reply. Which text the reply carries is decided entirely by the server handler.
  /// </summary>
  static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> __Method_GetFormSchema = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetFormSchema",
      __Marshaller_localServer_EmptyMessage,
      __Marshaller_localServer_StringMessage);

  /// <summary>
  /// Reader for the UI schema, with the same EmptyMessage-to-StringMessage shape as GetFormSchema.
  /// </summary>
  static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> __Method_GetUiSchema = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetUiSchema",
      __Marshaller_localServer_EmptyMessage,
      __Marshaller_localServer_StringMessage);

  /// <summary>
  /// Reader for the data schema. It is the third of the three schema getters, and all of them share
  /// the same marshaller pair.
  /// </summary>
  static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> __Method_GetDataSchema = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetDataSchema",
      __Marshaller_localServer_EmptyMessage,
      __Marshaller_localServer_StringMessage);

  /// <summary>
  /// Sends a BooleanMessage and receives an ErrorMessage. Its counterpart GetReadonlyState uses the
  /// same BooleanMessage type in the opposite direction.
  /// </summary>
  static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> __Method_SetReadonlyState = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "SetReadonlyState",
      __Marshaller_localServer_BooleanMessage,
      __Marshaller_localServer_ErrorMessage);

  /// <summary>
  /// Reads the flag back: an EmptyMessage request and a BooleanMessage reply.
  /// </summary>
  static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage> __Method_GetReadonlyState = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetReadonlyState",
      __Marshaller_localServer_EmptyMessage,
      __Marshaller_localServer_BooleanMessage);

  /// <summary>
  /// Sends the reason text as a StringMessage, using the same request and reply types as the schema
  /// setters.
  /// </summary>
  static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> __Method_SetReadonlyReason = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "SetReadonlyReason",
      __Marshaller_localServer_StringMessage,
      __Marshaller_localServer_ErrorMessage);

  /// <summary>
  /// Reads the reason text back as a StringMessage, in response to an EmptyMessage request.
  /// </summary>
  static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> __Method_GetReadonlyReason = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetReadonlyReason",
      __Marshaller_localServer_EmptyMessage,
      __Marshaller_localServer_StringMessage);

  /// <summary>
  /// Sends a BooleanMessage and receives an ErrorMessage. No Get call exists for this flag among
  /// these fifteen descriptors, so a client cannot read it back through this service.
  /// </summary>
  static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> __Method_SetExtendedSettingsState = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "SetExtendedSettingsState",
      __Marshaller_localServer_BooleanMessage,
      __Marshaller_localServer_ErrorMessage);

  /// <summary>
  /// Every other setter here replies with ErrorMessage, but this one replies with EmptyMessage.
  /// Caller code written for the other setters' replies does not carry over to this call.
  /// </summary>
  static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> __Method_SetModelOffset = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "SetModelOffset",
      __Marshaller_localServer_ModelOffset,
      __Marshaller_localServer_EmptyMessage);

  /// <summary>
  /// Reads the offset back with an EmptyMessage request, mirroring SetModelOffset with the types
  /// reversed.
  /// </summary>
  static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset> __Method_GetModelOffset = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetModelOffset",
      __Marshaller_localServer_EmptyMessage,
      __Marshaller_localServer_ModelOffset);

  /// <summary>
  /// Sends a UserUnitsMessage and, like most setters, receives an ErrorMessage.
  /// </summary>
  static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> __Method_SetUserUnits = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "SetUserUnits",
      __Marshaller_localServer_UserUnitsMessage,
      __Marshaller_localServer_ErrorMessage);

  /// <summary>
  /// Last of the fifteen descriptors. Any new call added after it needs its own descriptor, four
  /// client overloads, a base handler and a line in each BindService overload.
  /// </summary>
  static readonly grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage> __Method_GetUserUnits = new grpc::Method<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage>(
      grpc::MethodType.Unary,
      __ServiceName,
      "GetUserUnits",
      __Marshaller_localServer_EmptyMessage,
      __Marshaller_localServer_UserUnitsMessage);

  /// <summary>Service descriptor</summary>
  public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
  {
    // Index 0 takes the first service declared in the reflection descriptor that also defines
    // these messages. The property describes this service only as long as it stays the first
    // service declared there.
    get { return global::Bentley.iTwinServicesAddIn.Protobuf.SessionConfigurationReflection.Descriptor.Services[0]; }
  }

  /// <summary>Client for SessionConfigurationMethods</summary>
  public class SessionConfigurationMethodsClient : grpc::ClientBase<SessionConfigurationMethodsClient>
  {
    /// <summary>Creates a new client for SessionConfigurationMethods</summary>
    /// <param name="channel">The channel to use to make remote calls.</param>
    public SessionConfigurationMethodsClient(grpc::ChannelBase channel) : base(channel)
    {
    }
    /// <summary>Creates a new client for SessionConfigurationMethods that uses a custom <c>CallInvoker</c>.</summary>
    /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
    public SessionConfigurationMethodsClient(grpc::CallInvoker callInvoker) : base(callInvoker)
    {
    }
    /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
    protected SessionConfigurationMethodsClient() : base()
    {
    }
    /// <summary>Protected constructor to allow creation of configured clients.</summary>
    /// <param name="configuration">The client configuration.</param>
    protected SessionConfigurationMethodsClient(ClientBaseConfiguration configuration) : base(configuration)
    {
    }

    /// <summary>
    /// Convenience overload. It wraps the optional headers, deadline and cancellation token into
    /// CallOptions and forwards to the overload below, so every SetFormSchema variant ends in one
    /// of the two CallOptions versions. A null deadline sets no time limit. A non-null deadline is
    /// an absolute point in time, not a duration.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetFormSchema(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      // A fresh CallOptions is built on every call, so the headers and token given here apply to
      // this call alone and never persist on the client.
      return SetFormSchema(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    /// <summary>
    /// Blocks the calling thread until the reply arrives. A non-OK status is thrown as RpcException
    /// rather than returned. That includes Unimplemented from a server whose subclass did not
    /// override the handler, and a passed deadline.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetFormSchema(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::CallOptions options)
    {
      // The null host argument leaves the target to the channel or CallInvoker the client was
      // built with, so every call from this client goes to the same place.
      return CallInvoker.BlockingUnaryCall(__Method_SetFormSchema, null, options, request);
    }
    /// <summary>
    /// Asynchronous convenience overload. Like the blocking one, it only packs its three optional
    /// arguments into CallOptions before forwarding.
    /// </summary>
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetFormSchemaAsync(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SetFormSchemaAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    /// <summary>
    /// Starts the call and returns at once. Awaiting the result, or its ResponseAsync, gives the
    /// ErrorMessage or throws RpcException on a non-OK status, just as the blocking form does.
    /// </summary>
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetFormSchemaAsync(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::CallOptions options)
    {
      // Uses the same descriptor as the blocking overload, so both forms travel the same path and
      // use the same marshallers.
      return CallInvoker.AsyncUnaryCall(__Method_SetFormSchema, null, options, request);
    }
    /// <summary>
    /// Follows the same four-overload pattern as SetFormSchema, bound to the SetUiSchema
    /// descriptor. The request goes to the invoker as given, and the reply is handed back as
    /// received.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetUiSchema(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SetUiSchema(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetUiSchema(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::CallOptions options)
    {
      // Blocks until the server replies or the call fails with RpcException.
      return CallInvoker.BlockingUnaryCall(__Method_SetUiSchema, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetUiSchemaAsync(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SetUiSchemaAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetUiSchemaAsync(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_SetUiSchema, null, options, request);
    }
    /// <summary>
    /// Same pattern for the data schema. Only the descriptor passed to the invoker distinguishes it
    /// from the two setters above.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetDataSchema(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SetDataSchema(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetDataSchema(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::CallOptions options)
    {
      return CallInvoker.BlockingUnaryCall(__Method_SetDataSchema, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetDataSchemaAsync(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SetDataSchemaAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetDataSchemaAsync(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_SetDataSchema, null, options, request);
    }
    /// <summary>
    /// Read side of the form schema. The caller still passes an EmptyMessage instance as the
    /// request, and the StringMessage reply holds whatever text the server handler returns.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage GetFormSchema(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetFormSchema(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage GetFormSchema(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
    {
      // Blocking read; a server that never overrode GetFormSchema makes this throw RpcException
      // with status Unimplemented.
      return CallInvoker.BlockingUnaryCall(__Method_GetFormSchema, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetFormSchemaAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetFormSchemaAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetFormSchemaAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_GetFormSchema, null, options, request);
    }
    /// <summary>
    /// Read side of the UI schema, built the same way as GetFormSchema but bound to its own
    /// descriptor.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage GetUiSchema(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetUiSchema(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage GetUiSchema(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
    {
      return CallInvoker.BlockingUnaryCall(__Method_GetUiSchema, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetUiSchemaAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetUiSchemaAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetUiSchemaAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_GetUiSchema, null, options, request);
    }
    /// <summary>
    /// Read side of the data schema; all three schema getters differ only in the descriptor they
    /// pass.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage GetDataSchema(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetDataSchema(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage GetDataSchema(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
    {
      return CallInvoker.BlockingUnaryCall(__Method_GetDataSchema, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetDataSchemaAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetDataSchemaAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetDataSchemaAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_GetDataSchema, null, options, request);
    }
    /// <summary>
    /// Sends the read-only flag. The BooleanMessage request is serialized by the shared
    /// BooleanMessage marshaller, and the reply is an ErrorMessage.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetReadonlyState(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SetReadonlyState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetReadonlyState(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::CallOptions options)
    {
      return CallInvoker.BlockingUnaryCall(__Method_SetReadonlyState, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetReadonlyStateAsync(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SetReadonlyStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetReadonlyStateAsync(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_SetReadonlyState, null, options, request);
    }
    /// <summary>
    /// Reads the read-only flag back as a BooleanMessage, in response to an EmptyMessage request.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage GetReadonlyState(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetReadonlyState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage GetReadonlyState(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
    {
      // Blocks until the flag arrives; no caching happens here, so each call is a new round trip.
      return CallInvoker.BlockingUnaryCall(__Method_GetReadonlyState, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage> GetReadonlyStateAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetReadonlyStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage> GetReadonlyStateAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_GetReadonlyState, null, options, request);
    }
    /// <summary>
    /// Sends the read-only reason text, with the same request and reply types as the schema
    /// setters.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetReadonlyReason(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SetReadonlyReason(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetReadonlyReason(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::CallOptions options)
    {
      return CallInvoker.BlockingUnaryCall(__Method_SetReadonlyReason, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetReadonlyReasonAsync(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SetReadonlyReasonAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetReadonlyReasonAsync(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_SetReadonlyReason, null, options, request);
    }
    /// <summary>
    /// Reads the reason text back as a StringMessage.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage GetReadonlyReason(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetReadonlyReason(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage GetReadonlyReason(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
    {
      return CallInvoker.BlockingUnaryCall(__Method_GetReadonlyReason, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetReadonlyReasonAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetReadonlyReasonAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetReadonlyReasonAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_GetReadonlyReason, null, options, request);
    }
    /// <summary>
    /// Sends the extended-settings flag. This client has no matching getter, because the service
    /// defines none.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetExtendedSettingsState(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SetExtendedSettingsState(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetExtendedSettingsState(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::CallOptions options)
    {
      return CallInvoker.BlockingUnaryCall(__Method_SetExtendedSettingsState, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetExtendedSettingsStateAsync(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SetExtendedSettingsStateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetExtendedSettingsStateAsync(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_SetExtendedSettingsState, null, options, request);
    }
    /// <summary>
    /// Setter whose reply is EmptyMessage, so its blocking forms return an EmptyMessage and its
    /// async forms wrap one.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage SetModelOffset(global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SetModelOffset(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage SetModelOffset(global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset request, grpc::CallOptions options)
    {
      // Blocks until the server acknowledges; failure reaches the caller only as an RpcException,
      // since the reply type here is EmptyMessage rather than ErrorMessage.
      return CallInvoker.BlockingUnaryCall(__Method_SetModelOffset, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> SetModelOffsetAsync(global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SetModelOffsetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> SetModelOffsetAsync(global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_SetModelOffset, null, options, request);
    }
    /// <summary>
    /// Reads the model offset back, returning the ModelOffset decoded by the shared ModelOffset
    /// marshaller.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset GetModelOffset(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetModelOffset(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset GetModelOffset(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
    {
      return CallInvoker.BlockingUnaryCall(__Method_GetModelOffset, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset> GetModelOffsetAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetModelOffsetAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset> GetModelOffsetAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_GetModelOffset, null, options, request);
    }
    /// <summary>
    /// Sends user units as a UserUnitsMessage and returns the ErrorMessage reply.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetUserUnits(global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SetUserUnits(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage SetUserUnits(global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage request, grpc::CallOptions options)
    {
      return CallInvoker.BlockingUnaryCall(__Method_SetUserUnits, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetUserUnitsAsync(global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SetUserUnitsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetUserUnitsAsync(global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_SetUserUnits, null, options, request);
    }
    /// <summary>
    /// Reads user units back. This is the last RPC, and it follows the same four overloads as every
    /// other call.
    /// </summary>
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage GetUserUnits(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetUserUnits(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage GetUserUnits(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
    {
      return CallInvoker.BlockingUnaryCall(__Method_GetUserUnits, null, options, request);
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage> GetUserUnitsAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return GetUserUnitsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    public virtual grpc::AsyncUnaryCall<global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage> GetUserUnitsAsync(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::CallOptions options)
    {
      return CallInvoker.AsyncUnaryCall(__Method_GetUserUnits, null, options, request);
    }
    /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
    protected override SessionConfigurationMethodsClient NewInstance(ClientBaseConfiguration configuration)
    {
      // ClientBase calls this to build a copy of the client with changed configuration. A subclass
      // that adds its own state must override it as well; otherwise copies made this way revert to
      // this base type and lose that state.
      return new SessionConfigurationMethodsClient(configuration);
    }
  }

  /// <summary>Base class for server-side implementations of SessionConfigurationMethods</summary>
  [grpc::BindServiceMethod(typeof(SessionConfigurationMethods), "BindService")]
  public abstract class SessionConfigurationMethodsBase
  {
    /// <summary>
    /// Default handler. It throws RpcException with status Unimplemented and an empty detail
    /// string, and the server sends that status to the client. Override it in a subclass to serve
    /// SetFormSchema. The exception is raised directly instead of being returned in a faulted Task.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetFormSchema(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// Throws Unimplemented until a subclass overrides it; the ServerCallContext argument gives an
    /// override the call's headers, deadline and cancellation.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetUiSchema(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// Default for SetDataSchema; same Unimplemented reply as the other unoverridden handlers.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetDataSchema(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// An override returns the text for the client's GetFormSchema as a StringMessage; without one
    /// the client gets Unimplemented.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetFormSchema(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// Unimplemented until overridden; the override supplies the UI schema text.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetUiSchema(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// Unimplemented until overridden; the override supplies the data schema text.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetDataSchema(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// An override receives the BooleanMessage sent by SetReadonlyState and must return an
    /// ErrorMessage Task.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetReadonlyState(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// An override returns the read-only flag as a BooleanMessage Task.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage> GetReadonlyState(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// An override receives the reason text as a StringMessage.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetReadonlyReason(global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// An override returns the reason text; unoverridden, clients calling GetReadonlyReason get
    /// Unimplemented.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage> GetReadonlyReason(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// An override receives the extended-settings flag; no base handler exists to read it back.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetExtendedSettingsState(global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// An override must return a Task of EmptyMessage, not ErrorMessage, because the SetModelOffset
    /// descriptor declares that reply type.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage> SetModelOffset(global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// An override returns the current offset as a ModelOffset Task.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset> GetModelOffset(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// An override receives a UserUnitsMessage and returns an ErrorMessage Task.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage> SetUserUnits(global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// Last default handler; like the other fourteen, it answers Unimplemented unless overridden.
    /// </summary>
    public virtual global::System.Threading.Tasks.Task<global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage> GetUserUnits(global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }
  }

  /// <summary>Creates service definition that can be registered with a server</summary>
  /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
  public static grpc::ServerServiceDefinition BindService(SessionConfigurationMethodsBase serviceImpl)
  {
    // Registers all fifteen handlers on one ServerServiceDefinition. Each method group becomes a
    // delegate bound to serviceImpl, so this overload fails when serviceImpl is null; it has no
    // null check, unlike the binder overload. Handlers the subclass did not override are still
    // registered and answer Unimplemented. A new call must be added both here and in the binder
    // overload.
    return grpc::ServerServiceDefinition.CreateBuilder()
        .AddMethod(__Method_SetFormSchema, serviceImpl.SetFormSchema)
        .AddMethod(__Method_SetUiSchema, serviceImpl.SetUiSchema)
        .AddMethod(__Method_SetDataSchema, serviceImpl.SetDataSchema)
        .AddMethod(__Method_GetFormSchema, serviceImpl.GetFormSchema)
        .AddMethod(__Method_GetUiSchema, serviceImpl.GetUiSchema)
        .AddMethod(__Method_GetDataSchema, serviceImpl.GetDataSchema)
        .AddMethod(__Method_SetReadonlyState, serviceImpl.SetReadonlyState)
        .AddMethod(__Method_GetReadonlyState, serviceImpl.GetReadonlyState)
        .AddMethod(__Method_SetReadonlyReason, serviceImpl.SetReadonlyReason)
        .AddMethod(__Method_GetReadonlyReason, serviceImpl.GetReadonlyReason)
        .AddMethod(__Method_SetExtendedSettingsState, serviceImpl.SetExtendedSettingsState)
        .AddMethod(__Method_SetModelOffset, serviceImpl.SetModelOffset)
        .AddMethod(__Method_GetModelOffset, serviceImpl.GetModelOffset)
        .AddMethod(__Method_SetUserUnits, serviceImpl.SetUserUnits)
        .AddMethod(__Method_GetUserUnits, serviceImpl.GetUserUnits).Build();
  }

  /// <summary>Register service method with binder to support overriding the service logic at runtime.</summary>
  /// <param name="serviceBinder">Service methods will be bound by calling the <c>AddMethod</c> on this object.</param>
  /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
  public static void BindService(grpc::ServiceBinderBase serviceBinder, SessionConfigurationMethodsBase serviceImpl)
  {
    // When serviceImpl is null, each descriptor is passed with a null handler, so a binder can
    // collect the method descriptors without any implementation. Otherwise each delegate is bound
    // to serviceImpl's override, or to the Unimplemented default.
    serviceBinder.AddMethod(__Method_SetFormSchema, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(serviceImpl.SetFormSchema));
    serviceBinder.AddMethod(__Method_SetUiSchema, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(serviceImpl.SetUiSchema));
    serviceBinder.AddMethod(__Method_SetDataSchema, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(serviceImpl.SetDataSchema));
    serviceBinder.AddMethod(__Method_GetFormSchema, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage>(serviceImpl.GetFormSchema));
    serviceBinder.AddMethod(__Method_GetUiSchema, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage>(serviceImpl.GetUiSchema));
    serviceBinder.AddMethod(__Method_GetDataSchema, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage>(serviceImpl.GetDataSchema));
    // The explicit UnaryServerMethod type arguments must match the descriptor's request and reply
    // types, here BooleanMessage and ErrorMessage.
    serviceBinder.AddMethod(__Method_SetReadonlyState, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(serviceImpl.SetReadonlyState));
    serviceBinder.AddMethod(__Method_GetReadonlyState, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage>(serviceImpl.GetReadonlyState));
    serviceBinder.AddMethod(__Method_SetReadonlyReason, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(serviceImpl.SetReadonlyReason));
    serviceBinder.AddMethod(__Method_GetReadonlyReason, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.StringMessage>(serviceImpl.GetReadonlyReason));
    serviceBinder.AddMethod(__Method_SetExtendedSettingsState, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.BooleanMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(serviceImpl.SetExtendedSettingsState));
    // SetModelOffset's delegate uses EmptyMessage as its reply type, matching its descriptor
    // rather than the ErrorMessage used by the other setters.
    serviceBinder.AddMethod(__Method_SetModelOffset, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset, global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage>(serviceImpl.SetModelOffset));
    serviceBinder.AddMethod(__Method_GetModelOffset, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ModelOffset>(serviceImpl.GetModelOffset));
    serviceBinder.AddMethod(__Method_SetUserUnits, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage, global::Bentley.iTwinServicesAddIn.Protobuf.ErrorMessage>(serviceImpl.SetUserUnits));
    // Final registration. This list and the builder overload above must name the same fifteen
    // descriptors in step.
    serviceBinder.AddMethod(__Method_GetUserUnits, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Bentley.iTwinServicesAddIn.Protobuf.EmptyMessage, global::Bentley.iTwinServicesAddIn.Protobuf.UserUnitsMessage>(serviceImpl.GetUserUnits));
  }

}
}
#endregion Designer generated code
