/*
 * Holds one funding row with an optional asset: the funding's amount, available funds, asset count
 * and cost, and its start and end dates. Both date setters keep null and store any other value in
 * UTC, so the two dates can be compared without mixing Kinds.
 */
using System;

using Pelmevia.Common.Interface;
using XmlSerialization = System.Xml.Serialization;
using DataAnnotations = System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;
using Runtime = System.Runtime.CompilerServices;
using Common = Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVFundingAssetSiteList : IPelmeviaEntity
    {
        public int FundingId { get; set; }

        /// <summary>
        /// Nullable, so a row can carry funding data with no asset attached.
        /// </summary>
        public int? AssetId { get; set; }

        public decimal? FundingAssetCost { get; set; }

        public string FundingName { get; set; }

        public string FundingDescription { get; set; }

        public decimal? FundingAmount { get; set; }

        private DateTime? _fldFundingStartDate;
        public DateTime? FundingStartDate
        {
            get
            {
                return _fldFundingStartDate;
            }
            set
            {
                // Unspecified is relabelled Utc with the same clock time, while Local is shifted:
                // 12:00 Local at UTC+2 becomes 10:00 Utc.
                _fldFundingStartDate = value != null ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        private DateTime? _fldFundingEndDate;
        public DateTime? FundingEndDate
        {
            get
            {
                return _fldFundingEndDate;
            }
            set
            {
                _fldFundingEndDate = value != null ? (DateTime?)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }

        public decimal? AvailableFunds { get; set; }

        public int? FundingAssetCount { get; set; }

        public long VFundingAssetSiteListRowNumber { get; set; }
    }
}
