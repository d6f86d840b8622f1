using System;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;


namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Join row linking a role to a report. It also carries the application id, which is kept with
    /// a set-once rule.
    /// </summary>
    public class WtRoleReport : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IPelmeviaApplicationId  // Table 'wt_role_report'
    {

        /// <summary>
        /// Zero means no application has been assigned yet. SetApplicationId relies on this to tell
        /// an unset row from a set one.
        /// </summary>
        private short _fldApplicationId = 0;

        /// <summary>
        /// This is a plain cast, so a stored value with no matching WtApplicationId member comes
        /// back as an unnamed enum value.
        /// </summary>
        public virtual WtApplicationId GetApplicationId() => (WtApplicationId)ApplicationId;
		/// <summary>
		/// Assigns only once. A zero argument is ignored, and once ApplicationId is nonzero later
		/// calls do nothing. Going through the ApplicationId setter directly skips this rule.
		/// </summary>
		public virtual void SetApplicationId(WtApplicationId newValue) 
        {
		    // Both checks are needed. Dropping the first lets zero be written, and dropping the
		    // second lets a later call overwrite an application already assigned.
		    if (newValue != 0 && this.ApplicationId == 0)
                this.ApplicationId=(short)newValue;
		}

		/// <summary>Foreign reference value that references role, plus it is part of the primary index and indexes with attributes 'fld_report_id'.</summary>
		public int RoleId { get; set; } // int(10) unsigned
		/// <summary>Foreign reference value that defines report, plus it is part of the primary index and indexes with attributes 'fld_role_id'.</summary>
		public int ReportId { get; set; } // smallint(5) unsigned
		/// <summary>0-inactive, 1-active, 2-temporary, 3-denied, 4-deleted</summary>
		public short RoleReportRecordStatus { get; set; } // smallint(5) unsigned
             
        /// <summary>Indicates what framework the report was created with, Default to 0, 1-Dynamic 2-Devexpress 3-Web Performance Report</summary>
        public short ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }

    /// <summary>Parent WtReport pointed by [WT_ROLE_REPORT.{ ReportId }] (FK_WT_ROLE_REPORT_REPORT)</summary>
	public virtual WtReport Report { get; set; }
	/// <summary>Parent WtRole pointed by [WT_ROLE_REPORT.{ RoleId }] (FK_WT_ROLE_REPORT_ROLE)</summary>
	public virtual WtRole Role { get; set; }
    } // WtRoleReport
} // Pelmevia.MobileAsset.Model
