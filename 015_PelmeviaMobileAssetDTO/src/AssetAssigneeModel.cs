/*
 * Holds one assignee of an asset with its number and type, a decimal checkout quantity and a
 * transaction type number.
 */
using System;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class AssetAssigneeModel
    {
        public String Assignee { get; set; }
        public String AssigneeNumber { get; set; }
        public String AssigneeType { get; set; }
        public Decimal QuantityCheckout { get; set; }
        public Int32 TransTypeNo { get; set; }
    }
}
