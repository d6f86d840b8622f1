/*
 * One pick-list value of a custom field, linked by DCFId, with optional display order.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
   [Serializable]   
    public class DCFPickListValueModel
    {
        public int DCFPLVId { get; set; }     
        public int DCFId { get; set; }
        public string DCFplvValue { get; set; }
        public int? DCFplvDisplayOrder { get; set; }
        public int DCFplvRecordStatus { get; set; }
    }
}
