/*
 * Flat transaction record whose properties all carry a To prefix. It holds ids, the type number
 * and label, sequence and batch numbers, location and cost keys, quantity, user, record source and
 * application id. Both date properties are non-nullable and are stored as UTC.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredMoveIntoTransaction : IPelmeviaEntity
    {
        private DateTime _fldToRecordEntryDate;
        private DateTime _fldToTransDate;

        public int ToAssetId { get; set; }
        public int ToTransTypeNum { get; set; }
        public string ToTransTypeLangLabel { get; set; }
        public int? ToSequenceNumber { get; set; }
        public int ToTransId { get; set; }
        public int? ToOtherTransId { get; set; }
        public long? ToBatchNum { get; set; }
        public int? ToLocationKeyId { get; set; }
        /// <summary>
        /// Non-nullable, so there is no null branch. An Unspecified kind is relabelled as UTC with
        /// the clock unchanged, a Local kind is converted, and a Utc value is kept as given. An
        /// unset field holds default(DateTime), whose Kind is Unspecified.
        /// </summary>
        public DateTime ToRecordEntryDate
        {
            get { return _fldToRecordEntryDate; }
            set { _fldToRecordEntryDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        public DateTime ToTransDate
        {
            get { return _fldToTransDate; }
            set { _fldToTransDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }

        public int? ToCostKeyId { get; set; }
        public decimal? ToTransQty { get; set; }
        public Guid ToTransUserId { get; set; }
        public string ToTransRecordSource { get; set; }
        public short ToTransAppId { get; set; }


        public WtVClusteredMoveIntoTransaction() {}
    }
}
