/*
 * Plain IPelmeviaEntity property bag with no logic. SmirShipMethodId and ShipMethodId are separate
 * plain ints, and this class does not require them to match.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVShipMethodInterfaceRequirement : IPelmeviaEntity
    {
        public Int32   SmirShipMethodId { get; set; }
        public string  SmirA2cCartId { get; set; }
        public string  SmirShipperCode { get; set; }
        public string  SmirServiceCode { get; set; }
        public string  SmirPackageCode { get; set; }
        public string  SmirVariantData { get; set; }
        public int     ShipMethodId { get; set; }
        public Int16   ShipMethodRecordStatus { get; set; }
        public string  ShipMethodText { get; set; }
        public string  ShipMethodTextLangLabel { get; set; }
        public string  ShipperName { get; set; }
    }
}
