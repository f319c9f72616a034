/*
 * Error details returned in a response: a code, a description and text, plus a list of nested
 * error entries that each carry their own code, source and text.
 */
using System.Collections.Generic;

namespace EclasClient.Model.Clas
{
    public class ErrorDataType : JSonBase
    {
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public string ErrorText { get; set; }
        public List<SacsErrorDataType> SacsErrorDataList { get; set; }
    }

    public class SacsErrorDataType : JSonBase
    {
        public string ErrorCode { get; set; }
        public string ErrorRuntimeTex { get; set; }
        public string ErrorSrc { get; set; }
        public string ErrorText { get; set; }
    }
}
