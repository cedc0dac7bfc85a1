/*
 * Json.Net shapes for instance-based requests and responses. An instance carries an id, a schema
 * and class name, typed properties and related instances, and a request may add options such as a
 * favourite flag. The generic parameter picks the property class (item, changeset, named-version
 * or iModel properties), while related instances stay as raw JObject. Plain request classes carry
 * ids and names for model and named-version calls, and CSVReport wraps report text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services.Models
{
    /// <summary>
    /// Serializes as {"instance":{...}}, wrapping one instance together with its relationships.
    /// </summary>
    public class RequestItem<TProperties>
    {
        [JsonProperty("instance")]
        public BaseItemWithRelationshipInstances<TProperties> Instance { get; set; }
    }

    public class RequestItemWithOptions<TProperties> : RequestItem<TProperties>
    {
        [JsonProperty("requestOptions")]
        public RequestOptions RequestOptions { get; set; }
    }

    public class RequestOptions
    {
        /// <summary>
        /// The JSON name here is "CustomOptions" with a capital C, unlike the camel-case names
        /// around it.
        /// </summary>
        [JsonProperty("CustomOptions")]
        public CustomOptions CustomOptions { get; set; }
    }

    public class CustomOptions
    {
        /// <summary>
        /// The favourite flag is sent as a string, not a bool.
        /// </summary>
        [JsonProperty("isFavorite")]
        public string IsFavorite { get; set; }
    }

    /// <summary>
    /// Used together with ChangedInstance to read a reply shaped
    /// changedInstance.instanceAfterChange.
    /// </summary>
    public class ChangedResponse<TChangeInstance>
    {
        [JsonProperty("changedInstance")]
        public TChangeInstance ChangedInstance { get; set; }
    }

    public class ChangedInstance<TInstance>
    {
        [JsonProperty("instanceAfterChange")]
        public TInstance InstanceAfterChange { get; set; }
    }

    public class BaseItem<TProperties>
    {
        [JsonProperty("instanceId")]
        public string InstanceId { get; set; }
        [JsonProperty("schemaName")]
        public string SchemaName { get; set; }
        [JsonProperty("className")]
        public string ClassName { get; set; }
        [JsonProperty("properties")]
        public TProperties Properties { get; set; }
    }

    public class BaseItemWithRelationshipInstances<TProperties> : BaseItem<TProperties>
    {
        [JsonProperty("relationshipInstances")]
        public IEnumerable<ItemRelationshipInstance> RelationshipInstances { get; set; }
    }

    public class ItemRelationshipInstance
    {
        [JsonProperty("className")]
        public string ClassName { get; set; }

        /// <summary>
        /// A related instance's properties stay as a raw JObject whatever the outer property type,
        /// and it may nest further relationship instances.
        /// </summary>
        [JsonProperty("relatedInstance")]
        public BaseItemWithRelationshipInstances<JObject> RelatedInstance { get; set; }
    }

    public class ResponseBody<TProperties>
    {
        [JsonProperty("instances")]
        public IList<BaseItemWithRelationshipInstances<TProperties>> Instances { get; set; }
    }

    public class ResponseWithSkipToken<TProperties> : ResponseBody<TProperties>
    {
        /// <summary>
        /// Has no JsonProperty attribute, so Json.Net binds it by its member name.
        /// </summary>
        public string Skip { get; set; }
    }

    public class ErrorResponse
    {
        public String Message { get; set; }
    }

    public class ItemProperties
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string Number { get; set; }
    }

    public class ChangeSetProperties : ItemProperties
    {
        public DateTime PushDate { get; set; }

        public int Index { get; set; }
    }

    public class NamedVersionProperties : ItemProperties
    {
        public string ChangeSetId { get; set; }

        public DateTime CreatedDate { get; set; }
    }

    public class IModelProperties
    {
        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Read-only and fixed to "Empty", so every serialized iModel request carries that template
        /// and no caller can change it.
        /// </summary>
        public string IModelTemplate { get { return "Empty"; } }
    }

    public class ModelRequest
    {
        public string ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string IModelId { get; set; }
        public string IModelName { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Id { get; set; }
    }

    public class NamedVersionRequest
    {
        public string IModelId { get; set; }
        public string ChangesetId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public class CSVReport
    {
        public string Data { get; set; }
    }
}
