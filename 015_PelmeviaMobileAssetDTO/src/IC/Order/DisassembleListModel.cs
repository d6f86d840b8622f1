/*
 * Property-only row with no logic of its own. It carries ids and display strings for an asset and
 * an assembly asset, plus the order and group, location and site, tracked-by values and several
 * quantities. Code elsewhere fills and reads every field.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.IC.Order
{
    public class DisassembleListModel
    {
        public Int64 RowNumber { get; set; }

        // Asset
        public int AssetId { get; set; }
        public string AssetTag { get; set; }

        // Assembly Asset
        public int AssemblyAssetId { get; set; }
        public string AssemblyAssetTag { get; set; }

        public int OrderId { get; set; }
        public string OrderNumber { get; set; }
        public string GroupCode { get; set; }
        public int ProcessItemTypeId { get; set; }
        public string ProcessItemTypeName { get; set; }

        public int LocationId { get; set; }
        public string LocationCode { get; set; }
        public int SiteId { get; set; }
        public string SiteName { get; set; }

        public int AssetTransTrackbyId { get; set; }
        public string TrackbyQtySerialNumber { get; set; }
        public string TrackbyQtyLot { get; set; }
        public string TrackbyQtyDateCode { get; set; }

        public decimal QuantityComplete { get; set; }

        /// <summary>
        /// Nullable, so a row where this is unset stays distinct from an explicit false.
        /// </summary>
        public bool? ItemBomAlwaysScrap { get; set; }

        public decimal AtlkCurrentQty { get; set; }

        // Disassemble Quantity
        public decimal DisassembleQuantity { get; set; }
    }
}
