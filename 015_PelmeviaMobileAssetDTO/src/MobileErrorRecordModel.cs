/*
 * Sums up one mobile record by data type, form, and main field name and value, with its processing
 * errors; the error list starts empty.
 */
using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class MobileErrorRecordModel
    {
        public int MobileDataRecordId { get; set; }
        public string RecordDataType { get; set; }
        public int RecordFormId { get; set; }
        public string MainFieldName { get; set; }
        public string MainFieldValue { get; set; }
        public List<string> ProcessingErrors { get; set; } = new List<string>();
    }
}
