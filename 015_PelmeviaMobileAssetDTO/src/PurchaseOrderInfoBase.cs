using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Base of the item and asset purchase orders; TLine is the order's line type.
    /// </summary>
    [Serializable]
    public class PurchaseOrderInfoBase<TLine>
    {
        public DateTime? DateStarted { get; set; }
        public DateTime? DateDue { get; set; }
        public DateTime? PurchaseDate { get; set; }
        public List<NoteInfo> PurchaseOrderNotes { get; set; }
        public List<DcfValueInfo> CustomFields { get; set; }
    }
}
