/*
 * Checks that JSonBase.FromJson keeps every JSON field in AdditionalProperties, and that ToJson
 * and ToString write the same fields back.
 */
using EclasClient.Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EclasClient.Tests
{
    public class JSonBaseTests
    {
        [Fact]
        public void FromJson_KeepsEveryField_AndToJsonAndToStringWriteThemBack()
        {
            const string json = "{\"requestId\":\"req-1\",\"version\":2,\"errorDataVO\":{\"errorCode\":\"E00\"}}";

            var model = JSonBase.FromJson(json);

            Assert.Equal("req-1", model.AdditionalProperties["requestId"].ToString());
            // Newtonsoft reads a JSON integer as Int64, so 2 comes back as 2L, not int.
            Assert.Equal(2L, model.AdditionalProperties["version"]);
            Assert.Equal("E00", (string)((JObject)model.AdditionalProperties["errorDataVO"])["errorCode"]);
            Assert.True(JToken.DeepEquals(JToken.Parse(json), JToken.Parse(model.ToJson())));
            // JToken.ToString() writes indented JSON, so ToString must use the same layout.
            Assert.Equal(JToken.Parse(json).ToString(), model.ToString());
        }
    }
}
