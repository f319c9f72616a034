/*
 * Request payload shapes built from plain string properties. The first two share a key set
 * (command code and its definer, TIN, TIN type, master file tax code, request number, request
 * source code, tax period). Each then adds one string indicator per section to request: by named
 * section in the first and by section number in the second. The third carries a prebuilt request
 * string as is. JsonProperty attributes fix many wire names to shortened forms, so renaming such a
 * property leaves the JSON unchanged, while renaming an unattributed one changes what is sent.
 */
using Newtonsoft.Json;

namespace EclasClient.Model.Payload
{
    /// <summary>
    /// Named-section payload: besides the shared keys it carries an employee plan number and one
    /// indicator each for entity-level and tax-module-level sections, told apart by the Entity and
    /// TaxMod prefixes.
    /// </summary>
    public class ScapdBmfPayloadType : JSonBase
    {
		// PK
		[JsonProperty(PropertyName = "commandCd")]
		public string CommandCode { get; set; }
		/// <summary>
		/// No attribute here, so the JSON name is derived from the property name and follows any
		/// rename.
		/// </summary>
		public string CommandCodeDefiner { get; set; }
		/// <summary>
		/// Found only in this payload; the section-numbered payload below has no plan number.
		/// </summary>
		public string EmployeePlanNum { get; set; }
		/// <summary>
		/// Abbreviated wire names such as tinTyp and masterFileTaxCd are what the receiver sees,
		/// not TinType or MasterFileTaxCode.
		/// </summary>
		[JsonProperty(PropertyName = "tinTyp")]
		public string TinType { get; set; }  //pk
		[JsonProperty(PropertyName = "masterFileTaxCd")]
		public string MasterFileTaxCode { get; set; }  //pk
		public string RequestNum { get; set; }  //pk
		[JsonProperty(PropertyName = "requestSourceCd")]
		public string RequestSourceCode { get; set; }
		[JsonProperty(PropertyName = "taxPrd")]
		public string TaxPeriod { get; set; }  //pk
		public string Tin { get; set; }  //pk

		// SECTION INDICATORS (S/D/N)
		[JsonProperty(PropertyName = "entityAuditHistSectionReqInd")]
		public string EntityAuditHistorySectionReqInd { get; set; }
		/// <summary>
		/// Indicators with an attribute are sent under a shorter name, e.g.
		/// EntityAuthorizedIndividualSectionReqInd goes out as entityAuthorizedIndvSectionReqInd.
		/// </summary>
		[JsonProperty(PropertyName = "entityAuthorizedIndvSectionReqInd")]
		public string EntityAuthorizedIndividualSectionReqInd { get; set; }
		[JsonProperty(PropertyName = "entityCCorpGATTSectionReqInd")]
		public string EntityCCorpGATTSectionReqInd { get; set; }
		[JsonProperty(PropertyName = "entityCPEOSectionReqInd")]
		public string EntityCPEOSectionReqInd { get; set; }
		/// <summary>
		/// Unattributed, so this one is sent under its property name with the Copys spelling as it
		/// stands.
		/// </summary>
		public string EntityCopysSectionReqInd { get; set; }
		[JsonProperty(PropertyName = "entityDefrdActionSectionReqInd")]
		public string EntityDeferredActionSectionReqInd { get; set; }
		[JsonProperty(PropertyName = "entityEOSubSectionReqInd")]
		public string EntityEOSubSectionReqInd { get; set; }
		public string EntityFixedSectionReqInd { get; set; }
		public string EntityLastPeriodSatisfiedSectionReqInd { get; set; }
		public string EntityLevelSectionReqInd { get; set; }
		public string EntityNameAddressSectionReqInd { get; set; }
		[JsonProperty(PropertyName = "entityTDISectionReqInd")]
		public string EntityTDISectionReqInd { get; set; }
		[JsonProperty(PropertyName = "entityTransSectionReqInd")]
		public string EntityTransactionSectionReqInd { get; set; }
		public string EntityVestigialSectionReqInd { get; set; }
		public string TaxModFixedSectionReqInd { get; set; }
		/// <summary>
		/// The wire name taxModPstdRetnSectionReqInd comes from the attribute, so the spelling of
		/// the property itself never reaches the JSON.
		/// </summary>
		[JsonProperty(PropertyName = "taxModPstdRetnSectionReqInd")]
		public string TaxModPostedRetunSectionReqInd { get; set; }
		/// <summary>
		/// The attribute pins the name taxModStatusHistSectionReqInd, so the lowercase first letter
		/// of this property has no effect on the output.
		/// </summary>
		[JsonProperty(PropertyName = "taxModStatusHistSectionReqInd")]
		public string taxModStatusHistorySectionReqInd { get; set; }
		[JsonProperty(PropertyName = "taxModTransSectionReqInd")]
		public string TaxModTransactionSectionReqInd { get; set; }
	}

