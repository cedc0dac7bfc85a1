/*
 * Exposes session configuration over gRPC. Each Set call stores a value from the client app in the
 * shared SessionConfigurationService, and each Get call reads it back, so values live as long as
 * that service instance. Setters that reply with an ErrorMessage always return one with no fields
 * set. Read-only state and reason are also pushed through NotificationHub. Model offsets are
 * converted with the UserUnits current at the time of SetModelOffset, so units should be set
 * first.
 */
using System.Threading.Tasks;
using Bentley.iTwinServicesAddIn.LocalServer.Hubs;
using Bentley.iTwinServicesAddIn.LocalServer.Services;
using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;
using Bentley.iTwinServicesAddIn.Protobuf;
using ModelOffset = Bentley.iTwinServicesAddIn.Protobuf.ModelOffset;
using Grpc.Core;
using Microsoft.Extensions.Logging;

namespace Bentley.iTwinServicesAddIn.LocalServer.GrpcCommunication
{
    public class SessionConfigurationMethodsImpl : SessionConfigurationMethods.SessionConfigurationMethodsBase
    {
        private readonly ILogger<SessionConfigurationMethodsImpl> m_logger;
        private readonly SessionConfigurationService m_sessionConfigurationService;
        private readonly NotificationHub m_notificationHub;

        public SessionConfigurationMethodsImpl(ILogger<SessionConfigurationMethodsImpl> logger,
            SessionConfigurationService sessionConfigurationService, NotificationHub notificationHub)
        {
            m_logger = logger;
            m_sessionConfigurationService = sessionConfigurationService;
            m_notificationHub = notificationHub;
        }

        public override Task<ErrorMessage> SetFormSchema(StringMessage request, ServerCallContext context)
        {
            m_logger.LogDebug($"Received form schema from client app: {request.Value}");
            
            // The raw string is passed to the service's FormSchema property; GetDataSchema may
            // later derive a data schema from it.
            m_sessionConfigurationService.FormSchema = request.Value;
            return Task.FromResult(new ErrorMessage());
        }

        public override Task<StringMessage> GetFormSchema(EmptyMessage request, ServerCallContext context)
        {
            m_logger.LogDebug($"Sending form schema to client app: {m_sessionConfigurationService.FormSchema}");

            // Returns the stored form schema as is; unlike GetDataSchema, nothing is generated
            // when it is empty.
            return Task.FromResult(new StringMessage { Value = m_sessionConfigurationService.FormSchema });
        }

        public override Task<ErrorMessage> SetUiSchema(StringMessage request, ServerCallContext context)
        {
            m_logger.LogDebug($"Received ui schema from client app: {request.Value}");
            
            m_sessionConfigurationService.UiSchema = request.Value;
            return Task.FromResult(new ErrorMessage());
        }

        public override Task<StringMessage> GetUiSchema(EmptyMessage request, ServerCallContext context)
        {
            m_logger.LogDebug($"Sending form schema to client app: {m_sessionConfigurationService.UiSchema}");

            return Task.FromResult(new StringMessage { Value = m_sessionConfigurationService.UiSchema });
        }

        public override Task<ErrorMessage> SetDataSchema(StringMessage request, ServerCallContext context)
        {
            m_logger.LogDebug($"Received data schema from client app: {request.Value}");
            
            m_sessionConfigurationService.DataSchema = request.Value;
            return Task.FromResult(new ErrorMessage());
        }

        public override Task<StringMessage> GetDataSchema(EmptyMessage request, ServerCallContext context)
        {
            // A data schema of exactly "{}" or a blank one counts as missing. It is regenerated
            // from the form schema before sending, so a client that set only the form schema still
            // receives a data schema.
            if (m_sessionConfigurationService.DataSchema.Equals("{}") || string.IsNullOrWhiteSpace(m_sessionConfigurationService.DataSchema))
            {
                m_sessionConfigurationService.GenerateDataSchemaFromFormSchema();
            }
            m_logger.LogDebug($"Sending form schema to client app: {m_sessionConfigurationService.DataSchema}");

            return Task.FromResult(new StringMessage { Value = m_sessionConfigurationService.DataSchema });
        }

