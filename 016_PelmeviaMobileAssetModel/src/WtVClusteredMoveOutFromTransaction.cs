/*
 * Flat transaction record whose properties all carry a From prefix. It holds ids, the type number
 * and label, sequence and batch numbers, location and cost keys, quantity, user, record source and
 * application id. Both date properties are non-nullable and are stored as UTC.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredMoveOutFromTransaction : IPelmeviaEntity
    {
        private DateTime _fldFromRecordEntryDate;
        private DateTime _fldFromTransDate;

        public int FromAssetId { get; set; }
        public int FromTransTypeNum { get; set; }
        public string FromTransTypeLangLabel { get; set; }
        public int? FromSequenceNumber { get; set; }
        public int FromTransId { get; set; }
        public int? FromOtherTransId { get; set; }
        public long? FromBatchNum { get; set; }
        public int? FromLocationKeyId { get; set; }
        /// <summary>
        /// There is no null branch because the type is non-nullable. An Unspecified value is marked
        /// UTC with the same clock time, and a Local value is converted, so 10:00 Local at UTC+3 is
        /// stored as 07:00 UTC. An unset field holds default(DateTime) with Unspecified kind.
        /// </summary>
        public DateTime FromRecordEntryDate
        {
            get { return _fldFromRecordEntryDate; }
            set { _fldFromRecordEntryDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        public DateTime FromTransDate
        {
            get { return _fldFromTransDate; }
            set { _fldFromTransDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        public int? FromCostKeyId { get; set; }
        public decimal? FromTransQty { get; set; }
        public Guid FromTransUserId { get; set; }
        public string FromTransRecordSource { get; set; }
        public short FromTransAppId { get; set; }


        public WtVClusteredMoveOutFromTransaction() {}
    }
}
