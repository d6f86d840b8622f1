/*
 * Holds one site record with its audit values and the names of the users who created and last
 * updated it. The two nullable date setters convert non-null values to Utc kind and keep null as
 * null. Every other member is a plain property stored exactly as assigned.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpNewsfeedICSiteInfoResult
    {
        public int SiteId { get; set; }
        /// <summary>
        /// Starts at 0, the same as the default for Int16, so an unassigned ApplicationId reads as
        /// 0.
        /// </summary>
        private Int16 _fldApplicationId = 0;
        public Int16 ApplicationId
        {
            get
            {
                return _fldApplicationId;
            }
            set
            {
                _fldApplicationId = value;
            }
        }
        public int? OrganizationId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public Guid? SiteCreatedBy { get; set; }

        private DateTime? _fldSiteCreatedDate;
        public DateTime? SiteCreatedDate
        {
            get
            {
                return _fldSiteCreatedDate;
            }
            set
            {
                // Null skips normalization and is stored as null. A value is relabelled Utc if
                // Unspecified, or converted if Local. For example, a Local 12:00 at UTC+1 is
                // stored as 11:00 Utc.
                if (value.HasValue)
                {
                    _fldSiteCreatedDate = ((DateTime)value).Kind == DateTimeKind.Unspecified
                    ? System.DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc)
                    : ((DateTime)value).ToUniversalTime();
                }
                else
                {
                    _fldSiteCreatedDate = value;
                }
                
            }
        }
        public Guid? SiteLastUpdatedBy { get; set; }

        private DateTime? _fldSiteLastUpdateDate;
        public DateTime? SiteLastUpdateDate
        {
            get
            {
                return _fldSiteLastUpdateDate;
            }
            set
            {
                if (value.HasValue)
                {
                    // Same rule as SiteCreatedDate, so both audit dates compare as Utc once set.
                    _fldSiteLastUpdateDate = ((DateTime)value).Kind == DateTimeKind.Unspecified
                    ? System.DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc)
                    : ((DateTime)value).ToUniversalTime();
                }
                else
                {
                    _fldSiteLastUpdateDate = value;
                }
            }
        }
        public Int16 SiteRecordStatus { get; set; }
        /// <summary>
        /// The array reference is stored as given. Changes made later to the caller's array show
        /// through this property.
        /// </summary>
        public Byte[] SiteRowVersion { get; set; }

        /// <summary>
        /// The User fields describe whoever SiteCreatedBy points to, and the UpdatedBy fields are
        /// their counterparts for SiteLastUpdatedBy. Nothing here checks that they match.
        /// </summary>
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
