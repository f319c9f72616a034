/*
 * Wraps the list of response records; the list starts as null, not as an empty list.
 */
using System.Collections.Generic;

namespace EclasClient.Model.Clas
{
	public class RecordMapType : JSonBase
	{
		public List<ResponseRecordType> RawStringResponseRecord { get; set; } = null;
	}
}
