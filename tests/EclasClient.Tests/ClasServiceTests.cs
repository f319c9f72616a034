/*
 * Drives ClasService through RecordingHandler to fix how a request goes out and how each kind of
 * reply is handled. A good reply is read into the response model. A missing bearer token, an error
 * status, a body that is not JSON and a JSON null each end in ClasServiceException. Body checks
 * parse the recorded JSON with Newtonsoft, so they pin the wire names the model writes.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using EclasClient.Model.Clas;
using EclasClient.Model.Payload;
using EclasClient.Services.Clas;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EclasClient.Tests
{
    public class ClasServiceTests
    {
        /// <summary>
        /// Passing null for bearerToken is how the missing-token case is built.
        /// </summary>
        private static ClasService<ScapdImfPayloadType> CreateService(RecordingHandler handler, string bearerToken = "token-1")
        {
            return new ClasService<ScapdImfPayloadType>(new HttpClient(handler))
            {
                BaseUrl = "http://clas.test/",
                Path = "/clas/v1",
                Resource = "/scapd/imf",
                BearerToken = bearerToken
            };
        }

        private static ClasRequestType<ScapdImfPayloadType> CreateRequest()
        {
            // Entries added here must go out as real HTTP headers, not as part of the JSON body.
            var headers = new HttpHeadersType();
            headers.Add("X-Client-Id", "client-1");
            return new ClasRequestType<ScapdImfPayloadType>
            {
                HttpHeaders = headers,
                Header = new ClasHeaderType { MfuirCommand = "IMFOL", RequestId = "req-1", Tin = "123456789" },
                Payload = new ScapdImfPayloadType { CommandCode = "IMFOL", TaxPeriod = "202312", Tin = "123456789" }
            };
        }

        [Fact]
        public async Task SendAsync_PostsRequestWithTokenAndHeaders_AndReadsReply()
        {
            // The reply fills requestId, one record in recordMap and errorDataVO, so each part of
            // the reply model gets read.
            var handler = new RecordingHandler(HttpStatusCode.OK,
                "{\"requestId\":\"req-1\",\"recordMap\":{\"rawStringResponseRecord\":[{\"recordName\":\"IMFOL\",\"orderSeq\":1}]},\"errorDataVO\":{\"errorCode\":\"E00\"}}");

            var response = await CreateService(handler).SendAsync(CreateRequest());

            Assert.Equal(HttpMethod.Post, handler.Request.Method);
            Assert.Equal("http://clas.test/clas/v1/scapd/imf", handler.Request.RequestUri.ToString());
            Assert.Equal("Bearer token-1", handler.Request.Headers.Authorization.ToString());
            Assert.Equal("client-1", handler.Request.Headers.GetValues("X-Client-Id").Single());
            var body = JObject.Parse(handler.Body);
            // The wire names mfuircommand, commandCd and taxPrd differ from the C# property names,
            // so these lines check the JSON naming and not just the values.
            Assert.Equal("IMFOL", (string)body["header"]["mfuircommand"]);
            Assert.Equal("IMFOL", (string)body["payload"]["commandCd"]);
            Assert.Equal("202312", (string)body["payload"]["taxPrd"]);
            // HttpHeaders stay out of the body.
            Assert.Null(body["httpHeaders"]);
            Assert.Equal("req-1", response.RequestId);
            Assert.Equal("IMFOL", response.RecordMap.RawStringResponseRecord[0].RecordName);
            Assert.Equal("E00", response.ErrorDataVO.ErrorCode);
        }

        [Fact]
        public async Task SendAsync_WithoutBearerToken_ThrowsAndSendsNothing()
        {
            var handler = new RecordingHandler(HttpStatusCode.OK, "{}");

            var error = await Assert.ThrowsAsync<ClasServiceException>(() => CreateService(handler, null).SendAsync(CreateRequest()));

            // StatusCode -1 marks a failure with no HTTP exchange; the null Request below shows
            // the handler was never called.
            Assert.Equal(-1, error.StatusCode);
            Assert.Null(handler.Request);
        }

        [Fact]
        public async Task SendAsync_ErrorStatus_ThrowsWithStatusAndReplyText()
        {
            var handler = new RecordingHandler(HttpStatusCode.InternalServerError, "mainframe down");

            var error = await Assert.ThrowsAsync<ClasServiceException>(() => CreateService(handler).SendAsync(CreateRequest()));

            Assert.Equal(500, error.StatusCode);
            // On an error status, the reply text is kept in Response for the caller.
            Assert.Equal("mainframe down", error.Response);
        }

        /// <summary>
        /// Runs both reading modes; the error message must name the one used, "string" or "stream".
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public async Task SendAsync_ReplyNotJson_Throws(bool readResponseAsString)
        {
            var service = CreateService(new RecordingHandler(HttpStatusCode.OK, "<html>not json</html>"));
            service.ReadResponseAsString = readResponseAsString;

            var error = await Assert.ThrowsAsync<ClasServiceException>(() => service.SendAsync(CreateRequest()));

            // The status stays 200 because the exchange worked and only the parsing failed.
            Assert.Equal(200, error.StatusCode);
            Assert.StartsWith("Could not deserialize the response body " + (readResponseAsString ? "string" : "stream"), error.Message);
        }

        [Fact]
        public async Task SendAsync_NullReply_Throws()
        {
            // "null" is valid JSON but yields no object, so it needs its own "Response was null"
            // error rather than a parse error.
            var handler = new RecordingHandler(HttpStatusCode.OK, "null");

            var error = await Assert.ThrowsAsync<ClasServiceException>(() => CreateService(handler).SendAsync(CreateRequest()));

            Assert.StartsWith("Response was null", error.Message);
        }
    }
}
