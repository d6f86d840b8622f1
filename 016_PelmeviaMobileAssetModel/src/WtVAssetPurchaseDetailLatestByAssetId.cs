/*
 * Holds one asset purchase-detail row keyed by AssetPdId and AssetId, with supplier, quantity,
 * cost and two Int64? ranking and count columns. The only logic is the AssetPdPurchaseDate setter,
 * which keeps null, relabels Unspecified values as Utc and converts all other values with
 * ToUniversalTime.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssetPurchaseDetailLatestByAssetId : IPelmeviaEntity
    {
        public Int32 AssetPdId { get; set; }


        public Int32 AssetId { get; set; }


        public String AssetPdPoNumber { get; set; }


        public DateTime? AssetPdPurchaseDate
        {
            get { return _fldAssetPdPurchaseDate; }
            set { _fldAssetPdPurchaseDate = (value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
        }
        private DateTime? _fldAssetPdPurchaseDate;


        public Int32? SupplierId { get; set; }

        public Decimal? AssetPdOrderQty { get; set; }

        public Decimal? AssetPdCost { get; set; }

        public Int64? AssetIdMostRecentRanking { get; set; }

        public Int64? AssetIdPreviousVersionCount { get; set; }
    }
}
