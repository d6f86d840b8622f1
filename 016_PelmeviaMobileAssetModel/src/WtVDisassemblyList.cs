/*
 * Holds one row linking an asset to an assembly item and an order, with location, tracking details
 * (serial, lot, date code) and quantities, as plain properties with no logic.
 */
using Pelmevia.Common.Interface;
using XmlSerialization = System.Xml.Serialization;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using Runtime = System.Runtime.CompilerServices;
using Common = Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVDisassemblyList : IPelmeviaEntity
    {
        public long RowNumber { get; set; }

        public int AssetId { get; set; }

        public string AssetTag { get; set; }

        public int AssemblyItemId { get; set; }

        public string AssemblyItemNumber { get; set; }

        public int OrderId { get; set; }

        public string OrderNumber { get; set; }

        public string GroupCode { get; set; }

        public int? ProcessItemTypeId { get; set; }

        public int? LocationId { get; set; }

        public string LocationCode { get; set; }

        public string SiteName { get; set; }

        public int? AssetTransTrackbyId { get; set; }

        public string TrackbyQtySerialNumber { get; set; }

        public string TrackbyQtyLot { get; set; }

        public string TrackbyQtyDateCode { get; set; }

        /// <summary>
        /// QuantityComplete and AtlkCurrentQty are nullable decimals, so arithmetic on them yields
        /// null when either side is null unless the caller substitutes a value.
        /// </summary>
        public decimal? QuantityComplete { get; set; }

        public bool? ItemBomAlwaysScrap { get; set; }

        public decimal? AtlkCurrentQty { get; set; }
    }
}
