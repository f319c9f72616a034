/*
 * Carries the identifiers sent in each request header, serialized to JSON through JSonBase.
 */
using Newtonsoft.Json;

namespace EclasClient.Model.Clas
{
	public class ClasHeaderType : JSonBase
	{
		public string CallingSystemId { get; set; }
		public string CorrelationId { get; set; }
		/// <summary>
		/// Written to and read from JSON under the fixed name mfuircommand.
		/// </summary>
		[JsonProperty(PropertyName = "mfuircommand")]
		public string MfuirCommand { get; set; }
		public string RequestId { get; set; }
		public string Seid { get; set; }
		public string ServiceCenter { get; set; }
		public string Tin { get; set; }
	}
}
