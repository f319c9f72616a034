/*
 * Fetches an access token by posting form-encoded fields to BaseUrl joined with Path, using Basic
 * authentication taken from the stored credential. A non-success status raises
 * ClasServiceException carrying the status and response text; otherwise the JSON reply is
 * deserialized. The overload without a token delegates with CancellationToken.None.
 */
using EclasClient.Model;
using EclasClient.Model.AccessToken;
using EclasClient.Services.Clas;
using IdentityModel.Client;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace EclasClient.Services
{
	public interface IAccessTokenService
	{
		Task<AccessTokenResponseType> GetAccessTokenAsync(IList<KeyValuePair<string, string>> body);
		Task<AccessTokenResponseType> GetAccessTokenAsync(IList<KeyValuePair<string, string>> body, CancellationToken cancellationToken);
	}

	public class AccessTokenService : IAccessTokenService
	{
		private HttpClient _httpClient;
		private CredentialType _credential;

		public AccessTokenService(HttpClient httpClient, CredentialType credential)
		{
			_httpClient = httpClient;
			_credential = credential;
		}

		public string BaseUrl { get; set; }
		public string Path { get; set; }

		public virtual Task<AccessTokenResponseType> GetAccessTokenAsync(IList<KeyValuePair<string, string>> body)
		{
			return GetAccessTokenAsync(body, CancellationToken.None);
		}

		/// <exception cref="ClasServiceException">The token server answered with an error status.</exception>
		public virtual async Task<AccessTokenResponseType> GetAccessTokenAsync(IList<KeyValuePair<string, string>> body, CancellationToken cancellationToken)
		{
			// A trailing slash is trimmed from BaseUrl and Path is appended with nothing inserted,
			// e.g. "api/" and "/token" give "api/token"; a null BaseUrl leaves Path alone.
			var url = (BaseUrl != null ? BaseUrl.TrimEnd('/') : "") + Path;
			var networkCredential = _credential.GetNetworkCredential();

			using (var request = new HttpRequestMessage(HttpMethod.Post, url))
			{
				// IdentityModel's extension sets a Basic Authorization header from the
				// credential's user name and password.
				request.SetBasicAuthentication(networkCredential.UserName, networkCredential.Password);
				request.Content = new FormUrlEncodedContent(body);

				using (var response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false))
				{
					var status = (int)response.StatusCode;
					// The body is read before the status check so its text can go into the
					// exception.
					var responseText = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
					if (!response.IsSuccessStatusCode)
					{
						throw new ClasServiceException("The HTTP status code of the response was not expected (" + status + ").", status, responseText, null, null);
					}
					// An empty body yields null, and text that is not valid JSON throws from
					// Json.NET rather than as ClasServiceException.
					return JsonConvert.DeserializeObject<AccessTokenResponseType>(responseText);
				}
			}
		}
	}
}
