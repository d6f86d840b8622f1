/*
 * Extends OrderModel with shipper name, ship method text and label, a change type and a short
 * record status, and is marked Serializable.
 */
using System;
using System.Web;
using Pelmevia.MobileAsset.Common;
using Pelmevia.Common.Class.Ini.Messages;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    [Serializable]
    public class ShippingMethodModel : OrderModel
    {
        public string ShipperName { get; set; }
        public string ShipMethodText { get; set; }
        public string ShipMethodLangLabel { get; set; }
        public WtChangeType Change { get; set; }
        public short ShipMethodRecordStatus { get; set; }
    }
}
