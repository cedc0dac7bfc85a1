/*
 * Implements ISyncSettings by forwarding each setting to the local server over gRPC. Two clients
 * are built on the server's channel. The session configuration client serves the read-only state,
 * the read-only reason, the model offset, the units and the custom schemas, while the analytical
 * workflow client serves only the change management UI flag. No setting value is cached, so each
 * read and write is a separate blocking call; only the CustomConfiguration wrapper object is
 * created once and reused. Units are translated between the protobuf and API enums, and any unit
 * other than Metric falls back to Imperial.
 */
using Bentley.iTwinServicesAddIn.Api_2_0;
using Bentley.iTwinServicesAddIn.DataModels;
using Bentley.iTwinServicesAddIn.Helpers;
using static Bentley.iTwinServicesAddIn.Protobuf.SessionConfigurationMethods;
using DesignSyncConfig = Bentley.iTwinServicesAddIn.Protobuf.UserUnit;

using AnalyticalServicesConfigurationClient = Bentley.iTwinServicesAddIn.Protobuf.AnalyticalServicesWorkflowMethods.AnalyticalServicesWorkflowMethodsClient;

namespace Bentley.iTwinServicesAddIn
{
    internal class ServerConfiguration : ISyncSettings
    {
        /// <summary>
        /// Supplies the Channel that both clients are built on, and is used nowhere else in this
        /// class.
        /// </summary>
        protected readonly LocalServer Server;
        private readonly SessionConfigurationMethodsClient SessionConfigurationMethodsClient;
        private readonly AnalyticalServicesConfigurationClient AnalyticalServicesWorkflowMethodsClient;
        private CustomConfiguration m_customConfiguration;

        internal ServerConfiguration(LocalServer server)
        {
            Server = server;
            SessionConfigurationMethodsClient = new SessionConfigurationMethodsClient(Server.Channel);
            AnalyticalServicesWorkflowMethodsClient = new AnalyticalServicesConfigurationClient(server.Channel);
        }

        private bool UseChangeManagementUi
        {
            get
            {
                return AnalyticalServicesWorkflowMethodsClient.GetUseChangeManagementUi(new Protobuf.EmptyMessage()).Value;
            }

            set
            {
                AnalyticalServicesWorkflowMethodsClient.SetUseChangeManagementUi(new Protobuf.BooleanMessage { Value = value });
            }
        }

        private bool IsReadonly
        {
            get
            {
                return SessionConfigurationMethodsClient.GetReadonlyState(new Protobuf.EmptyMessage()).Value;
            }

            set
            {
                SessionConfigurationMethodsClient.SetReadonlyState(new Protobuf.BooleanMessage { Value = value });
            }
        }

        private string ReadonlyReason
        {
            get
            {
                return SessionConfigurationMethodsClient.GetReadonlyReason(new Protobuf.EmptyMessage()).Value;
            }

            set
            {
                SessionConfigurationMethodsClient.SetReadonlyReason(new Protobuf.StringMessage { Value = value });
            }
        }

        /// <summary>
        /// Created on first access and then reused. The wrapper holds nothing but the client, so
        /// every schema read still goes to the server.
        /// </summary>
        private ICustomConfiguration CustomConfiguration => m_customConfiguration ?? (m_customConfiguration = new CustomConfiguration(SessionConfigurationMethodsClient));

        /// <summary>
        /// Builds a local object only; nothing is sent to the server until the result is assigned
        /// to ModelOffset.
        /// </summary>
        private IModelOffset CreateModelOffset(double x, double y, double z, double rotation)
        {
            return new ModelOffset { X = x, Y = y, Z = z, Rotation = rotation };
        }

        private IModelOffset ModelOffset
        {
            get
            {
                var offset = SessionConfigurationMethodsClient.GetModelOffset(new Protobuf.EmptyMessage());
                // Returns a fresh copy on each read, so changing its fields does not reach the
                // server unless the object is assigned back through the setter.
                return new ModelOffset { X = offset.X, Y = offset.Y, Z = offset.Z, Rotation = offset.Rotation };
            }

            set
            {
                // Reads all four fields from the given value, so it must not be null. Any
                // IModelOffset implementation is accepted, not only ModelOffset.
                var offset = new Protobuf.ModelOffset { X = value.X, Y = value.Y, Z = value.Z, Rotation = value.Rotation };
                SessionConfigurationMethodsClient.SetModelOffset(offset);
            }
        }

        private UserUnit UserUnits
        {
            get
            {
                var userUnit = SessionConfigurationMethodsClient.GetUserUnits(new Protobuf.EmptyMessage()).Value;
                // Undefined and any unrecognized reply are read as Imperial, so a server reply of
                // Undefined is reported as Imperial.
                switch (userUnit)
                {
                    case DesignSyncConfig.Metric:
                        return UserUnit.Metric;
                    case DesignSyncConfig.Imperial:
                        return UserUnit.Imperial;
                    case DesignSyncConfig.Undefined:
                    default:
                        return UserUnit.Imperial;
                }
            }

            set
            {
                DesignSyncConfig userUnit;
                // Any value other than Metric or Imperial, for example an arbitrary integer cast
                // to UserUnit, is stored as Imperial, so this setter never sends Undefined.
                switch (value)
                {
                    case UserUnit.Metric:
                        userUnit = DesignSyncConfig.Metric;
                        break;
                    case UserUnit.Imperial:
                        userUnit = DesignSyncConfig.Imperial;
                        break;
                    default:
                        userUnit = DesignSyncConfig.Imperial; // Fall back to imperial units
                        break;
                }

                SessionConfigurationMethodsClient.SetUserUnits(new Protobuf.UserUnitsMessage { Value = userUnit });
            }
        }

        #region ISyncSettings

        ICustomConfiguration ISyncSettings.CustomConfiguration => CustomConfiguration;

        UserUnit ISyncSettings.UserUnits
        {
            get
            {
                // UserUnits is already a UserUnit, and SafeCast rebuilds it from its integer
                // value, which leaves it unchanged.
                return SafeCast.Cast_2_0(UserUnits);
            }
            set
            {
                UserUnits = value;
            }
        }

        IModelOffset ISyncSettings.ModelOffset
        {
            get
            {
                return ModelOffset;
            }
            set
            {
                ModelOffset = value;
            }
        }

        bool ISyncSettings.UseChangeManagementUi
        {
            get
            {
                return UseChangeManagementUi;
            }
            set
            {
                UseChangeManagementUi = value;
            }
        }

        bool ISyncSettings.IsReadonly
        {
            get
            {
                return IsReadonly;
            }
            set
            {
                IsReadonly = value;
            }
        }

        string ISyncSettings.ReadonlyReason
        {
            get
            {
                return ReadonlyReason;
            }
            set
            {
                ReadonlyReason = value;
            }
        }

        IModelOffset ISyncSettings.CreateModelOffset(double x, double y, double z, double rotation)
        {
            // Like the private factory, the offset stays local until it is assigned to
            // ISyncSettings.ModelOffset.
            return SafeCast.Cast_2_0(CreateModelOffset(x, y, z, rotation));
        }
        #endregion ISyncSettings
    }
}
