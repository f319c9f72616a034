/*
 * Tests AccessTokenService against a RecordingHandler standing in for the token server. One test
 * checks the POST it builds and how the JSON reply maps onto the token. The other checks that a
 * 401 reply becomes a ClasServiceException that keeps the status.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using EclasClient.Model;
using EclasClient.Services;
using EclasClient.Services.Clas;
using Xunit;

namespace EclasClient.Tests
{
    public class AccessTokenServiceTests
    {
        /// <summary>
        /// The pair order matters because the test compares the exact encoded form body,
        /// "grant_type=client_credentials&amp;scope=clas".
        /// </summary>
        private static readonly List<KeyValuePair<string, string>> Form = new List<KeyValuePair<string, string>>
        {
            new KeyValuePair<string, string>("grant_type", "client_credentials"),
            new KeyValuePair<string, string>("scope", "clas")
        };

        private static AccessTokenService CreateService(RecordingHandler handler)
        {
            return new AccessTokenService(new HttpClient(handler), new CredentialType { ClientId = "client-1", ClientSecret = "secret-1" })
            {
                // BaseUrl ends with "/" and Path starts with one, yet the expected URI has a
                // single slash, so the test also fixes how the two are joined.
                BaseUrl = "http://auth.test/",
                Path = "/token"
            };
        }

        [Fact]
        public async Task GetAccessTokenAsync_PostsBasicAuthForm_AndReadsToken()
        {
            var handler = new RecordingHandler(HttpStatusCode.OK,
                "{\"access_token\":\"abc\",\"expires_in\":3600,\"scope\":\"clas\",\"token_type\":\"Bearer\"}");

            var token = await CreateService(handler).GetAccessTokenAsync(Form);

            Assert.Equal(HttpMethod.Post, handler.Request.Method);
            Assert.Equal("http://auth.test/token", handler.Request.RequestUri.ToString());
            Assert.Equal("Basic", handler.Request.Headers.Authorization.Scheme);
            // The Basic parameter is Base64 of "id:secret"; these plain values read back
            // unchanged.
            Assert.Equal("client-1:secret-1", Encoding.UTF8.GetString(Convert.FromBase64String(handler.Request.Headers.Authorization.Parameter)));
            Assert.Equal("grant_type=client_credentials&scope=clas", handler.Body);
            Assert.Equal("abc", token.AccessToken);
            Assert.Equal(3600, token.ExpiresIn);
            Assert.Equal("clas", token.Scope);
            Assert.Equal("Bearer", token.TokenType);
        }

        [Fact]
        public async Task GetAccessTokenAsync_Unauthorized_Throws()
        {
            var handler = new RecordingHandler(HttpStatusCode.Unauthorized, "invalid_client");

            // A 401 must throw rather than return an empty token, and StatusCode must carry the
            // HTTP status.
            var error = await Assert.ThrowsAsync<ClasServiceException>(() => CreateService(handler).GetAccessTokenAsync(Form));

            Assert.Equal(401, error.StatusCode);
        }
    }
}