	/// <summary>
	/// Section-numbered payload with the same keys and wire names as the one above, minus the plan
	/// number. Each SectionNNInd asks for one numbered section, and the numbering has gaps, e.g.
	/// there is no 02, 03, 10 or 11.
	/// </summary>
	public class ScapdDinPayloadType : JSonBase
	{
		// PK
		[JsonProperty(PropertyName = "commandCd")]
		public string CommandCode { get; set; }
		/// <summary>
		/// All SectionNNInd members below lack attributes and are sent under their property names.
		/// </summary>
		public string CommandCodeDefiner { get; set; }
		[JsonProperty(PropertyName = "tinTyp")]
		public string TinType { get; set; }  //pk
		[JsonProperty(PropertyName = "masterFileTaxCd")]
		public string MasterFileTaxCode { get; set; }  //pk
		public string RequestNum { get; set; }  //pk
		[JsonProperty(PropertyName = "requestSourceCd")]
		public string RequestSourceCode { get; set; }
		[JsonProperty(PropertyName = "taxPrd")]
		public string TaxPeriod { get; set; }  //pk
		public string Tin { get; set; }  //pk

		// SECTION INDICATORS (S/D/N)
		public string Section01Ind { get; set; }
		public string Section04Ind { get; set; }
		public string Section05Ind { get; set; }
		public string Section06Ind { get; set; }
		public string Section07Ind { get; set; }
		public string Section08Ind { get; set; }
		public string Section09Ind { get; set; }
		public string Section12Ind { get; set; }
		public string Section13Ind { get; set; }
		public string Section14Ind { get; set; }
		public string Section16Ind { get; set; }
		public string Section17Ind { get; set; }
		public string Section18Ind { get; set; }
		public string Section19Ind { get; set; }
		public string Section20Ind { get; set; }
		public string Section21Ind { get; set; }
		public string Section22Ind { get; set; }
		public string Section23Ind { get; set; }
		public string Section25Ind { get; set; }
		public string Section26Ind { get; set; }
		public string Section28Ind { get; set; }
		public string Section29Ind { get; set; }
		public string Section30Ind { get; set; }
		public string Section31Ind { get; set; }
		public string Section32Ind { get; set; }
		public string Section34Ind { get; set; }
		public string Section35Ind { get; set; }
		public string Section36Ind { get; set; }
		public string Section37Ind { get; set; }
		public string Section38Ind { get; set; }
		public string Section41Ind { get; set; }
		public string Section43Ind { get; set; }
		public string Section45Ind { get; set; }
		public string Section46Ind { get; set; }
		public string Section47Ind { get; set; }
		public string Section48Ind { get; set; }
		public string Section49Ind { get; set; }
		public string Section51Ind { get; set; }
		public string Section52Ind { get; set; }
		public string Section54Ind { get; set; }
		public string Section55Ind { get; set; }
		public string Section56Ind { get; set; }
		public string Section57Ind { get; set; }
		public string Section58Ind { get; set; }
		public string Section60Ind { get; set; }
		public string Section61Ind { get; set; }
		public string Section63Ind { get; set; }
		public string Section64Ind { get; set; }
		public string Section65Ind { get; set; }
		public string Section67Ind { get; set; }
		public string Section68Ind { get; set; }
		public string Section69Ind { get; set; }
		public string Section70Ind { get; set; }
		public string Section71Ind { get; set; }
		public string Section72Ind { get; set; }
		public string Section73Ind { get; set; }
		public string Section74Ind { get; set; }
		public string Section75Ind { get; set; }
		public string Section76Ind { get; set; }
		public string Section77Ind { get; set; }
		public string Section78Ind { get; set; }
		public string Section97Ind { get; set; }
		public string Section98Ind { get; set; }
		public string Section99Ind { get; set; }

	}

	/// <summary>
	/// Single-member payload that carries RawRequestString without any structure of its own.
	/// </summary>
	public class RawStringPayloadType : JSonBase {
		public string RawRequestString { get; set; }
	}

}
