/*
 * Extends the supplier model with a mobile record id and a rematch id that defaults to 0.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class MobileErrorSupplierModel : SupplierModel
    {
        public int MobileDataXmlRecordId { get; set; }
        public int RematchId { get; set; } = 0;
    }
}
