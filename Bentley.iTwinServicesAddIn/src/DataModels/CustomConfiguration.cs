/*
 * Exposes the session configuration's three schema strings (form, UI and data) as properties
 * backed by a gRPC client. Nothing is stored locally. Every read sends an empty message and
 * returns the reply's Value, and every write sends the string in a StringMessage. Each access is
 * therefore a blocking round trip, and a read after a write returns whatever the server keeps.
 */
using Api_2_0 = Bentley.iTwinServicesAddIn.Api_2_0;
using SessionConfigurationClient = Bentley.iTwinServicesAddIn.Protobuf.SessionConfigurationMethods.SessionConfigurationMethodsClient;

namespace Bentley.iTwinServicesAddIn.DataModels
{
    internal class CustomConfiguration : Api_2_0.ICustomConfiguration
    {
        /// <summary>
        /// Supplied by the owner and only called here, never created or replaced, so it must stay
        /// usable for as long as these properties are accessed.
        /// </summary>
        readonly SessionConfigurationClient m_sessionConfigurationMethodsClient;

        public CustomConfiguration(SessionConfigurationClient sessionConfigurationMethodsClient)
        {
            m_sessionConfigurationMethodsClient = sessionConfigurationMethodsClient;
        }

        /// <summary>
        /// These private forwarders hold the remote calls, and the explicit interface members below
        /// only delegate to them, so outside code reaches the schemas only through
        /// ICustomConfiguration.
        /// </summary>
        private string FormSchema
        {
            get
            {
                // A failed call surfaces here as the client's exception, and no default string is
                // put in its place.
                return m_sessionConfigurationMethodsClient.GetFormSchema(new Protobuf.EmptyMessage()).Value;
            }

            set
            {
                m_sessionConfigurationMethodsClient.SetFormSchema(new Protobuf.StringMessage { Value = value });
            }
        }

        private string UiSchema
        {
            get
            {
                return m_sessionConfigurationMethodsClient.GetUiSchema(new Protobuf.EmptyMessage()).Value;
            }

            set
            {
                m_sessionConfigurationMethodsClient.SetUiSchema(new Protobuf.StringMessage { Value = value });
            }
        }

        private string DataSchema
        {
            get
            {
                return m_sessionConfigurationMethodsClient.GetDataSchema(new Protobuf.EmptyMessage()).Value;
            }

            set
            {
                m_sessionConfigurationMethodsClient.SetDataSchema(new Protobuf.StringMessage { Value = value });
            }
        }

        #region ICustomConfiguration
        string Api_2_0.ICustomConfiguration.FormSchema
        {
            get
            {
                return FormSchema;
            }

            set
            {
                FormSchema = value;
            }
        }

        string Api_2_0.ICustomConfiguration.UiSchema
        {
            get
            {
                return UiSchema;
            }

            set
            {
                UiSchema = value;
            }
        }

        string Api_2_0.ICustomConfiguration.DataSchema
        {
            get
            {
                return DataSchema;
            }

            set
            {
                DataSchema = value;
            }
        }
        #endregion
    }
}
