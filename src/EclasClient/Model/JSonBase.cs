/*
 * Base for the JSON models. It writes camelCase property names and keeps any JSON member that has
 * no matching property, so that member survives a read followed by a write. ToJson gives compact
 * output and ToString gives indented output.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace EclasClient.Model
{
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class JSonBase
    {
        /// <summary>
        /// On read, members with no matching property are stored here, and on write they are
        /// emitted again next to the declared properties.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, object> AdditionalProperties { get; set; } = new Dictionary<string, object>();

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this, new JsonSerializerSettings());
        }

        public static JSonBase FromJson(string data)
        {
            // Always yields a plain JSonBase, never a subclass, so every member of the input lands
            // in AdditionalProperties.
            return JsonConvert.DeserializeObject<JSonBase>(data, new JsonSerializerSettings());
        }

        public override string ToString()
        {
            var settings = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented
            };

            return JsonConvert.SerializeObject(this, settings);
        }

    }
}
