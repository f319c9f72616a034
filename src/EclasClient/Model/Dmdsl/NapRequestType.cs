/*
 * Request body carrying a data type, a name control and a prior-year code.
 */
namespace EclasClient.Model.Dmdsl
{
	public class NapRequestType : JSonBase
	{
		public string DataType { get; set; }
		public string NameControl { get; set; }
		public string PriorYearCode { get; set; }

	}
}
