/*
 * Implements IClasRequest as a JSON envelope of a header and a typed payload.
 */
using EclasClient.Services.Clas;
using Newtonsoft.Json;
using System.Net.Http;

namespace EclasClient.Model.Clas
{
    public class ClasRequestType<T> : JSonBase, IClasRequest<T>
    {
		/// <summary>
		/// JsonIgnore keeps these headers out of the JSON body.
		/// </summary>
		[JsonIgnore]
		public HttpHeadersType HttpHeaders { get; set; }

		public ClasHeaderType Header { get; set; }

		public T Payload { get; set; }

	}
}
