/*
 * Carries one row of a label and four nullable numeric values, with no logic; any of them may be
 * null.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    public class WtUfnDCFColumnListResult
    {
        public string DcfLabel { get; set; }
        public Nullable<short> DcfType { get; set; }
        public Nullable<int> DcfId { get; set; }
        public Nullable<short> DcfDataType { get; set; }
        public Nullable<int> DcfOriginatingId { get; set; }
    }
}
