using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Physical site. It carries an application id with a set-once rule and audit dates normalized
    /// to UTC.
    /// </summary>
    public class WtSite:IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
        #region AutoIntegrated

        /// <summary>
        /// These backing fields exist so the audit date setters can convert values to UTC.
        /// </summary>
        private DateTime? _fldSiteCreatedDate;
        private DateTime? _fldSiteLastUpdateDate;

        /// <summary>
        /// This is a plain cast of the stored short, so an unknown value yields an unnamed enum
        /// value.
        /// </summary>
        public virtual WtApplicationId GetApplicationId() => (WtApplicationId) ApplicationId;
        /// <summary>
        /// Assigns only when the argument is nonzero and no application is set yet. Repeat calls
        /// and zero are ignored. The public ApplicationId setter bypasses this rule.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != 0 && this.ApplicationId == 0)
                this.ApplicationId = (short) newValue;
        }

        #endregion


        /// <summary>
        /// Starts every child collection empty. Organization stays null until it is loaded or
        /// assigned.
        /// </summary>
        public WtSite()
        {
            this.AssetTransactionCostKey = new HashSet<WtAssetTransactionCostKey>();

            this.AuditWindowSite = new HashSet<WtAuditWindowSite>();

            this.Employees = new HashSet<WtEmployee>();

            this.FundingSite = new HashSet<WtFundingSite>();

            this.ItemSite = new HashSet<WtItemSite>();

            this.Locations = new HashSet<WtLocation>();

            this.Orders = new HashSet<WtOrder>();

            this.PushClock = new HashSet<WtPushClock>();

            this.RoleSite = new HashSet<WtRoleSite>();

            this.SiteCategory = new HashSet<WtSiteCategory>();

            this.SiteGeofence = new HashSet<WtSiteGeofence>();


        }

        #region Implementation of IDatabaseSingleKeyIdentity

        /// <summary>
        /// Id mirrors SiteId, so it is excluded from XML to avoid a duplicate key.
        /// </summary>
        [XmlIgnore] // the real PK (SiteId) will get serialized
        public virtual int Id
        {
            get { return this.SiteId; }
            set { this.SiteId = value; }

        }

        #endregion

        /// <summary>Primary key that identifies the physical site.</summary>
        public int SiteId { get; set; } // mediumint(8) unsigned

        /// <summary>
        /// Zero marks the site as unassigned for SetApplicationId. Because of this, the value 0
        /// cannot be told apart from "not set" there.
        /// </summary>
        private short _fldApplicationId = 0;

        /// <summary>Foreign key for the application the site is for. 0:Pelmevia, 1:MA</summary>
        public short ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }


        /// <summary>Foreign key for the organization this site belongs to.</summary>
        public int? OrganizationId { get; set; } // int(10) unsigned

        /// <summary>Site's name.</summary>
        public string SiteName { get; set; } // varchar(45)

        /// <summary>Description of site.</summary>
        public string SiteDescription { get; set; } // varchar(255)

        /// <summary>Unique primary reference value that references unique logged-in user (field is part of the record audit implementation).</summary>
        public Guid? SiteCreatedBy { get; set; } // char(36)

        /// <summary>Date that identifies date record was created (field is part of the record audit implementation).</summary>
        public DateTime? SiteCreatedDate
        {
            get { return _fldSiteCreatedDate; }
            set
            {
                // Null passes through unchanged. Unspecified is tagged as UTC with no shift, and
                // Local is converted. For example, 09:00 Local at UTC-5 is stored as 14:00 UTC.
                _fldSiteCreatedDate = value == null ? value :
                    value.Value.Kind == DateTimeKind.Unspecified
                        ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                        : value.Value.ToUniversalTime();
            }
        }

        /// <summary>Unique primary reference value that references unique logged-in user (field is part of the record audit implementation).</summary>
        public Guid? SiteLastUpdatedBy { get; set; } // char(36)

        /// <summary>Date that identifies date record was last updated (field is part of the record audit implementation).</summary>
        public DateTime? SiteLastUpdateDate
        {
            get { return _fldSiteLastUpdateDate; }
            set
            {
                // Uses the same UTC rule as SiteCreatedDate, so the two audit dates compare
                // directly.
                _fldSiteLastUpdateDate = value == null ? value :
                    value.Value.Kind == DateTimeKind.Unspecified
                        ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)
                        : value.Value.ToUniversalTime();
            }
        }

        /// <summary>0-inactive, 1-active, 2-temporary, 3-denied, 4-deleted</summary>
        public short SiteRecordStatus { get; set; } // smallint(5) unsigned

        /// <summary>check version token for record updates</summary>
        public byte[] SiteRowVersion { get; set; } // timestamp

        /// <summary>Flag bit that indicates either the site is accessible to all categories or not.</summary>
        public bool SiteAccessAllCategories { get; set; } // bit

        /// <summary>Child WtAssetTransactionCostKeys where [WT_ASSET_TRANSACTION_COST_KEY.{ AtckSiteId }] point to this entity (FK_WT_ASSET_TRANSACTION_COST_KEY_SITE)</summary>
        public virtual ICollection<WtAssetTransactionCostKey> AssetTransactionCostKey { get; set; }

        /// <summary>Child WtAuditWindowSites where [WT_AUDIT_WINDOW_SITE.{ SiteId }] point to this entity (FK_WT_AUDIT_WINDOW_SITE_SITE)</summary>
        public virtual ICollection<WtAuditWindowSite> AuditWindowSite { get; set; }

        /// <summary>Child WtEmployees where [WT_EMPLOYEE.{ SiteId }] point to this entity (FK_WT_EMPLOYEE_SITE1)</summary>
        public virtual ICollection<WtEmployee> Employees { get; set; }

        /// <summary>Child WtFundingSites where [WT_FUNDING_SITE.{ SiteId }] point to this entity (FK_WT_FUNDING_SITE_SITE)</summary>
        public virtual ICollection<WtFundingSite> FundingSite { get; set; }

        /// <summary>Child WtItemSites where [WT_ITEM_SITE.{ SiteId }] point to this entity (FK_WT_ITEM_SITE_SITE)</summary>
        public virtual ICollection<WtItemSite> ItemSite { get; set; }

        /// <summary>Child WtLocations where [WT_LOCATION.{ SiteId }] point to this entity (FK_WT_LOCATION_SITE)</summary>
        public virtual ICollection<WtLocation> Locations { get; set; }

        /// <summary>Child WtOrders where [WT_ORDER.{ SiteId }] point to this entity (FK_WT_ORDER_SITE)</summary>
        public virtual ICollection<WtOrder> Orders { get; set; }

        /// <summary>Parent WtOrganization pointed by [WT_SITE.{ OrganizationId }] (FK_WT_SITE_ORGANIZATION)</summary>
        public virtual WtOrganization Organization { get; set; }

        /// <summary>Child WtPushClocks where [WT_PUSH_CLOCK.{ SiteId }] point to this entity (FK_WT_PUSH_CLOCK_SITE)</summary>
        public virtual ICollection<WtPushClock> PushClock { get; set; }

        /// <summary>Child WtRoleSites where [WT_ROLE_SITE.{ SiteId }] point to this entity (FK_WT_ROLE_SITE_SITE)</summary>
        public virtual ICollection<WtRoleSite> RoleSite { get; set; }

        /// <summary>Child WtSiteCategories where [WT_SITE_CATEGORY.{ SiteId }] point to this entity (FK_WT_SITE_CATEGORY_SITE)</summary>
        public virtual ICollection<WtSiteCategory> SiteCategory { get; set; }

        /// <summary>Child WtSiteGeofences where [WT_SITE_GEOFENCE.{ SiteId }] point to this entity (FK_WT_SITE_GEOFENCE_SITE)</summary>
        public virtual ICollection<WtSiteGeofence> SiteGeofence { get; set; }
    } // WtSite
} // Pelmevia.MobileAsset.Model
