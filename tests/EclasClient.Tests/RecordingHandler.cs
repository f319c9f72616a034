/*
 * A fake HttpMessageHandler: given to an HttpClient, it takes each request in place of the
 * network, keeps it and its body for the assertions, and answers with a fixed status and text.
 */
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace EclasClient.Tests
{
    // Stands in for the server: records the request it gets and returns the reply the test gives it.
    public class RecordingHandler : HttpMessageHandler
    {
        private readonly HttpStatusCode _status;
        private readonly string _reply;

        public RecordingHandler(HttpStatusCode status, string reply)
        {
            _status = status;
            _reply = reply;
        }

        public HttpRequestMessage Request { get; private set; }
        public string Body { get; private set; }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Request stays null until a send happens, which the missing-token test relies on;
            // each call overwrites it, so only the last request is kept.
            Request = request;
            // The body is read while the request is in hand so tests can compare it as a string; a
            // request with no content leaves it null.
            Body = request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
            return new HttpResponseMessage(_status) { Content = new StringContent(_reply) };
        }
    }
}
