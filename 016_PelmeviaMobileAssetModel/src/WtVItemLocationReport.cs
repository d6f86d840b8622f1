/*
 * Carries one row of item stock at a location. It holds inventory and outstanding checkout
 * quantities, min, max and reorder levels, cost values, site details and a last removal time. The
 * application id pair exposes the short id as a WtApplicationId and fills it only once. The only
 * other logic normalizes LastRemoveDate to UTC on assignment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVItemLocationReport : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId) ApplicationId;
        }

        /// <summary>
        /// Ignores a 0 argument, and ignores any call made after the id is already non-zero.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != 0 && ApplicationId == 0)
                ApplicationId = (short) newValue;
        }

        public short ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }

        private short _fldApplicationId = 0;
        public int AssetId { get; set; }
        public int LocationId { get; set; }
        /// <summary>
        /// AtlkContainerId is a non-nullable int here, so an unset value reads as 0.
        /// </summary>
        public int AtlkContainerId { get; set; }
        public int? DepartmentId { get; set; }
        public decimal? AssetInvQuantity { get; set; }
        public decimal? OutstandingCheckoutQuantity { get; set; }
        public DateTime? LastRemoveDate
        {
            get { return _fldLastRemoveDate; }
            // Unspecified values become UTC without a clock shift, Local values are converted to
            // UTC, Utc values keep their time, and null is kept.
            set { _fldLastRemoveDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        private DateTime? _fldLastRemoveDate;
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public int? SiteId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public decimal? ItemLocationMaxQty { get; set; }
        public decimal? ItemLocationMinQty { get; set; }
        public bool? ItemLocationPrimary { get; set; }
        public decimal? ItemLocationReorderQty { get; set; }
        public short? ItemLocationRecordStatus { get; set; }
        public decimal? LocationSequence { get; set; }
        public decimal? CostKeyMovingAvgCost { get; set; }
        public decimal? CostKeyNextCost { get; set; }
        public string TrackbyQtyLpn { get; set; }
    }
}
