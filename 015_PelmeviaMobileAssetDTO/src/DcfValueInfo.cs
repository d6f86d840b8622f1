using System;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// One custom (DCF) field's value: its label and data type, with the value in the text, date or
    /// number slot that fits it.
    /// </summary>
    [Serializable]
    public class DcfValueInfo
    {
        public string DcfLabel { get; set; }
        public DataType DCFDataType { get; set; }
        public string DcfTextValue { get; set; }
        public DateTime? DcfDateValue { get; set; }
        public decimal? DcfNumberValue { get; set; }
    }
}
