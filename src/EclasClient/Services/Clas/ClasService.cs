/*
 * Declares the send contract for typed requests, which returns a ClasResponseType, with and
 * without a cancellation token. ClasService adds no members of its own and only passes its
 * HttpClient to ClasServiceBase.
 */
using EclasClient.Model;
using EclasClient.Model.Clas;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;

namespace EclasClient.Services.Clas
{
	public interface IClasService<T>
	{
		Task<ClasResponseType> SendAsync(IClasRequest<T> body);
		Task<ClasResponseType> SendAsync(IClasRequest<T> body, CancellationToken cancellationToken);
	}

	public class ClasService<T> : ClasServiceBase<T>
	{
		public ClasService(HttpClient httpClient) : base(httpClient)
		{
		}
	}
}
