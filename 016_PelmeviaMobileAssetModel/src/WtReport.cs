/*
 * Describes one report: its category, name and description with language labels, file name, stored
 * content and a backup copy, orientation, default flag and licence version. It links the report to
 * notifications, notification templates, schedules, signatures and role grants. ApplicationId is
 * filled once through SetApplicationId, and ReportChangeDate is stored as UTC. A new instance
 * starts with empty navigation collections.
 */
namespace Pelmevia.MobileAsset.Model
{
#region Using directives
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Pelmevia.Common.Interface;
	using System.Xml.Serialization;
	using System;
	using System.Collections.Generic;
    
   
#endregion

   /// <summary>
   /// IDatabaseSingleKeyIdentity is not implemented, so there is no Id alias; callers use ReportId
   /// directly.
   /// </summary>
   public class WtReport: IPelmeviaEntity, IPelmeviaApplicationId
   {
		private DateTime _fldReportChangeDate;
		private short _fldApplicationId = 0;
		#region Constructors
        /// <summary>
        /// Each collection starts as an empty HashSet, so a new report can be added to or
        /// enumerated without null checks. ReportCategory is not created and stays null.
        /// </summary>
        public WtReport()
        {
		Notifications = new HashSet<WtNotification>();
		Notifications1 = new HashSet<WtNotification>();
		Notifications2 = new HashSet<WtNotification>();
		NotificationEventTemplate = new HashSet<WtNotificationEventTemplate>();
		ReportSchedule = new HashSet<WtReportSchedule>();
		ReportSignature = new HashSet<WtReportSignature>();
		RoleReport = new HashSet<WtRoleReport>();
        }

		#endregion
		#region Methods
        public virtual WtApplicationId GetApplicationId()
        {
            // This is a plain cast, so an unnamed short value comes back as a bare numeric enum
            // value.
            return ((WtApplicationId)this.ApplicationId);
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Writes only while ApplicationId is 0 and the new value is not None, so the first
            // real id wins and later calls are ignored.
            if (newValue != WtApplicationId.None && ApplicationId == 0)
				ApplicationId = (short)newValue;
        }
		#endregion
		#region Properties

        public int ReportId
		{
			 get; set;
		}

        public short ApplicationId
		{
			 get { return _fldApplicationId; }
			 set { _fldApplicationId = value; }
		}

        public int ReportCategoryId
		{
			 get; set;
		}

        public Nullable<int> ReportDisplayOrder
		{
			 get; set;
		}

        public string ReportName
		{
			 get; set;
		}

        public string ReportNameLangLabel
		{
			 get; set;
		}

        public string ReportFileName
		{
			 get; set;
		}

        public string ReportDescription
		{
			 get; set;
		}

        public string ReportDescLangLabel
		{
			 get; set;
		}

        /// <summary>
        /// The report body is held as raw bytes. ReportContentBackup is a separate array, and
        /// nothing here keeps the two in step.
        /// </summary>
        public byte[] ReportContent
		{
			 get; set;
		}

        public byte[] ReportContentBackup
		{
			 get; set;
		}

        public string ReportOrientation
		{
			 get; set;
		}

        public short ReportRecordStatus
		{
			 get; set;
		}

        public DateTime ReportChangeDate
		{
			 get { return _fldReportChangeDate; }
			 // An Unspecified time is labelled UTC without shifting, and a Local time is
			 // converted. Until the setter runs, the field holds default(DateTime) with Kind
			 // Unspecified.
			 set { _fldReportChangeDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
		}

        public bool ReportDefault
		{
			 get; set;
		}

        public short LicenseVersion
		{
			 get; set;
		}
		#endregion
		#region Navigation Properties

        /// <summary>
        /// There are three collections of WtNotification, told apart only by their numbered names.
        /// Which relation each one maps to is not set in this class.
        /// </summary>
        public virtual ICollection<WtNotification> Notifications
		{
			 get; set;
		}

        public virtual ICollection<WtNotification> Notifications1
		{
			 get; set;
		}

        public virtual ICollection<WtNotification> Notifications2
		{
			 get; set;
		}

        public virtual ICollection<WtNotificationEventTemplate> NotificationEventTemplate
		{
			 get; set;
		}

        /// <summary>
        /// This single reference is not created by the constructor, so it stays null until it is
        /// assigned or loaded.
        /// </summary>
        public virtual WtReportCategory ReportCategory
		{
			 get; set;
		}

        public virtual ICollection<WtReportSchedule> ReportSchedule
		{
			 get; set;
		}

        public virtual ICollection<WtReportSignature> ReportSignature
		{
			 get; set;
		}

        public virtual ICollection<WtRoleReport> RoleReport
		{
			 get; set;
		}
		#endregion
   }

}
