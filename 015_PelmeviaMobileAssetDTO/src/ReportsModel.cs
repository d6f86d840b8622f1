/*
 * Data-transfer classes for reports, report schedules, forms, attachments, asset types and
 * contracts, most of them plain property bags. Only a few hold logic. ClientUtcOffsetAwareModel
 * turns the client's midnight into a UTC instant. ContractModel normalizes null values in its
 * accessors and projects asset ids from its asset rows. AssetSearchModel's copy constructor builds
 * a display text. Many constructors create their lists up front so callers can add items without
 * null checks.
 */
using Kendo.DynamicLinq;
using System;
using System.Collections.Generic;
using System.Linq;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// One report category; the display order may be null, and the record status is kept as a
    /// 16-bit number.
    /// </summary>
    public class ReportCategoryModel
    {
        public int ReportCategoryId { get; set; }

        public int? ReportCategoryDisplayOrder { get; set; }

        public string ReportCategoryName { get; set; }

        public string ReportCategoryLangLabel { get; set; }        

        public Int16 ReportCategoryRecordStatus { get; set; }
    }

    [Serializable]
    public class FormSectionModel
    {
        public Int32 SectionId { get; set; }
        public String SectionName { get; set; }
        public Boolean AllowCustomFields { get; set; }
    }

    /// <summary>
    /// A form holds tabs and a tab holds sections; each constructor creates its child list empty so
    /// the tree can be built by appending.
    /// </summary>
    [Serializable]
    public class FormTabModel
    {
        public Int32 TabId { get; set; }
        public String TabName { get; set; }
        public List<FormSectionModel> Sections { get; set; }
        public FormTabModel()
        {
            Sections = new List<FormSectionModel>();
        }
    }

    /// <summary>
    /// Base for FormModel and FormMetadataLabelModel; both members are virtual, so derived classes
    /// may override them.
    /// </summary>
    [Serializable]
    public class FormModelIdNameOnly
    {
		public virtual Int32 FormId { get; set; }
		public virtual string FormName { get; set; }
    }

    [Serializable]
    public class FormModel : FormModelIdNameOnly
    {
        public List<FormTabModel> Tabs { get; set; }
        public FormModel()
        {
            Tabs = new List<FormTabModel>();
        }
    }

    /// <summary>
    /// Adds application, language labels, an active flag and a nullable license version to the form
    /// id and name it inherits.
    /// </summary>
    [Serializable]
    public class FormMetadataLabelModel : FormModelIdNameOnly
    {
        public WtApplicationId ApplicationId { get; set; }
        public string FormNameLangLabel { get; set; }
        public string FormDescriptionLangLabel { get; set; }
        public bool FormIsCurrentlyActive { get; set; }
        public decimal? FormLicenseVersion { get; set; }
    }

    /// <summary>
    /// StartDate and EndDate are non-nullable, so an unset range reads as DateTime.MinValue rather
    /// than null.
    /// </summary>
    public class ReportDateRangeModel
    {
        public int DateRangeId { get; set; }

        public string DateRangeName { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }

    /// <summary>
    /// One row of the report list; the constructor creates ReportParms as an empty List behind the
    /// IList type.
    /// </summary>
    public class ReportListModel
    {
        public int ReportId { get; set; }

        public int ReportSignatureId { get; set; }

        public int ReportCategoryId { get; set; }

        public int? ReportDisplayOrder { get; set; }

        public string ReportName { get; set; }

        public string ReportDescription { get; set; }

        public string ReportNameLangLabel { get; set; }

        public Int16 ReportRecordStatus { get; set; }

        public bool ReportDefault { get; set; }

        public IList<ReportParmModel> ReportParms { get; set; }
		
		public int HasBackup { get; set; }
        public ReportListModel()
        {
            ReportParms = new List<ReportParmModel>();
        }
    }

    /// <summary>
    /// Full report record; ReportContent holds the report as raw bytes next to its file name and
    /// orientation.
    /// </summary>
    public class ReportModel
    {
        public int ReportId { get; set; }

        public int ReportCategoryId { get; set; }

        public int? ReportDisplayOrder { get; set; }

        public int ReportSignatureId { get; set; }

        public string ReportName { get; set; }

        public string ReportNameLangLabel { get; set; }

        public string ReportFileName { get; set; }

        public string ReportDescription { get; set; }

        public string ReportOrientation { get; set; }

        public byte[] ReportContent { get; set; }

        public Int16 ReportRecordStatus { get; set; }
    }

    //This model will only be used for the report grid to display the parameter label and make sure the hover help is active 
    public class ReportParmModel
    {
        /// <summary>
        /// Only the id is required here; every other parameter attribute is nullable and may be
        /// absent.
        /// </summary>
        public int ReportParmId { get; set; }

        public int? ReportSignatureId { get; set; }

        public string ReportParmFieldName { get; set; }

        public bool? ReportParmVisible { get; set; }

        public int? ReportParmDataType { get; set; }

        public Int16? ReportParmRecordStatus { get; set; }

        public int? ReportParmOperator { get; set; }
    }

    /// <summary>
    /// This and the next two classes are plain id and name pairs.
    /// </summary>
    public class ImportDelimiterModel
    {
        public int DelimiterId { get; set; }
        public string DelimiterName { get; set; }
    }

    public class ReportScheduleDaysModel
    {
        public int DaysId { get; set; }

        public string DaysName { get; set; }
    }

    public class ReportScheduleDaysMonthModel
    {
        public int DaysMonthId { get; set; }
        
        public string DaysMonthName { get; set; }
    }
    /// <summary>
    /// One row of the report schedule list; ReportScheduleOccursTypeText sits beside the numeric
    /// ReportScheduleOccursType.
    /// </summary>
    [Serializable]
    public class ReportScheduleListModel
    {
        public int ReportScheduleId { get; set; }
        public string ReportScheduleName { get; set; }
        public string ReportName { get; set; }
        public DateTime? ReportScheduleTimeNextOccurs { get; set; }
        public DateTime? ReportScheduleTimeLastOccurs { get; set; }
        public DateTime? ReportScheduleTimeTimeRun { get; set; }
        public string ReportScheduleOccursTypeText { get; set; }
        public DateTime? ReportScheduleCreatedDate { get; set; }
        public DateTime? ReportScheduleLastUpdatedDate { get; set; }
        public string ReportScheduleCreatedBy { get; set; }
        public string ReportScheduleLastUpdatedBy { get; set; }
        public Int16? ReportScheduleRecordStatus { get; set; }
        public int? ReportScheduleOccursType { get; set; }
    }
    /// <summary>
    /// Order schedule counterpart of ReportScheduleListModel, with two optional flags for email and
    /// web.
    /// </summary>
    [Serializable]
    public class OrderScheduleListModel
    {
        public int OrderScheduleId { get; set; }
        public DateTime? OrderScheduleTimeNextOccurs { get; set; }
        public DateTime? OrderScheduleTimeLastOccurs { get; set; }
        public DateTime? OrderScheduleTimeTimeRun { get; set; }
        public string OrderScheduleOccursTypeText { get; set; }
        public DateTime? OrderScheduleCreatedDate { get; set; }
        public DateTime? OrderScheduleLastUpdatedDate { get; set; }
        public string OrderScheduleCreatedBy { get; set; }
        public string OrderScheduleLastUpdatedBy { get; set; }
        public Int16? OrderScheduleRecordStatus { get; set; }
        public int? OrderScheduleOccursType { get; set; }
        public bool? OrderScheduleEmailEnable { get; set; }
        public bool? OrderScheduleWebEnable { get; set; }
    }

    /// <summary>
    /// Editable report schedule; timing comes from the run time, start date, occurs-type, interval,
    /// days of week, day of month, monthly type and a cron expression.
    /// </summary>
    public class ReportScheduleModel
    {
        public int ReportScheduleId { get; set; }

        public int ReportId { get; set; }

        public string ReportScheduleName { get; set; }
        
        /// <summary>
        /// This and the parameter-value, role and user lists are public fields rather than
        /// properties; the constructor creates all four empty.
        /// </summary>
        public List<string> ReportScheduleEmail;

        public DateTime? ReportScheduleTimeRun { get; set; }

        public DateTime? ReportScheduleStartDate { get; set; }

        public DateTime? ReportScheduleNextOccurance { get; set; }

        public int? ReportScheduleOccursType { get; set; }

        public int? ReportScheduleOccursEvery { get; set; }

        public string ReportScheduleDaysOfWeek { get; set; }

        public int? ReportScheduleDayOfMonth { get; set; }

        public int? ReportScheduleMonthlyType { get; set; }

        public DateTime? ReportScheduleTimeLastOccurs { get; set; }
        
        public bool? ReportScheduleEmailToCreater { get; set; }
        
        public string ReportScheduleCronExpression { get; set; }
        
        public Int16? ReportScheduleReportFormat { get; set; }
        
		public List<ReportScheduleParmValueModel> ReportScheduleParmValue;

        public Int16? ReportScheduleRecordStatus { get; set; }

        public List<RoleListModel> ReportScheduleRole;
        public List<UserListModel> ReportScheduleUser;

        /// <summary>
        /// Creator and last updater are Guids here, while the list model carries them as strings.
        /// </summary>
        public Guid? ReportScheduleCreatedBy { get; set; }

        public DateTime? ReportScheduleCreatedDate { get; set; }

        public Guid? ReportScheduleLastUpdatedBy { get; set; }

        public DateTime? ReportScheduleLastUpdatedDate { get; set; }

        public string ReportScheduleEmailSubject { get; set; }
        public ReportScheduleModel()
        {
            ReportScheduleEmail = new List<string>();
            ReportScheduleRole = new List<RoleListModel>();
            ReportScheduleUser = new List<UserListModel>();
            ReportScheduleParmValue = new List<ReportScheduleParmValueModel>();
        }
    }

    /// <summary>
    /// The constructor creates UserIds empty, so an unfilled model carries no users rather than
    /// null.
    /// </summary>
    public class ScheduledUsersModel
    {
        public List<Guid> UserIds { get; set; }

        public ScheduledUsersModel()
        {
            UserIds = new List<Guid>();
        }
    }
    /// <summary>
    /// Value for one report parameter within one schedule, linked by the two ids; text, number and
    /// date values each have their own nullable slot.
    /// </summary>
    [Serializable]
    public class ReportScheduleParmValueModel
    {
        public int ReportParmId { get; set; }

        public int ReportScheduleId { get; set; }

        public string RSPVTextValue { get; set; }

        public decimal? RSPVNumberValue { get; set; }

        public int? RSPVDateTypeId { get; set; }

        public DateTime? RSPVDateValue { get; set; }
    }

    /// <summary>
    /// Carries only the start date, run time and cron expression, the three timing fields it shares
    /// with ReportScheduleModel.
    /// </summary>
    public class ReportScheduleQuartzModel
    {
        public DateTime? ReportScheduleTimeRun { get; set; }

        public DateTime? ReportScheduleStartDate { get; set; }

        public string ReportScheduleCronExpression { get; set; }
    }

    public class ReportScheduleRepeatsModel
    {
        public int RepeatId { get; set; }

        public string RepeatName { get; set; }
    }

    /// <summary>
    /// Paging, sort and filter for a server-side grid query, with Sort and Filter typed from
    /// Kendo.DynamicLinq; as with LINQ, Skip 20 and Take 10 select the third page of ten rows.
    /// </summary>
    public class ServerSideFilteringModel
    {
        public int Take { get; set; }
        public int Skip { get; set; }
        public IEnumerable<Sort> Sort { get; set; }
        public Filter Filter { get; set; }
    }

    /// <summary>
    /// Host, port, credentials and sender address for an SMTP connection.
    /// </summary>
    public class SmtpModel
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string FromEmail { get; set; }
    }

    /// <summary>
    /// Abstract base for models that need the client's time zone; ClientUtcOffset is set directly
    /// or through SetUtcOffset.
    /// </summary>
    public abstract class ClientUtcOffsetAwareModel
    {
        public TimeZoneInfoId ClientUtcOffset { get; set; }

        /// <summary>
        /// Calculate regular (!!!) start of day in the client time zone (utc offset) as a date time in utc.
        /// NOTE: regular start of day is 12:00am (midnight).
        /// </summary>
        /// <returns>SOD datetime in utc</returns>
        public virtual DateTime CalculateClientStartOfDay()
        {
            // When no client zone is set, this current UTC instant is returned unchanged, not a
            // start of day.
            var now = DateTime.UtcNow;
            if (!TimeZoneInfoId.IsNull(ClientUtcOffset))
            {
                // The offset is the one the client zone has at the current instant.
                var tus = ClientUtcOffset.GetTimeZoneInfo().GetUtcOffset(now);
                // The UTC ticks are relabelled, not converted, and the offset is then added,
                // giving the client's wall-clock time; the Local kind is only a label for this
                // step.
                var clientNow = new DateTime(now.Ticks, DateTimeKind.Local).Add(tus);
                // Truncating to the date gives midnight of the client's current day. For example,
                // at 03:00 UTC with an offset of minus five hours, the client clock reads 22:00 on
                // the previous day, so this is 00:00 of that previous day.
                var clientStartOfDayNow = clientNow.Date;

                // Create start of day in utc
                var startOfDay = new DateTime(clientStartOfDayNow.Ticks, DateTimeKind.Utc).Subtract(tus);
                return startOfDay;
            }
            return now;
        }

        /// <summary>
        /// Sets the offset on the given model and returns the same instance so the call can be
        /// chained. Because of the type constraint, the cast only yields null when the model itself
        /// is null, in which case null is returned and nothing is set.
        /// </summary>
        public static T SetUtcOffset<T>(T model, TimeZoneInfoId utcoffset) where T : ClientUtcOffsetAwareModel
        {
            var m = model as ClientUtcOffsetAwareModel;
            if (m != null)
            {
                m.ClientUtcOffset = utcoffset;
            }
            return model;
        }
    }

    /// <summary>
    /// Search criteria for an asset; only AssetId and DepartmentId are non-nullable numbers.
    /// </summary>
    public class AssetSearchDto
    {
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public int? LocationId { get; set; }
        public int? ContainerId { get; set; }
        public int DepartmentId { get; set; }
        public string AssetPdPoNumber { get; set; }
        public string WorkingIdCsvList { get; set; }
        public int? AssetTypeId { get; set; }
    }

    /// <summary>
    /// Identifies an asset by id, location, container and department, with a quantity and the
    /// whole-transaction flag.
    /// </summary>
    public class AssetSimpleIdModel : IModelUniqueRecordIdentifier
    {
        public int AssetId { get; set; }
        public int? LocationId { get; set; }
        public int? ContainerId { get; set; }
        public bool IsTransactAsWhole { get; set; }
        public int? DepartmentId { get; set; }
        public decimal? Quantity { get; set; }
        public string UniqueRecordIdentifier { get; set; }
    }

    public class AssetTypeListModel
    {
        public AssetTypeListModel()
        {
        }

        public int AssetTypeId { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetTypeDescription { get; set; }
        public int AssetClassId { get; set; }
        public string DepreciationClassName { get; set; }
        public string CategoryDescription { get; set; }
        public string ManufacturerName { get; set; }
        public string SupplierNumber { get; set; }
        public string AssetTypeModelNumber { get; set; }
        public int? AssetTypeCheckoutDuration { get; set; }
        public int? AssetTypeLeadTime { get; set; }
        public bool? AssetTypeAutoFillData { get; set; }
        public bool HasAttachment { get; set; }
    }

    public class AssetSearchModel
    {
        public AssetSearchModel()
        {
        }

        /// <summary>
        /// Copies each field of the source, but AssetTypeDisplayText is rebuilt, not copied. With
        /// type number "T100" and description "Laptop" it becomes "T100 - Laptop"; with a null or
        /// empty description it is just "T100". A null source throws NullReferenceException.
        /// </summary>
        public AssetSearchModel(AssetSearchModel model)
        {
            this.AssetId = model.AssetId;
            this.AssetTag = model.AssetTag;
            this.AssetDescription = model.AssetDescription;
            this.AssetTypeId = model.AssetTypeId;
            this.AssetTypeNumber = model.AssetTypeNumber;
            this.AssetTypeDescription = model.AssetTypeDescription;
            this.AssetSerialNumber = model.AssetSerialNumber;
            this.AssetClassId = model.AssetClassId;
            this.AssetModel = model.AssetModel;
            this.AssetTypeDisplayText = !string.IsNullOrEmpty(model.AssetTypeDescription) ? model.AssetTypeNumber + " - " + model.AssetTypeDescription : model.AssetTypeNumber;
            this.IsTransactAsWhole = model.IsTransactAsWhole;
            this.AssetDefaultCost = model.AssetDefaultCost;
        }

        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public int AssetTypeId { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetTypeDisplayText { get; set; }
        public string AssetTypeDescription { get; set; }
        public string AssetSerialNumber { get; set; }
        public int AssetClassId { get; set; }
        public string AssetModel { get; set; }
        public bool IsTransactAsWhole { get; set; }
        public decimal? AssetDefaultCost { get; set; }
    }

    [Serializable]
    public class AssetTypeSimpleListModel
    {
        public AssetTypeSimpleListModel()
        {
        }

        public int AssetTypeId { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetTypeDescription { get; set; }
        public string CategoryDescription { get; set; }
    }

    public class AttachmentAssociationModel
    {
        public AttachmentAssociationModel()
        {
        }

        public Int32 AttachmentId { get; set; }
        public Int32 FormId { get; set; }
        public Int32 AssociationId { get; set; }
        public Boolean? AttachmentIsDefault { get; set; }
    }

    [Serializable]
    public class AttachmentDefaultImageData
    {
        public int AssetId { get; set; }
        public bool IsDefaultImage { get; set; }
        public int AttachmentSize { get; set; }
        public string AttachmentBase64String { get; set; }
        public int AssetTypeId { get; set; }
    }

    [Serializable]
    public class AttachmentModel
    {
        public AttachmentModel()
        {
        }

        /// <summary>
        /// Fills only the id, from the pair's key, and the file name, from its value; every other
        /// member keeps its default.
        /// </summary>
        public AttachmentModel(KeyValuePair<int, string> attachmentName)
        {
            this.AttachmentId = attachmentName.Key;
            this.AttachmentFileName = attachmentName.Value;
        }

        public Int32 AttachmentId { get; set; }
        public Int32 FormId { get; set; }
        public Int32 AssociationId { get; set; }
        public String AttachmentFileName { get; set; }
        public String AttachmentDataType { get; set; }
        public String AttachmentGuid { get; set; }
        public byte[] AttachmentData { get; set; }
        public Int32? AttachmentDataSize { get; set; }
        public DateTime? AttachmentUploadedDate { get; set; }
        public Guid? AttachmentUploadedBy { get; set; }
        public string UserName { get; set; }
        public string AttachmentUriPath { get; set; }
        public Boolean? AttachmentIsDefault { get; set; }
        public Boolean AttachmentIsReadOnly { get; set; }
        public bool HasAttachment { get; set; }
        public bool AttachmentMobileDownload { get; set; }
        public Int32 ApplicationId { get; set; }
    }

    [Serializable]
    public class AttachmentMobileUploadModel
    {
        /// <summary>
        /// Carries an open stream; this class has no dispose logic, so the stream's lifetime rests
        /// with the code that fills and reads it.
        /// </summary>
        public string FileName { get; set; }
        public int ContentLength { get; set; }
        public System.IO.Stream fileStream { get; set; }
    }

    [Serializable]
    public class AttachmentUploadAttributes
    {
        public Byte[] AttachmentFileByteArray { get; set; }
        public UploadFileType AttachmentType { get; set; }
        public String AttachmentFileName { get; set; }
        public bool IsDefaultAttachment { get; set; }
    }

    [Serializable]
    public class AttachmentsUploadAssociatedModel
    {
        public List<AttachmentUploadAttributes> AttachmentsList { get; set; }
        public WtFormId AttachmentFormType { get; set; }
        public List<string> AssociatedObjectList { get; set; }

        /// <summary>
        /// Both lists start empty, so attachments and associated objects can be appended directly.
        /// </summary>
        public AttachmentsUploadAssociatedModel()
        {
            AssociatedObjectList = new List<string>();
            AttachmentsList = new List<AttachmentUploadAttributes>();
        }
    }

    [Serializable]
    public class AttachmentsSearchByAssociatedTagModel
    {
        public string AssociatedTag { get; set; }
        public string FormName { get; set; }
    }

    /// <summary>
    /// Like AttachmentsSearchByAssociatedTagModel, but with a list of tags for one form name.
    /// </summary>
    [Serializable]
    public class AttachmentsSearchByAssociatedTagListModel
    {
        public List<string> AssociatedTags { get; set; }
        public string FormName { get; set; }
    }

    [Serializable]
    public class AttachmentStreamModel
    {
        public byte[] AttachmentData { get; set; }
        public string AttachmentGuid { get; set; }

        public string SubFolderPath { get; set; }

        /// <summary>
        /// SubFolderPath starts as an empty string, not null.
        /// </summary>
        public AttachmentStreamModel()
        {
            SubFolderPath = "";
        }
    }

	
	[Pelmevia.Common.Interface.MobileApi]
	public class ConditionModel
    {
        public Int32 ConditionId { get; set; }
        public string ConditionDescription { get; set; }
    }

    /// <summary>
    /// Asset type record used for editing and import; attachment changes are carried as id lists to
    /// add and to delete.
    /// </summary>
    public class AssetTypeModel
    {
        //Used for Asset type upload when as whole flag is set
        public int ImportRowNumber { get; set; }

        public int AssetTypeId { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetTypeDescription { get; set; }
        public int AssetClassId { get; set; }
        public int DepreciationClassId { get; set; }
        public int ManufacturerId { get; set; }
        public int CategoryId { get; set; }
        public int SupplierId { get; set; }
        public string AssetTypeModelNumber { get; set; }
        public int? AssetTypeCheckOutDuration { get; set; }
        public int? AssetTypeLeadTime { get; set; }
        public bool? AssetTypeAutoFillData { get; set; }
        public decimal? AssetDefaultCost { get; set; }
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public short AssetTypeRecordStatus { get; set; }
        public byte[] AssetTypeRowVersion { get; set; }
        public int AssetCount { get; set; }
        public List<DcfValueModel> CustomFields { get; set; }

        public IList<int> AttachmentIdsToAdd { get; set; }
        public IList<int> AttachmentIdsToDelete { get; set; }

        public List<AttachmentModel> AttachmentNames { get; set; }

        //Move Group
        public bool? IsGroup { get; set; }
        //Group Seal
        public bool? IsSealed { get; set; }
        //As Whole
        public bool? TransactAsWhole { get; set; }
        //Audit As Whole
        public bool? AuditAsWhole { get; set; }

        public int? NewDefaultAttachmentId { get; set; }
        public bool HasAttachment { get; set; }

        /// <summary>
        /// The two attachment id lists and CustomFields start empty; AttachmentNames is left null
        /// by this constructor.
        /// </summary>
        public AssetTypeModel()
        {
            AttachmentIdsToAdd = new List<int>();
            AttachmentIdsToDelete = new List<int>();
            CustomFields = new List<DcfValueModel>();
            if (AttachmentNames != null)
            {
                HasAttachment = true;
            }
        }

    }

    /// <summary>
    /// Adds the display names for the depreciation class, category, manufacturer and supplier to
    /// the ids inherited from AssetTypeModel.
    /// </summary>
    public class AssetTypeDetailsModel : AssetTypeModel
    {
        public string DepreciationClassName { get; set; }
        public string CategoryDescription { get; set; }
        public string ManufacturerName { get; set; }
        public string SupplierNumber { get; set; }
    }

    /// <summary>
    /// Minimal contract data for search results.
    /// </summary>
    public class ContractSearchModel
    {
        public int ContractId { get; set; }
        public string ContractNumber { get; set; }
        public string ContractDescription { get; set; }
    }

    /// <summary>
    /// Contract record for editing and import; several accessors replace null with a default, as
    /// noted on each.
    /// </summary>
    public class ContractModel
    {
        //Used for Contract upload when as whole flag is set
        public int ImportRowNumber { get; set; }

        public int ContractId { get; set; }
        public string ContractNumber { get; set; }
        private int? _supplierId;
        /// <summary>
        /// Reads as 0 while the stored value is null, so the getter never returns null even though
        /// the type is nullable.
        /// </summary>
        public int? SupplierId { get { return _supplierId ?? _supplierId.GetValueOrDefault(0); } set { _supplierId = value; } }
        private string _contractDescription;
        /// <summary>
        /// Assigning null stores an empty string; a description that was never assigned still reads
        /// as null.
        /// </summary>
        public string ContractDescription { get { return _contractDescription; } set { _contractDescription = value ?? string.Empty; } }
        private int? _contractNumLicenses;
        /// <summary>
        /// Reads as 0 when nothing or null was stored.
        /// </summary>
        public int? ContractNumLicenses { get { return _contractNumLicenses.GetValueOrDefault(); } set { _contractNumLicenses = value; } }
        public bool ContractIsSoftware { get; set; }
        public int ContractRemainingLicense { get; set; }
        public string ContractInternalContact { get; set; }
        public DateTime? ContractBeginDate { get; set; }
        public DateTime? ContractEndDate { get; set; }
        public bool ContractNoEndDate { get; set; }

        private decimal? _contractCost;
        /// <summary>
        /// Assigning null stores 0, but a cost that was never assigned still reads as null.
        /// </summary>
        public decimal? ContractCost { get { return _contractCost; } set { _contractCost = value.GetValueOrDefault(); } }

        public short ContractRecordStatus { get; set; }
        public byte[] ContractRowVersion { get; set; }

        public List<NoteModel> ContractNotes { get; set; }
        public ContractSupplierModel Supplier { get; set; }
        public List<int> AssetIds { get; set; }
        public List<ContractAsset> Assets { get; set; }
        public List<DcfValueModel> CustomFields { get; set; }

        public IList<int> AttachmentIdsToAdd { get; set; }
        public IList<int> AttachmentIdsToDelete { get; set; }
        public List<AttachmentModel> AttachmentNames { get; set; }        
        public bool HasAttachment { get; set; }

        /// <summary>
        /// Every collection is created here, including AttachmentNames, empty. Because of that,
        /// HasAttachment starts false.
        /// </summary>
        public ContractModel()
        {
            ContractNotes = new List<NoteModel>();
            AttachmentIdsToAdd = new List<int>();
            AttachmentIdsToDelete = new List<int>();
            AttachmentNames = new List<AttachmentModel>();
            CustomFields = new List<DcfValueModel>();
            Assets = new List<ContractAsset>();
            AssetIds = new List<int>();
            if (AttachmentNames != null && AttachmentNames.Count > 0)
            {
                HasAttachment = true;
            }
        }

        /// <summary>
        /// Projects the ids from Assets in their order, keeping duplicates, so asset rows with ids
        /// 5 and 9 give [5, 9]. It does not read the separate AssetIds list and throws if Assets
        /// has been set to null.
        /// </summary>
        public List<int> GetAssetIds()
        {
            return this.Assets.Select(x => x.AssetId).ToList();
        }
    }

    public class ContractSupplierModel
    {
        private int? _supplierId;
        /// <summary>
        /// Same rule as ContractModel.SupplierId: a null value reads as 0.
        /// </summary>
        public int? SupplierId { get { return _supplierId ?? _supplierId.GetValueOrDefault(0); } set { _supplierId = value; } }
        public string SupplierNumber { get; set; }
        public string SupplierName { get; set; }
    }

    /// <summary>
    /// Display row for an asset linked to a contract, with its type, site, location and container.
    /// </summary>
    public class ContractAsset
    {
        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public string AssetSerialNumber { get; set; }
        public int AssetTypeId { get; set; }
        public string AssetTypeNumber { get; set; }
        public int? LocationId { get; set; }
        public int? SiteId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public string LocationCode { get; set; }
        public string AssetDescription { get; set; }
        public string ManufacturerName { get; set; }
        public string AssetModelName { get; set; }
        public int ContainerId { get; set; }
        public string ContainerTag { get; set; }
    }

    /// <summary>
    /// Links one asset to one contract; ImportRowNumber records the source row of an import.
    /// </summary>
    public class ContractAssetModel
    {
        public int ImportRowNumber { get; set; }        
        public int ContractId { get; set; }
        public int AssetId { get; set; }
    }
}
