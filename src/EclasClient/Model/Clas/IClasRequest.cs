/*
 * Contract for a request that carries HTTP headers, a header and a payload.
 */
namespace EclasClient.Model.Clas
{
    public interface IClasRequest<T>
    {
		HttpHeadersType HttpHeaders { get; set; }

		ClasHeaderType Header { get; set; }

		T Payload { get; set; }

	}
}
