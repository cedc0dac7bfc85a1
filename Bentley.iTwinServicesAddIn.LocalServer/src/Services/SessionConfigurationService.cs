/*
 * Keeps one session's settings: a form schema, a data schema derived from it, a UI schema,
 * read-only state, and a model offset stored in the session's unit system. Setting UserUnits
 * converts the stored offset, and setting ModelOffset converts incoming values to the current
 * units, so the offset and UserUnits stay in the same system. GenerateDataSchemaFromFormSchema
 * walks the form schema's properties recursively and builds a JSON object of their default values.
 */
using Bentley.iTwinServicesAddIn.LocalServer.Services.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services
{
    public class SessionConfigurationService
    {
        private string m_formSchema;
        private Protobuf.UserUnit m_userUnits;
        private ModelOffset m_modelOffset;

        public string UiSchema { get; set; } = "{}";
        public string DataSchema { get; set; } = "{}";
        public string ReadonlyReason { get; set; } = "";

        /// <summary>
        /// Starts metric, with an empty form schema and a zero offset in metres.
        /// </summary>
        public SessionConfigurationService()
        {
            m_formSchema = "{}";
            m_userUnits = Protobuf.UserUnit.Metric;
            m_modelOffset = new ModelOffset(m_userUnits);
        }

        // The Json.Net serializer seems to sort the schema fields alphabetically.
        // So parsing the schema and reformatting it is required to keep the order of the form fields
        public string FormSchema
        {
            get
            {
                // Parsed again on every read, so invalid JSON stored through the setter only fails
                // here, as a Json.Net parse exception.
                return JObject.Parse(m_formSchema).ToString(Formatting.None);
            }
            set
            {
                m_formSchema = value;
            }
        }

        public bool IsReadonly { get; set; }

        public bool ExtendedSettingsEnabled { get; set; }

        public ModelOffset ModelOffset
        {
            get
            {
                return m_modelOffset;
            }
            set
            {
                // Null is ignored and the previous offset stays.
                if (value == null)
                    return;

                if (UserUnits == value.UserUnits)
                {
                    m_modelOffset = value;
                    return;
                }
                // Values in other units are converted before they are stored; when UserUnits is
                // Undefined no case matches, and a value in differing units is dropped.
                switch (UserUnits)
                {
                    case Protobuf.UserUnit.Imperial:
                        m_modelOffset = value.ToImperial();
                        return;
                    case Protobuf.UserUnit.Metric:
                        m_modelOffset = value.ToMetric();
                        return;
                }
            }
        }
        public Protobuf.UserUnit UserUnits
        {
            get
            {
                return m_userUnits;
            }
            set
            {
                // The offset is converted before m_userUnits changes; switching to Undefined
                // converts nothing and keeps the old offset.
                switch (value)
                {
                    case Protobuf.UserUnit.Imperial:
                        m_modelOffset = ModelOffset.ToImperial();
                        break;
                    case Protobuf.UserUnit.Metric:
                        m_modelOffset = ModelOffset.ToMetric();
                        break;
                }
                m_userUnits = value;
            }
        }

        /// <summary>
        /// With no "properties" node the result is "{}". Example:
        /// {"properties":{"keyin":{"type":"string","default":"BENTLEY"}}} gives
        /// {"keyin":"BENTLEY"}.
        /// </summary>
        public void GenerateDataSchemaFromFormSchema()
        {
            var parsedFormSchema = JObject.Parse(FormSchema);
            var dataJObject = new JObject();

            IEnumerable<JToken> properties = parsedFormSchema["properties"]?.Values();
            ParseProperties(dataJObject, properties);
            DataSchema = dataJObject.ToString(Formatting.None);
        }

        /// <summary>
        /// Recursive step: each entry's name is the last segment of its JSON path, and its first
        /// child holds the definition, whose "type" decides how the default is read.
        /// </summary>
        private static void ParseProperties(JObject dataJObject, IEnumerable<JToken> properties)
        {
            if (properties == null)
                return;

            foreach (var property in properties)
            {
                // 'property' looks like [{"default":"BENTLEY","title":"Key-in Settings","type":"string"}]
                // 'property.Path' looks like properties.iModelFederation.properties.keyin.default.title.type in this case (it's the full path of the node, including ancestors)

                string propertyName = property.Path.Split('.').Last();
                string propertyType = property.First().Value<string>("type");
                JToken value = null;
                switch (propertyType)
                {
                    case "string":
                        value = new JValue(property.First().Value<string>("default"));
                        break;
                    case "number":
                        value = new JValue(property.First().Value<double>("default"));
                        break;
                    case "boolean":
                        value = new JValue(property.First().Value<bool>("default"));
                        break;
                    // Objects become nested JSON objects, filled from their own "properties" node.
                    case "object":
                        value = new JObject();
                        IEnumerable<JToken> nestedProperties = property.First()["properties"]?.Values();
                        ParseProperties((JObject)value, nestedProperties);
                        break;
                    // Other types, such as array, are still added, with a null value.
                    default:
                        break;
                }
                dataJObject.Add(propertyName, value);
            }
        }
    }
}
