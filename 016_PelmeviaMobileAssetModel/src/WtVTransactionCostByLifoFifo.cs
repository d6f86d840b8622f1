/*
 * Holds one cost-queue row for an asset transaction at a site, with queue cost, quantity, date and
 * four rankings that arrive already computed. Only the date has setter logic.
 */
using System;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    public class WtVTransactionCostByLifoFifo : IPelmeviaEntity
    {
        public Int32 AssetTransactionCostKeyId
        {
            get;
            set;
        }

        public Int32 AssetId
        {
            get;
            set;
        }

        public Int32 SiteId
        {
            get;
            set;
        }

        public Int32 AssetTransactionId
        {
            get;
            set;
        }

        public Decimal? AssetTransCostQueueCost
        {
            get;
            set;
        }

        public Decimal? AssetTransCostQueueQty
        {
            get;
            set;
        }

        DateTime _fldAssetTransCostQueueTransDate;
        public DateTime AssetTransCostQueueTransDate
        {
            get
            { return _fldAssetTransCostQueueTransDate; }
            // Uses the same UTC rule as the other non-nullable dates: an Unspecified 08:00 becomes
            // 08:00 Utc, and a Local value is converted with ToUniversalTime.
            set
            { _fldAssetTransCostQueueTransDate = (value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        /// <summary>
        /// Four independent Int64? rankings, overall and by site for each order. They are stored as
        /// given and never computed or checked against each other or the date.
        /// </summary>
        public Int64? FifoRanking
        {
            get;
            set;
        }

        public Int64? FifoBySiteRanking
        {
            get;
            set;
        }

        public Int64? LastInFirstOutRanking
        {
            get;
            set;
        }

        public Int64? LastInFirstOutBySiteRanking
        {
            get;
            set;
        }

    }

}
