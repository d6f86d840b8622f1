/*
 * Holds one funding row with name, description, amount, available funds, asset count, attachment
 * and site-restriction values, and start and end dates. The date setters keep null and store other
 * values in UTC; the rest are plain properties.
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
    public class WtVFundingList : IPelmeviaEntity
    {
        public int FundingId { get; set; }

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
                // Example: 00:00 Unspecified is stored as 00:00 Utc, while 00:00 Local at UTC+1
                // becomes 23:00 Utc on the previous day.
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

        public int? AssetCount { get; set; }

        /// <summary>
        /// HasAttachment and SiteRestricted are strings, not bools, so checks on them compare text.
        /// </summary>
        public string HasAttachment { get; set; }

        public string SiteRestricted { get; set; }

        public long VfundingListRowNumber { get; set; }
    }
}
