/*
 * Holds one conversion row that links UomId to RelatedUomId by a decimal factor, with an optional
 * status, a row version and a WtUom reference.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    public class WtUomConversion: Pelmevia.Common.Interface.IPelmeviaEntity
    {
        public int UomId { get; set; }
        public int RelatedUomId { get; set; }
        public decimal UomConversionFactor { get; set; }
        public Nullable<short> UomConversionRecordStatus { get; set; }
        public byte[] UomConversionRowVersion { get; set; }
    
        public virtual WtUom Uom { get; set; }
    }
}
