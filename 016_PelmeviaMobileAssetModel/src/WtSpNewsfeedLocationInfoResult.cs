using System;
using ApiDirectToStorefront;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpNewsfeedLocationInfoResult
    {
        public int LocationId { get; set; }

        /// <summary>
        /// Starts at 0, which is the same as the default for short. The property below reads and
        /// writes this field with no check.
        /// </summary>
        private short _fldApplicationId = 0;
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }

        public int SiteId { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public Boolean? DefaultLocation { get; set; }
        public Guid? LocationCreatedBy { get; set; }

        private DateTime? _fldLocationCreatedDate;
        /// <summary>
        /// Example: an Unspecified 06:00 becomes 06:00 Utc. A Local 06:00 on a machine at UTC+3
        /// becomes 03:00 Utc.
        /// </summary>
        public DateTime? LocationCreatedDate { get { return _fldLocationCreatedDate; } set { _fldLocationCreatedDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        public Guid? LocationLastUpdatedBy { get; set; }

        private DateTime? _fldLocationLastUpdatedDate;
        public DateTime? LocationLastUpdatedDate { get { return _fldLocationLastUpdatedDate; } set { _fldLocationLastUpdatedDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        public short LocationRecordStatus { get; set; }
        /// <summary>
        /// Holds the given array reference; neither get nor set copies it.
        /// </summary>
        public byte[] LocationRowVersion { get; set; }
        public string SiteName { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public string UserLogon { get; set; }
        public string UserEmail { get; set; }
        public string UpdatedByUserFirstName { get; set; }
        public string UpdatedByUserLastName { get; set; }
        public string UpdatedByUserLogon { get; set; }
        public string UpdatedByUserEmail { get; set; }
    }
}
