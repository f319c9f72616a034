/*
 * Response envelope holding identifiers, a version, raw request and response text, optional error
 * data and the parsed record map.
 */
namespace EclasClient.Model.Clas
{
	public class ClasResponseType : JSonBase
	{
		public string RequestId { get; set; }
		public string CorrelationId { get; set; }
		public string Version { get; set; }
		public string RawRequest { get; set; }
		public string RawResponse { get; set; }
		public ErrorDataType ErrorDataVO { get; set; }
		public RecordMapType RecordMap { get; set; }
	}
}
