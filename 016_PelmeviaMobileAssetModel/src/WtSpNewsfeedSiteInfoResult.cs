using System;
using ApiDirectToStorefront;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpNewsfeedSiteInfoResult
    {
        public int SiteId { get; set; }

        /// <summary>
        /// Initialized to 0, which equals the default for short. The property reads and writes it
        /// unchanged.
        /// </summary>
        private short _fldApplicationId = 0;
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }

        public int? OrganizationId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public Guid? SiteCreatedBy { get; set; }

        private DateTime? _fldSiteCreatedDate;
        public DateTime? SiteCreatedDate { get { return _fldSiteCreatedDate; } set { _fldSiteCreatedDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        public Guid? SiteLastUpdatedBy { get; set; }

        private DateTime? _fldSiteLastUpdateDate;
        /// <summary>
        /// Same rule as SiteCreatedDate: an Unspecified 11:00 is stored as 11:00 Utc, while a Local
        /// 11:00 at UTC-4 is stored as 15:00 Utc.
        /// </summary>
        public DateTime? SiteLastUpdateDate { get { return _fldSiteLastUpdateDate; } set { _fldSiteLastUpdateDate = ((value == null) ? ((DateTime?)null) : (((value.Value).Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (value.Value).ToUniversalTime())); } }

        public short SiteRecordStatus { get; set; }
        public byte[] SiteRowVersion { get; set; }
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
