/*
 * Request body with a data type, a flag for all tax modules, and lists of tax modules and tax
 * records. Each module's tax code and period are serialized under shortened JSON names.
 */
using System.Collections.Generic;

namespace EclasClient.Model.Dmdsl
{

	public class DataRequestType : JSonBase
	{
		public bool AllTaxModules { get; set; }
		public string DataType { get; set; }
		public List<TaxModuleType> TaxModules { get; set; }
		public List<string> TaxRecords { get; set; }
	}

	public class TaxModuleType : JSonBase
	{
		[Newtonsoft.Json.JsonProperty(PropertyName = "masterFileTaxCd")]
		public string MasterFileTaxCode { get; set; }
		public string PlanNum { get; set; }
		[Newtonsoft.Json.JsonProperty(PropertyName = "taxPrd")]
		public string TaxPeriod { get; set; }
	}
}
