/*
 * Defines the request payload shapes, each a flat set of mostly string fields. All of them inherit
 * the camelCase strategy and the extension-data dictionary from JSonBase, so RequestNum goes out
 * as requestNum and unknown members read from JSON are kept. Where a C# name is longer than the
 * wire name, a JsonProperty attribute fixes the abbreviated name; for example CommandCode is sent
 * as commandCd, TaxPeriod as taxPrd and TinType as tinTyp. Only DmdslTifAimsNapPayloadType nests
 * other model types; the other classes hold strings only.
 */
using System.Collections.Generic;
using EclasClient.Model.Dmdsl;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace EclasClient.Model.Payload
{
    /// <summary>
    /// Seven string fields. Only CommandCode is renamed, to commandCd; the rest go out under
    /// camelCase names such as ldiRequiredInd and nameControl.
    /// </summary>
    public class DmdslDm1PayloadType : JSonBase
    {
        /// <summary>
        /// An explicit name takes precedence over the naming strategy, which would otherwise
        /// produce commandCode.
        /// </summary>
        [JsonProperty(PropertyName = "commandCd")]
        public string CommandCode {get;set;}
		public string CommandCodeDefiner {get;set;}
		public string LdiRequiredInd {get;set;}
		public string NameControl {get;set;}
		public string ProjectId {get;set;}
		public string RequestId {get;set;}
		public string Tin {get;set;}
    }

    /// <summary>
    /// Has the same seven fields and wire names as DmdslDm1PayloadType, so both serialize to JSON
    /// of the same shape and differ only in the C# type a caller chooses.
    /// </summary>
    public class DmdslReffofPayloadType : JSonBase
    {
        [JsonProperty(PropertyName = "commandCd")]
        public string CommandCode {get;set;}
		public string CommandCodeDefiner {get;set;}
		public string LdiRequiredInd {get;set;}
		public string NameControl {get;set;}
		public string ProjectId {get;set;}
		public string RequestId {get;set;}
		public string Tin {get;set;}
    }

    /// <summary>
    /// DataRequests serializes as a JSON array of DataRequestType objects and NapDataRequest as a
    /// nested object. Under default settings, a null list or object is written as null rather than
    /// being left out.
    /// </summary>
    public class DmdslTifAimsNapPayloadType : JSonBase
    {
        [JsonProperty(PropertyName = "commandCd")]
        public string CommandCode {get;set;}
		public string CommandCodeDefiner {get;set;}
		public List<DataRequestType> DataRequests {get;set;}
		public string LdiRequiredInd {get;set;}
		public NapRequestType NapDataRequest {get;set;}
		public string ProjectId {get;set;}
		public string RequestId {get;set;}
		public string Tin {get;set;}
    }

    /// <summary>
    /// The section fields are plain strings sent under their camelCase names. The attributes matter
    /// only where the C# name is spelled out, as in EntityNameAddressSection becoming
    /// entityNmAddrSection and TaxModStatusHistorySection becoming taxModStatHistorySection.
    /// </summary>
    public class ScapdImfPayloadType : JSonBase
    {
        [JsonProperty(PropertyName = "commandCd")]
        public string CommandCode {get;set;}
		public string CommandCodeDefiner {get;set;}
		public string EntityAuditHistorySection {get;set;}
		public string EntityDeferredActionSection {get;set;}
		public string EntityFixedSection {get;set;}
		/// <summary>
		/// Gives the same name the camelCase strategy would produce, which also means renaming the
		/// C# property leaves the wire name unchanged.
		/// </summary>
		[JsonProperty(PropertyName = "entityFthbSection")]
		public string EntityFthbSection {get;set;}
		public string EntityIdrsSection {get;set;}
		[JsonProperty(PropertyName = "entityNmAddrSection")]
		public string EntityNameAddressSection {get;set;}
		public string EntityTransactionSection {get;set;}
		public string EntityVestigialSection {get;set;}
		[JsonProperty(PropertyName = "masterFileTaxCd")]
		public string MasterFileTaxCode {get;set;}
		public string RequestNum {get;set;}
		[JsonProperty(PropertyName = "requestSourceCd")]
		public string RequestSourceCode {get;set;}
		public string TaxModFixedSection {get;set;}
		public string TaxModPostedReturnSection {get;set;}
		[JsonProperty(PropertyName = "taxModStatHistorySection")]
		public string TaxModStatusHistorySection {get;set;}
		public string TaxModTransactionSection {get;set;}
		[JsonProperty(PropertyName = "taxPrd")]
		public string TaxPeriod {get;set;}
		public string Tin {get;set;}
		[JsonProperty(PropertyName = "tinTyp")]
		public string TinType {get;set;}
    }

    /// <summary>
    /// Three case indicators come first. The shared request fields (command, master file tax code,
    /// request number and source, tax period, TIN and its type) use the same abbreviated wire names
    /// as the other Scapd payloads.
    /// </summary>
    public class ScapdIrptrPayloadType : JSonBase
    {
        public string Case4MinorsInd {get;set;}
		public string CaseMajor198MinorsInd {get;set;}
		public string CaseMajorInd {get;set;}
		[JsonProperty(PropertyName = "commandCd")]
		public string CommandCode {get;set;}
		public string CommandCodeDefiner {get;set;}
		[JsonProperty(PropertyName = "masterFileTaxCd")]
		public string MasterFileTaxCode {get;set;}
		public string RequestNum {get;set;}
		[JsonProperty(PropertyName = "requestSourceCd")]
		public string RequestSourceCode {get;set;}
		[JsonProperty(PropertyName = "taxPrd")]
		public string TaxPeriod {get;set;}
		public string Tin {get;set;}
		[JsonProperty(PropertyName = "tinTyp")]
		public string TinType {get;set;}
    }

    /// <summary>
    /// Adds third-party fields. ThirdPartyFileSourceCode and ThirdPartyTinType get explicit names
    /// (thirdPartyFileSourceCd, thirdPartyTinTyp), while ThirdPartyCafNum keeps its camelCase name,
    /// thirdPartyCafNum.
    /// </summary>
    public class ScapdCafPayloadType : JSonBase
    {
        [JsonProperty(PropertyName = "commandCd")]
        public string CommandCode {get;set;}
		public string CommandCodeDefiner {get;set;}
		[JsonProperty(PropertyName = "fileSourceCd")]
		public string FileSourceCode {get;set;}
		[JsonProperty(PropertyName = "masterFileTaxCd")]
		public string MasterFileTaxCode {get;set;}
		public string NoticeRefundInd {get;set;}
		public string PlanNum {get;set;}
		public string RequestNum {get;set;}
		[JsonProperty(PropertyName = "requestSourceCd")]
		public string RequestSourceCode {get;set;}
		[JsonProperty(PropertyName = "scapRecordTyp")]
		public string ScapRecordType {get;set;}
		[JsonProperty(PropertyName = "taxPrd")]
		public string TaxPeriod {get;set;}
		public string ThirdPartyCafNum {get;set;}
		[JsonProperty(PropertyName = "thirdPartyFileSourceCd")]
		public string ThirdPartyFileSourceCode {get;set;}
		[JsonProperty(PropertyName = "thirdPartyTinTyp")]
		public string ThirdPartyTinType {get;set;}
		public string Tin {get;set;}
		[JsonProperty(PropertyName = "tinTyp")]
		public string TinType {get;set;}
    }

    /// <summary>
    /// The file indicators, such as SsnFileInd and EinFileInd, go out as ssnFileInd and einFileInd.
    /// ConstDefiner and CommandCodeDefiner are separate fields with separate wire names.
    /// </summary>
    public class ScapdNapPayloadType : JSonBase
    {
        [JsonProperty(PropertyName = "commandCd")]
        public string CommandCode {get;set;}
		public string CommandCodeDefiner {get;set;}
		public string ConstDefiner {get;set;}
		public string CrossReferenceFileInd {get;set;}
		public string Dm1FileInd {get;set;}
		public string EinFileInd {get;set;}
		public string JointFilerInd {get;set;}
		[JsonProperty(PropertyName = "masterFileTaxCd")]
		public string MasterFileTaxCode {get;set;}
		public string RequestNum {get;set;}
		[JsonProperty(PropertyName = "requestSourceCd")]
		public string RequestSourceCode {get;set;}
		public string SsnFileInd {get;set;}
		[JsonProperty(PropertyName = "taxPrd")]
		public string TaxPeriod {get;set;}
		public string Tin {get;set;}
		[JsonProperty(PropertyName = "tinTyp")]
		public string TinType {get;set;}
    }

    /// <summary>
    /// IrmfDocCode is sent as irmfDocCd, while IrmfDataMax198Ind keeps its camelCase name,
    /// irmfDataMax198Ind.
    /// </summary>
    public class ScapdIrmfPayloadType : JSonBase
    {
        [JsonProperty(PropertyName = "commandCd")]
        public string CommandCode {get;set;}
		public string CommandCodeDefiner {get;set;}
		public string IrmfDataMax198Ind {get;set;}
		[JsonProperty(PropertyName = "irmfDocCd")]
		public string IrmfDocCode {get;set;}
		[JsonProperty(PropertyName = "masterFileTaxCd")]
		public string MasterFileTaxCode {get;set;}
		public string RequestNum {get;set;}
		[JsonProperty(PropertyName = "requestSourceCd")]
		public string RequestSourceCode {get;set;}
		[JsonProperty(PropertyName = "taxPrd")]
		public string TaxPeriod {get;set;}
		public string Tin {get;set;}
		[JsonProperty(PropertyName = "tinTyp")]
		public string TinType {get;set;}
    }

    /// <summary>
    /// Has one string indicator per listed section number, with SectionNNInd serialized as
    /// sectionNNInd, for example Section01Ind as section01Ind. A member for an unlisted number,
    /// such as section02Ind, has no property and is kept only in AdditionalProperties when read.
    /// </summary>
    public class ScapdIrtfPayloadType : JSonBase
    {
        [JsonProperty(PropertyName = "commandCd")]
        public string CommandCode {get;set;}
		public string CommandCodeDefiner {get;set;}
		public string DocumentLocatorNum {get;set;}
		[JsonProperty(PropertyName = "masterFileTaxCd")]
		public string MasterFileTaxCode {get;set;}
		public string RequestNum {get;set;}
		[JsonProperty(PropertyName = "requestSourceCd")]
		public string RequestSourceCode {get;set;}
		public string Section01Ind {get;set;}
		public string Section04Ind {get;set;}
		public string Section05Ind {get;set;}
		public string Section06Ind {get;set;}
		public string Section07Ind {get;set;}
		public string Section08Ind {get;set;}
		public string Section09Ind {get;set;}
		public string Section12Ind {get;set;}
		public string Section13Ind {get;set;}
		public string Section14Ind {get;set;}
		public string Section16Ind {get;set;}
		public string Section17Ind {get;set;}
		public string Section18Ind {get;set;}
		public string Section19Ind {get;set;}
		public string Section20Ind {get;set;}
		public string Section21Ind {get;set;}
		public string Section22Ind {get;set;}
		public string Section23Ind {get;set;}
		public string Section25Ind {get;set;}
		public string Section26Ind {get;set;}
		public string Section28Ind {get;set;}
		public string Section29Ind {get;set;}
		public string Section30Ind {get;set;}
		public string Section31Ind {get;set;}
		public string Section32Ind {get;set;}
		public string Section34Ind {get;set;}
		public string Section35Ind {get;set;}
		public string Section36Ind {get;set;}
		public string Section37Ind {get;set;}
		public string Section38Ind {get;set;}
		public string Section41Ind {get;set;}
		public string Section43Ind {get;set;}
		public string Section45Ind {get;set;}
		public string Section46Ind {get;set;}
		public string Section47Ind {get;set;}
		public string Section48Ind {get;set;}
		public string Section49Ind {get;set;}
		public string Section51Ind {get;set;}
		public string Section52Ind {get;set;}
		public string Section54Ind {get;set;}
		public string Section55Ind {get;set;}
		public string Section56Ind {get;set;}
		public string Section57Ind {get;set;}
		public string Section58Ind {get;set;}
		public string Section60Ind {get;set;}
		public string Section61Ind {get;set;}
		public string Section63Ind {get;set;}
		public string Section64Ind {get;set;}
		public string Section65Ind {get;set;}
		public string Section67Ind {get;set;}
		public string Section68Ind {get;set;}
		public string Section69Ind {get;set;}
		public string Section70Ind {get;set;}
		public string Section71Ind {get;set;}
		public string Section72Ind {get;set;}
		public string Section73Ind {get;set;}
		public string Section74Ind {get;set;}
		public string Section75Ind {get;set;}
		public string Section76Ind {get;set;}
		public string Section77Ind {get;set;}
		public string Section78Ind {get;set;}
		public string Section97Ind {get;set;}
		public string Section98Ind {get;set;}
		public string Section99Ind {get;set;}
		[JsonProperty(PropertyName = "taxPrd")]
		public string TaxPeriod {get;set;}
		public string Tin {get;set;}
		[JsonProperty(PropertyName = "tinTyp")]
		public string TinType {get;set;}
    }

    /// <summary>
    /// DupSequenceNum, EmployeePlanNum and OriginalOnlyInd go out under camelCase names; the
    /// remaining fields match the other Scapd payloads.
    /// </summary>
    public class ScapdBrtfPayloadType : JSonBase
    {
        [JsonProperty(PropertyName = "commandCd")]
        public string CommandCode {get;set;}
		public string CommandCodeDefiner {get;set;}
		public string DupSequenceNum {get;set;}
		public string EmployeePlanNum {get;set;}
		[JsonProperty(PropertyName = "masterFileTaxCd")]
		public string MasterFileTaxCode {get;set;}
		public string OriginalOnlyInd {get;set;}
		public string RequestNum {get;set;}
		[JsonProperty(PropertyName = "requestSourceCd")]
		public string RequestSourceCode {get;set;}
		[JsonProperty(PropertyName = "taxPrd")]
		public string TaxPeriod {get;set;}
		public string Tin {get;set;}
		[JsonProperty(PropertyName = "tinTyp")]
		public string TinType {get;set;}
    }

}
