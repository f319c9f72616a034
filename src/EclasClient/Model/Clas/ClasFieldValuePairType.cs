/*
 * Holds one field of a parsed record: its column, name, type, format, current and original value,
 * and a format-failure flag.
 */
namespace EclasClient.Model.Clas
{
    class ClasFieldValuePairType
    {
        public int FieldColumn { get; set; }
        public string FieldFormat { get; set; }
        public bool FieldFormatFailed { get; set; }
        public string FieldName { get; set; }
        public string FieldType { get; set; }
        public string FieldValue { get; set; }
        public string OrigFieldValue { get; set; }
    }
}
