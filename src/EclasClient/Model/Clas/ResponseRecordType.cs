/*
 * Describes one response record by its name, raw text, order and a parse-failure flag. Its
 * field-pair and sub-record maps each hold their content as a single string, under the JSON names
 * fp and sr.
 */
using Newtonsoft.Json;

namespace EclasClient.Model.Clas
{
	public class ResponseRecordType : JSonBase
	{
		public string RecordName { get; set; }
		public string RawString { get; set; }
		public int OrderSeq { get; set; }
		public bool RecordParsingFailed { get; set; }

		public FieldPairMapType FieldPairMap { get; set; }
		public SubRecordMapType SubRecordMap { get; set; }
	}

	public class FieldPairMapType : JSonBase
	{
		[JsonProperty(PropertyName = "fp")]
		public string FieldPair { get; set; }  // FieldPairs = { {"fp":... },{"fp":... },{"fp":... } }
	}
	public class SubRecordMapType : JSonBase
	{
		[JsonProperty(PropertyName = "sr")]
		public string SubRecord { get; set; }  // SubRecord  = { {"sr":... },{"sr":... },{"sr":... } }
	}
}