        public override async Task<ErrorMessage> SetReadonlyState(BooleanMessage request, ServerCallContext context)
        {
            m_logger.LogDebug($"Received read-only state from client app: {request.Value}");
            m_sessionConfigurationService.IsReadonly = request.Value;

            // The hub notification is awaited before replying, so the gRPC reply waits for it; if
            // it throws, the call fails even though IsReadonly has already been stored.
            await m_notificationHub.SendReadOnlyState(request.Value);
            
            return new ErrorMessage();
        }
        
        public override Task<BooleanMessage> GetReadonlyState(EmptyMessage request, ServerCallContext context)
        {
            m_logger.LogTrace($"Sending read-only state to client app: {m_sessionConfigurationService.IsReadonly}");

            // Read-only getters log at Trace level, unlike most other calls here, which log at
            // Debug.
            return Task.FromResult(new BooleanMessage { Value = m_sessionConfigurationService.IsReadonly });
        }

        public override async Task<ErrorMessage> SetReadonlyReason(StringMessage request, ServerCallContext context)
        {
            m_logger.LogDebug($"Received read-only reason from client app: {request.Value}");
            m_sessionConfigurationService.ReadonlyReason = request.Value;

            // Same order as SetReadonlyState: store first, then notify and wait, so a failed
            // notification still leaves the new reason stored.
            await m_notificationHub.SendReadOnlyReason(request.Value);
            
            return new ErrorMessage();
        }
        
        public override Task<StringMessage> GetReadonlyReason(EmptyMessage request, ServerCallContext context)
        {
            m_logger.LogTrace("Sending read-only reason to client app: " + m_sessionConfigurationService.ReadonlyReason);

            return Task.FromResult(new StringMessage
                { Value = m_sessionConfigurationService.ReadonlyReason});
        }
        
        public override Task<ErrorMessage> SetExtendedSettingsState(BooleanMessage request, ServerCallContext context)
        {
            m_logger.LogTrace($"Received ISM settings state to client app: {request.Value}");
            // Only stored; unlike the read-only setters, no notification is sent.
            m_sessionConfigurationService.ExtendedSettingsEnabled = request.Value;

            return Task.FromResult(new ErrorMessage());
        }
        
        public override Task<EmptyMessage> SetModelOffset(ModelOffset request, ServerCallContext context)
        {
            // The protobuf offset is converted using the UserUnits stored at this moment; a later
            // SetUserUnits does not rewrite an offset already stored.
            var modelOffset = new Services.Models.ModelOffset(request, m_sessionConfigurationService.UserUnits);
            m_logger.LogDebug($"Received Model Offset from client app: {modelOffset}");
            m_sessionConfigurationService.ModelOffset = modelOffset;

            return Task.FromResult(new EmptyMessage());
        }
        
        public override Task<ModelOffset> GetModelOffset(EmptyMessage request, ServerCallContext context)
        {
            var modelOffset = m_sessionConfigurationService.ModelOffset;
            m_logger.LogDebug($"Sending Model Offset to client app: {modelOffset}");

            // Builds the reply from the stored model object's X, Y, Z and Rotation, that is, the
            // values after the conversion made in SetModelOffset rather than the original request.
            return Task.FromResult(new ModelOffset{ X = modelOffset.X, Y = modelOffset.Y, Z = modelOffset.Z, Rotation = modelOffset.Rotation});
        }

        public override Task<ErrorMessage> SetUserUnits(UserUnitsMessage request, ServerCallContext context)
        {
            m_logger.LogDebug($"Received User units from client app: {{{request}}}");
            // Affects only offsets set after this call; the stored offset and what GetModelOffset
            // returns are unchanged.
            m_sessionConfigurationService.UserUnits = request.Value;
            return Task.FromResult(new ErrorMessage());
        }

        public override Task<UserUnitsMessage> GetUserUnits(EmptyMessage request, ServerCallContext context)
        {
            m_logger.LogDebug($"Sending Model Offset to client app: {m_sessionConfigurationService.UserUnits}");
            // Returns the units exactly as stored, with no conversion.
            return Task.FromResult(new UserUnitsMessage{ Value = m_sessionConfigurationService.UserUnits});
        }
    }
}
