using EclasClient.Model;
using EclasClient.Model.AccessToken;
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
}
