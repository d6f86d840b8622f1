/*
 * Holds one flattened row that joins a maintenance order with its line, the line's task, the asset
 * worked on, that asset's location and site, the assigned and completing users, and the parent
 * schedule's settings, so a caller reads all of them from a single object. Apart from
 * GetApplicationId and SetApplicationId, the type is pure data: auto-properties plus DateTime?
 * properties whose setters convert every non-null value to Utc kind before storing it.
 * ApplicationId is reachable both through its plain property and through SetApplicationId, which
 * only stamps it while it is still 0 and the new value is not None. Display attributes carry the
 * label, short name, prompt and description for each column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// This view is used to find all of the WorkUnits schedule by a parent OrderSchedule (for maintenance). 
    /// The name has a suffix of ForNotification because it contains more information than you normally need for a purchase order,
    /// and is used for other maintenance features.
    /// </summary>
    public class WtVAssetMaintenanceWorkOrderLineHistoryForNotification : IPelmeviaEntity, IPelmeviaApplicationId
    {
        // MAINTENANCE ORDER
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)this.ApplicationId; }
        /// <summary>
        /// Write-once stamp: it assigns only when the incoming value is not WtApplicationId.None
        /// and the current ApplicationId is still 0. Example: on a fresh row SetApplicationId(A)
        /// stores (short)A, a later SetApplicationId(B) is ignored because ApplicationId is no
        /// longer 0, and SetApplicationId(None) is ignored on any row. GetApplicationId casts the
        /// short back, so a row never stamped reads back as (WtApplicationId)0.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != WtApplicationId.None && this.ApplicationId == 0) this.ApplicationId = (short)newValue; }

        //maintenance tasks do not have line ids

        [Display(Name = @"",
            Prompt = @"Lookup value (integer) for ApplicationId of Maintenance Order Line Task",
            ShortName = @"LineTaskAppId",
            Description = @"Lookup value (integer) for ApplicationId of Maintenance Order Line Task")]
        public short? OrderLineTaskAppId { get; set; }


        //asset type properties 
        [Display(Name = @"AssetTypeId",
                    Prompt = @"",
                    ShortName = @"Asset Type Id",
                    Description = @"")]
        public int AssetTypeId { get; set; }

        #region Primary Key Columns, DB Identity Columns
        /// <summary>
        /// The data of the ApplicationId column is placed into this field
        /// </summary>
        private Int16 _fldApplicationId = 0;
        #endregion


        // Reference to the lookup value
        [Display(Name = @"ApplicationId",
            Prompt = @"Lookup value (integer)",
            ShortName = @"ApplicationId",
            Description = @"Lookup value (integer)")]
        public Int16 ApplicationId
        {
            // Reads the same field that GetApplicationId casts, so the property and the method
            // always report the same value.
            get { return _fldApplicationId; }
            // Unlike SetApplicationId, this setter has no guard: it overwrites any earlier value,
            // and setting 0 makes the row accept a later SetApplicationId call again.
            set { _fldApplicationId = value; }
        }

        /// <summary>
        /// A string, so it stays null until assigned; the Description's "if any" marks a tag as
        /// optional for a row.
        /// </summary>
        [Display(Name = @"Tag",
            Prompt = @"Asset Tag",
            ShortName = @"Asset Tag",
            Description = @"The value on the Asset Tag in this row (if any)")]
        public string AssetTag { get; set; }


        /// <summary>
        /// Follows the same optional convention as AssetTag and stays null when no serial number is
        /// assigned.
        /// </summary>
        [Display(Name = @"Serial Number",
            Prompt = @"Asset Serial Number",
            ShortName = @"Asset Serial Number",
            Description = @"The value on the Asset Serial Number in this row (if any)")]
        public string AssetSerialNumber { get; set; }

        [Display(Name = @"Asset Description",
            Prompt = @"The Description for the Asset",
            ShortName = @"Description",
            Description = @"The value on the Description of the Asset in this view.")]
        public string AssetDescription { get; set; }


        /// <summary>
        /// Nullable decimal, so a row with no default cost keeps null, which stays distinct from a
        /// cost of 0.
        /// </summary>
        [Display(Name = @"Default Cost",
            Prompt = @"The Default Cost of the Asset",
            ShortName = @"Default Cost",
            Description = @"The value on the Default Cost of the Asset in this view.")]
        public decimal? AssetDefaultCost { get; set; }

        /// <summary>
        /// Nullable department id, while AssetOwnerEmployeeId below is a plain int; the two differ
        /// in how an unset value reads (null here, 0 there).
        /// </summary>
        [Display(Name = @"Belongs To",
                    Prompt = @"",
                    ShortName = @"Belongs To",
                    Description = @"")]
        public int? AssetBelongsToDeptId { get; set; }

        [Display(Name = @"Asset Model",
            Prompt = @"The Model of the Asset",
            ShortName = @"Asset Model",
            Description = @"The value on the Asset Model of the Asset in this view.")]
        public string AssetModel { get; set; }

        /// <summary>
        /// Non-nullable int: an unset owner reads as 0, not null, so a caller cannot tell "no
        /// value" from id 0 by the type alone.
        /// </summary>
        [Display(Name = @"Owner",
            Prompt = @"The Employee who owns the Asset",
            ShortName = @"Owner",
            Description = @"Employee ID the Asset belonges to (<> Container).")]
        public int AssetOwnerEmployeeId { get; set; }


        // Reference to the lookup value
        [Display(Name = @"Record Status",
            Prompt = @"Lookup value (integer)",
            ShortName = @"Asset Record Status",
            Description = @"Lookup value (integer)")]
        public Int16 AssetRecordStatus { get; set; }

        //Condition at the time the asset is created
        [Display(Name = @"IntialCondition",
                    Prompt = @"The value of the IntialCondition of the Asset that is on this row",
                    ShortName = @"IntialCondition",
                    Description = @"The value of the IntialCondition of the Asset that is on this row")]
        public string IntialCondition { get; set; }


        /// <summary>
        /// Non-nullable, so it reads 0 until assigned; ConditionDescription and
        /// ConditionDescLangLabel below hold the text forms that go with this id.
        /// </summary>
        [Display(Name = @"ConditionId",
                    Prompt = @"Lookup value (integer)",
                    ShortName = @"ConditionId",
                    Description = @"Lookup value (integer)")]
        public int ConditionId { get; set; }

        [Display(Name = @"Condition Description",
            Prompt = @"The Condition Description",
            ShortName = @"Condition Description",
            Description = @"The value on the Condition Description of the Asset in this view.")]
        public string ConditionDescription { get; set; }
        /// <summary>
        /// Has no Display attribute, so any code that builds labels from DisplayAttribute metadata
        /// finds none for this property.
        /// </summary>
        public string ConditionDescLangLabel { get; set; }


        /// <summary>
        /// A plain int even though the Description says "If data is present"; a row without a
        /// manufacturer value reads 0.
        /// </summary>
        [Display(Name = @"ManufacturerId",
                    Prompt = @"The ID of the Manufacturer",
                    ShortName = @"ManufacturerId",
                    Description = @"If data is present, the Manufacturer of this Asset.")]
        public int ManufacturerId { get; set; }


        /// <summary>
        /// Nullable, so a row with no asset location keeps null; OrderLocationId further down is a
        /// separate value that carries the same Display Name "LocationId".
        /// </summary>
        [Display(Name = @"LocationId",
                    Prompt = @"Lookup value on the Location (integer)",
                    ShortName = @"LocationId",
                    Description = @"Lookup value on the Location (integer)")]
        public int? LocationId { get; set; }

        /// <summary>
        /// Both this and AtlkContainerId below are nullable here, unlike the non-nullable
        /// AtlkContainerId on WtVAssetTransactionCheckout, so a row with no container value keeps
        /// null.
        /// </summary>
        [Display(Name = @"Atlk Container Location Id",
                    Prompt = @"The container id of the Asset Transaction Location Key",
                    ShortName = @"Atlk Container Location Id",
                    Description = @"The container id of the Asset Transaction Location Key")]
        public int? AtlkContainerLocationId { get; set; }

        [Display(Name = @"Atlk ContainerId",
                    Prompt = @"The Atlk Container Id",
                    ShortName = @"Atlk ContainerId",
                    Description = @"The Atlk Container Id")]
        public int? AtlkContainerId { get; set; }


        /// <summary>
        /// Its Display Name "Location" is shared with ParentLocationId and LocationDescription;
        /// only ShortName differs among the three.
        /// </summary>
        [Display(Name = @"Location",
            Prompt = @"The Location name",
            ShortName = @"Location Code",
            Description = @"The LocationCode of the Location of the Item")]
        public string LocationCode { get; set; }

        /// <summary>
        /// Nullable integer lookup; this type attaches no range check or meaning to the code.
        /// </summary>
        [Display(Name = @"UsageTypeId",
                    Prompt = @"Lookup value on the UsageType (integer)",
                    ShortName = @"UsageTypeId",
                    Description = @"Lookup value on the Location Usage Type (integer)")]
        public int? UsageTypeId { get; set; }

        /// <summary>
        /// Nullable, so a row with no zone keeps null rather than 0.
        /// </summary>
        [Display(Name = @"Zone",
            Prompt = @"The Zone id",
            ShortName = @"Zone Id",
            Description = @"The Id and 'friendly name' of the Zone")]
        public int? ZoneId { get; set; }

        /// <summary>
        /// Nullable, so a row without a parent value keeps null; it shares Display Name "Location"
        /// with LocationCode and LocationDescription.
        /// </summary>
        [Display(Name = @"Location",
            Prompt = @"The parent LocationId",
            ShortName = @"Parent Location Id",
            Description = @"The parent LocationId of the Location of the Item")]
        public int? ParentLocationId { get; set; }

        [Display(Name = @"Location Prefix",
            Prompt = @"The Location prefix",
            ShortName = @"Location Prefix",
            Description = @"The prefix of the Location of the Item")]
        public string LocationPrefix { get; set; }

        [Display(Name = @"Location",
            Prompt = @"The Location description",
            ShortName = @"Location Description",
            Description = @"The Description of the Location of the Item")]
        public string LocationDescription { get; set; }


        /// <summary>
        /// Nullable site id; SiteName below holds the matching text and is filled independently of
        /// it.
        /// </summary>
        [Display(Name = @"SiteId",
                    Prompt = @"Lookup value on the Site (integer)",
                    ShortName = @"SiteId",
                    Description = @"Lookup value on the Site (integer)")]
        public int? SiteId { get; set; }

        [Display(Name = @"Site",
            Prompt = @"The Site name",
            ShortName = @"Site Name",
            Description = @"The Name of the Site of the Item")]
        public string SiteName { get; set; }

        /// <summary>
        /// A nullable decimal, so fractional minutes are representable: 7.5 means seven and a half
        /// minutes, and null means no estimate was assigned.
        /// </summary>
        [Display(Name = @"EstMin",
                    Prompt = @"The number of minutes estimated to complete the line",
                    ShortName = @"EstMin",
                    Description = @"The number of minutes estimated to complete the line")]
        public decimal? EstimatedTimeRequiredMinutes { get; set; }

        /// <summary>
        /// Nullable decimal; nothing in this type derives it from EstimatedTimeRequiredMinutes or
        /// from any other field.
        /// </summary>
        [Display(Name = @"EstCost",
                    Prompt = @"The cost for labor and parts estimated to complete the order line",
                    ShortName = @"EstCost",
                    Description = @"The cost for labor and parts estimated to complete the order line")]
        public decimal? EstimatedCost { get; set; }

        /// <summary>
        /// The assignee appears under two keys: an integer employee id here and a Guid user id
        /// below. Both are nullable and neither is derived from the other.
        /// </summary>
        [Display(Name = @"AsgnEmpId",
                    Prompt = @"",
                    ShortName = @"AsgnEmpId",
                    Description = @"")]
        public int? AssignedEmployeeId { get; set; }

        /// <summary>
        /// A Guid? user key, distinct from the integer AssignedEmployeeId above; the
        /// WorkUnitAssignedUser* strings further down are separate text fields.
        /// </summary>
        [Display(Name = @"AsgnUserId",
                    Prompt = @"",
                    ShortName = @"AsgnUserId",
                    Description = @"")]
        public Guid? AssignedUserId { get; set; }

        /// <summary>
        /// A Guid? key for the completing user; the WorkUnitCompletedByUser* strings further down
        /// hold text fields that are assigned separately.
        /// </summary>
        [Display(Name = @"CompletedByUserId",
                    Prompt = @"",
                    ShortName = @"CompletedByUserId",
                    Description = @"")]
        public Guid? OrderLineTaskCompletedByUserId { get; set; }

        /// <summary>
        /// A non-nullable bool that reads false until assigned. Nothing here ties it to
        /// OrderLineTaskCompletionDate, so either can be set without the other.
        /// </summary>
        [Display(Name = @"Is Complete",
                    Prompt = @"",
                    ShortName = @"Is Complete",
                    Description = @"Is Complete")]
        public bool OrderLineTaskCompleted { get; set; }



        [Display(Name = @"OrderLineTaskCompletionDate",
                    Prompt = @"The date the order line was completed, if known",
                    ShortName = @"OrderLineTaskCompletionDate",
                    Description = @"The date the order line was completed, if known")]
        public DateTime? OrderLineTaskCompletionDate
        {
            // Returns null or a value whose Kind is Utc, because the field is written only by the
            // setter below.
            get { return _fldOrderLineTaskCompletionDate; }
            // Normalizes to UTC in three cases: null stays null; a value with Kind Unspecified is
            // relabeled Utc with its clock time unchanged; a Local or Utc value goes through
            // ToUniversalTime, which shifts Local by the machine's offset and leaves Utc as it is.
            // Example: 09:00 Unspecified is stored as 09:00 Utc, while 09:00 Local on a machine at
            // UTC+2 is stored as 07:00 Utc. Every DateTime? property in this type uses this same
            // expression.
            set { _fldOrderLineTaskCompletionDate = (value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
        }
        /// <summary>
        /// Backing field, written only through the property setter, which is what keeps its Kind
        /// Utc.
        /// </summary>
        private DateTime? _fldOrderLineTaskCompletionDate;



        /// <summary>
        /// A nullable Int16 code, while the order and line status ids further down are non-nullable
        /// ints; an unset task status keeps null.
        /// </summary>
        [Display(Name = @"OrderLineTaskStatus",
                    Prompt = @"",
                    ShortName = @"OrderLineTaskStatus",
                    Description = @"")]
        public Int16? OrderLineTaskStatus { get; set; }


        //asset order line properties 
        [Display(Name = @"OrderLineId",
                    Prompt = @"",
                    ShortName = @"Asset Order Line Id",
                    Description = @"")]
        public int OrderLineId { get; set; }

        /// <summary>
        /// Non-nullable, so it reads 0 until assigned.
        /// </summary>
        [Display(Name = @"AssetId",
                    Prompt = @"",
                    ShortName = @"AssetId",
                    Description = @"")]
        public int AssetId { get; set; }


        [Display(Name = @"Create Date",
            Prompt = @"The Create Date of the Record",
            ShortName = @"Create Date",
            Description = @"The Create Date of the Record")]
        public DateTime? CreateDate
        {
            get { return _fldCreateDate; }
            // Same UTC rule as OrderLineTaskCompletionDate. An Unspecified value is taken to be
            // UTC already, so a local clock time that carries no Kind is stored without any shift.
            set { _fldCreateDate = (value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
        }
        /// <summary>
        /// Backing field, separate from _fldOrderCreateDate; each of the two creation dates is
        /// normalized on its own.
        /// </summary>
        private DateTime? _fldCreateDate;

        [Display(Name = @"OrderLineDescription",
                    Prompt = @"The Description field from the asset order line (if any).",
                    ShortName = @"OrderLineDescription",
                    Description = @"The Description field from the asset order line (if any).")]
        public string OrderLineDescription { get; set; }


        /// <summary>
        /// Non-nullable decimal that reads 0 until assigned; fractional amounts such as 2.5 are
        /// representable.
        /// </summary>
        [Display(Name = @"Qty Complete",
            Prompt = @"The quanitity complete, if known",
            ShortName = @"Qty Complete",
            Description = @"The quanitity complete, if known")]
        public decimal QuantityComplete { get; set; }


        /// <summary>
        /// Stored as given: nothing here compares it with QuantityComplete, so a row can show 3
        /// complete against 2 requested.
        /// </summary>
        [Display(Name = @"Qty Requested",
            Prompt = @"The quanitity requested",
            ShortName = @"Qty Requested",
            Description = @"The quanitity requested")]
        public decimal QuantityRequested { get; set; }


        // TASK PROPERTIES 

        [Display(Name = @"Id",
            Prompt = @"The assigned Id by the server",
            ShortName = @"Id",
            Description = @"The Maintenance Task Id")]
        public int TaskId { get; set; }

        /// <summary>
        /// Task fields sit beside order and line fields in the same row, so a single row carries
        /// exactly one task's values.
        /// </summary>
        [Display(Name = @"Name",
            Prompt = @"The Maintenance Task Name",
            ShortName = @"Name",
            Description = @"The Maintenance Task Name")]
        public string TaskName { get; set; }

        [Display(Name = @"Task Description",
            Prompt = @"The Maintenance Task Description",
            ShortName = @"Task Description",
            Description = @"The Maintenance Task Description")]
        public string TaskDescription { get; set; }


        /// <summary>
        /// A nullable Int16, while AssetRecordStatus is non-nullable. Both share the Display Name
        /// "Record Status" with OrderApplicationId and OrderRecordStatus, so ShortName is what
        /// tells them apart.
        /// </summary>
        [Display(Name = @"Record Status",
            Prompt = @"Lookup value (integer)",
            ShortName = @"Task Record Status",
            Description = @"Lookup value (integer)")]
        public Int16? TaskRecordStatus { get; set; }

        /// <summary>
        /// Free text held as a string; the type does not parse or limit it.
        /// </summary>
        [Display(Name = @"Instruction",
                    Prompt = @"Lookup value (text)",
                    ShortName = @"Instruction",
                    Description = @"Lookup value (text)")]
        public string TaskInstruction { get; set; }

        /// <summary>
        /// Non-nullable bool: an unset row reads false, which cannot be told apart from an explicit
        /// "not required".
        /// </summary>
        [Display(Name = @"Is Required",
                    Prompt = @"Lookup value (boolean)",
                    ShortName = @"Is Required",
                    Description = @"Lookup value (boolean)")]
        public bool IsRequired { get; set; }


        /// <summary>
        /// Non-nullable id; TaskTypeName and TaskTypeDescription below are text values assigned
        /// separately, not computed from it.
        /// </summary>
        [Display(Name = @"Type",
            Prompt = @"Lookup value (integer)",
            ShortName = @"Task Type",
            Description = @"Lookup value (integer)")]
        public int TaskTypeId { get; set; }

        [Display(Name = @"Type Name",
            Prompt = @"The value from the Name of the LangLabel which corresponds to the Type of the order (based on the Id).",
            ShortName = @"Task Type Name",
            Description = @"The value from the Name of the LangLabel which corresponds to the Type of the order (based on the Id).")]
        public string TaskTypeName { get; set; }

        [Display(Name = @"Type Description",
            Prompt = @"The value from the Description of the LangLabel which corresponds to the Type of the order (based on the Id).",
            ShortName = @"Type Description",
            Description = @"The value from the Description of the LangLabel which corresponds to the Type of the order (based on the Id).")]
        public string TaskTypeDescription { get; set; }

        #region ORDER PROPERTIES 
        /// <summary>
        /// Non-nullable, so it reads 0 until assigned.
        /// </summary>
        [Display(Name = @"ID",
            Prompt = @"The maintenance order's assigned Id by the server",
            ShortName = @"Maintenance Order Id",
            Description = @"The maintenance order's assigned Id by the server")]
        public int OrderId { get; set; }




        /// <summary>
        /// Held as a string, so it is compared and sorted as text: "10" sorts before "9".
        /// </summary>
        [Display(Name = @"OrderNumber",
                    Prompt = @"The value on the OrderNumber in this row",
                    ShortName = @"OrderNumber",
                    Description = @"The value of the OrderNumber in this row")]
        public string OrderNumber { get; set; }

        /// <summary>
        /// A separate string from ReferenceNumber below, yet both use ShortName "Reference Number";
        /// the property name is what distinguishes them.
        /// </summary>
        [Display(Name = @"PO Reference Number",
            Prompt = @"The asset order's value on the Reference Number.",
            ShortName = @"Reference Number",
            Description = @"The asset order's value on the Reference Number")]
        public string AltReferenceNumber { get; set; }

        [Display(Name = @"Reference Number",
                    Prompt = @"The value on the Reference Number in this row",
                    ShortName = @"Reference Number",
                    Description = @"The value on the Reference Number in this row")]
        public string ReferenceNumber { get; set; }

        // GENERAL ORDER PROPERTIES BEGIN
        // Reference to the lookup value
        [Display(Name = @"Record Status",
            Prompt = @"Lookup value (integer)",
            ShortName = @"Record Status",
            Description = @"Lookup value (integer)")]
        public Int16? OrderApplicationId { get; set; }




        [Display(Name = @"OrderCreateDate",
                    Prompt = @"The value on the OrderCreateDate in this row",
                    ShortName = @"OrderCreateDate",
                    Description = @"The value on the OrderCreateDate in this row")]
        public DateTime? OrderCreateDate
        {
            // Returns null or a Utc-kind value, because only the setter writes
            // _fldOrderCreateDate.
            get { return _fldOrderCreateDate; }
            // Same normalization as the other DateTime? setters; it is independent of CreateDate,
            // so the two dates can differ.
            set { _fldOrderCreateDate = (value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
        }
        private DateTime? _fldOrderCreateDate;


        /// <summary>
        /// Nullable Guid, so a row with no creator keeps null instead of Guid.Empty.
        /// </summary>
        [Display(Name = @"CreatedBy",
                    Prompt = @"The value on the CreatedBy in this row",
                    ShortName = @"CreatedBy",
                    Description = @"The value on the CreatedBy in this row")]
        public Guid? CreatedById { get; set; }




        [Display(Name = @"OrderUpdatedDate",
                    Prompt = @"The value on the OrderUpdatedDate in this row",
                    ShortName = @"OrderUpdatedDate",
                    Description = @"The value on the OrderUpdatedDate in this row")]
        public DateTime? OrderUpdatedDate
        {
            // Like the other getters, it yields null or a value of Kind Utc.
            get { return _fldOrderUpdatedDate; }
            // Same UTC normalization; a Local value is shifted by the machine offset at the moment
            // of assignment.
            set { _fldOrderUpdatedDate = (value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
        }
        private DateTime? _fldOrderUpdatedDate;


        /// <summary>
        /// Its Display Name is "LastModifiedBy" while the property is LastUpdatedBy, so code that
        /// matches on Display Name must use the former.
        /// </summary>
        [Display(Name = @"LastModifiedBy",
                    Prompt = @"The value on the LastModifiedBy in this row",
                    ShortName = @"LastModifiedBy",
                    Description = @"The value on the LastModifiedBy in this row")]
        public Guid? LastUpdatedBy { get; set; }


        [Display(Name = @"DateDue",
                    Prompt = @"The value on the DateDue in this row",
                    ShortName = @"DateDue",
                    Description = @"The value on the DateDue in this row")]
        public DateTime? DateDue
        {
            // Returns null or a value of Kind Utc.
            get { return _fldDateDue; }
            // An Unspecified due date is relabeled Utc without shifting, so 17:00 Unspecified
            // stays 17:00, now marked Utc.
            set { _fldDateDue = (value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
        }
        private DateTime? _fldDateDue;


        /// <summary>
        /// Displayed as "DateClosed" although the property is DateComplete; code keyed on the
        /// Display Name sees the former.
        /// </summary>
        [Display(Name = @"DateClosed",
                    Prompt = @"The value on the DateClosed in this row",
                    ShortName = @"DateClosed",
                    Description = @"The value on the DateClosed in this row")]
        public DateTime? DateComplete
        {
            // Returns null or a value of Kind Utc.
            get { return _fldDateComplete; }
            // Same three-way UTC normalization as the other date setters.
            set { _fldDateComplete = (value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
        }
        private DateTime? _fldDateComplete;


        [Display(Name = @"DateStarted",
                    Prompt = @"The value on the DateStarted in this row",
                    ShortName = @"DateStarted",
                    Description = @"The value on the DateStarted in this row")]

        public DateTime? DateStarted
        {
            // Returns null or a value of Kind Utc.
            get { return _fldDateStarted; }
            // Same UTC normalization; null is kept as null, so a row with no start value stays
            // null.
            set { _fldDateStarted = (value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
        }
        private DateTime? _fldDateStarted;


        /// <summary>
        /// An order-level Guid? assignee, kept separate from the AssignedUserId and
        /// AssignedEmployeeId values above; nothing here syncs them.
        /// </summary>
        [Display(Name = @"AssignedTo",
                    Prompt = @"The value on the AssignedTo in this row",
                    ShortName = @"AssignedTo",
                    Description = @"The value on the AssignedTo in this row")]
        public Guid? OrderAssignedUserId { get; set; }




        /// <summary>
        /// Order-level free text, separate from OrderLineDescription and TaskDescription.
        /// </summary>
        [Display(Name = @"DescriptionText",
                    Prompt = @"The value on the DescriptionText in this row",
                    ShortName = @"DescriptionText",
                    Description = @"The value on the DescriptionText in this row")]
        public string DescriptionText { get; set; }



        /// <summary>
        /// A separate value from the asset-section LocationId, yet both have Display Name
        /// "LocationId"; only the property name tells them apart.
        /// </summary>
        [Display(Name = @"LocationId",
                    Prompt = @"Lookup value on the Location (integer)",
                    ShortName = @"LocationId",
                    Description = @"Lookup value on the Location (integer)")]
        public int? OrderLocationId { get; set; }



        /// <summary>
        /// Non-nullable and reads 0 until assigned, while OrderScheduleId further down is nullable;
        /// the two are set independently.
        /// </summary>
        [Display(Name = @"Parent Schedule Id",
                    Prompt = @"",
                    ShortName = @"Parent Sched Id",
                    Description = @"")]
        public int ParentOrderScheduleId { get; set; }

        // Reference to the lookup value
        [Display(Name = @"Record Status",
            Prompt = @"Lookup value (integer)",
            ShortName = @"Record Status",
            Description = @"Lookup value (integer)")]
        public Int16 OrderRecordStatus { get; set; }

        /// <summary>
        /// Non-nullable, so it reads 0 until assigned; it sits in the order region, away from
        /// OrderLineTaskAppId at the top of the type.
        /// </summary>
        [Display(Name = @"Order Line Task Id",
                    Prompt = @"Order Line Taks Id",
                    ShortName = @"Order Line Task Id",
                    Description = @"Order Line Taks Id")]
        public int OrderLineTaskId { get; set; }


        /// <summary>
        /// Non-nullable integer id; OrderTypeText and OrderTypeTextLangLabel below are text forms
        /// assigned separately.
        /// </summary>
        [Display(Name = @"Type",
            Prompt = @"Lookup value (integer)",
            ShortName = @"Type",
            Description = @"Lookup value (integer)")]
        public int OrderTypeId { get; set; }


        //OrderTypeText and LangLabel have been removed from WtVAssetMaintenanceWorkOrderLineHistory
        [Display(Name = @"Order Type",
                    Prompt = @"Lookup value the Description of the Asset Order Type in English",
                    ShortName = @"Order Type Text",
                    Description = @"Lookup value the Description of the Asset Order Type in English")]
        public string OrderTypeText { get; set; }

        /// <summary>
        /// Holds the key used for translation, while OrderTypeText holds the English text; both
        /// strings are set independently.
        /// </summary>
        [Display(Name = @"Order Type LangLabel",
                    Prompt = @"Lookup value on the name in the Lang_Label for translation",
                    ShortName = @"OrderTypeText",
                    Description = @"Lookup value on the name in the Lang_Label for translation")]
        public string OrderTypeTextLangLabel { get; set; }

        // Reference to the lookup value
        [Display(Name = @"Status",
            Prompt = @"Lookup value (integer)",
            ShortName = @"Status",
            Description = @"Lookup value (integer)")]
        public int OrderStatusId { get; set; }

        //OrderStatusText and LangLabel have been removed from WtVAssetMaintenanceWorkOrderLineHistory
        [Display(Name = @"Order Status",
                    Prompt = @"Lookup value the Description of the Order Status in English",
                    ShortName = @"Order Status Text",
                    Description = @"Lookup value the Description of the Order Status in English")]
        public string OrderStatusText { get; set; }

        /// <summary>
        /// Translation key that pairs with OrderStatusText; its ShortName "Order Status" does not
        /// match its property name.
        /// </summary>
        [Display(Name = @"Order Status LangLabel",
                    Prompt = @"Lookup value on the name in the Lang_Label for translation",
                    ShortName = @"Order Status",
                    Description = @"Lookup value on the name in the Lang_Label for translation")]
        public string OrderStatusLangLabel { get; set; }

        // Reference to the lookup value
        [Display(Name = @"Line Status",
            Prompt = @"Lookup value (integer)",
            ShortName = @"Line Status",
            Description = @"Lookup value (integer)")]
        public int OrderLineStatusId { get; set; }


        /// <summary>
        /// English text for OrderLineStatusId; nothing here derives it from that id.
        /// </summary>
        [Display(Name = @"Order Line Status",
                    Prompt = @"Lookup value (text) on the Description of the Order Status in English",
                    ShortName = @"Order Line Status Text",
                    Description = @"Lookup value (text) on the Description of the Order Status in English")]
        public string OrderLineStatusText { get; set; }

        /// <summary>
        /// Translation key that pairs with OrderLineStatusText.
        /// </summary>
        [Display(Name = @"Order Line Status LangLabel",
                    Prompt = @"Lookup value (text) on the name in the Lang_Label for translation",
                    ShortName = @"Order Line Status LangLabel",
                    Description = @"Lookup value on the name in the Lang_Label for translation")]
        public string OrderLineStatusLangLabel { get; set; }

        /// <summary>
        /// The four WorkUnitAssignedUser* strings are independent auto-properties, so any one of
        /// them may be null while the others hold values.
        /// </summary>
        [Display(Name = @"Work Unit Assignee Email",
            Prompt = @"The email address of the assigned user (this is where the task is assigned to)",
            ShortName = @"Work Unit Assignee Email",
            Description = @"The email address of the assigned user (this is where the task is assigned to)")]
        public string WorkUnitAssignedUserEmail { get; set; }

        [Display(Name = @"Work Unit Assignee First Name",
            Prompt = @"The first name of the assigned user (this is where the task is assigned to)",
            ShortName = @"Work Unit Assignee First Name",
            Description = @"The email address of the assigned user (this is where the task is assigned to)")]
        public string WorkUnitAssignedUserFirstName { get; set; }

        [Display(Name = @"Work Unit Assignee Last Name",
            Prompt = @"The last name of the assigned user (this is where the task is assigned to)",
            ShortName = @"Work Unit Assignee Last Name",
            Description = @"The email address of the assigned user (this is where the task is assigned to)")]
        public string WorkUnitAssignedUserLastName { get; set; }

        /// <summary>
        /// A logon name held as a string, separate from the Guid AssignedUserId.
        /// </summary>
        [Display(Name = @"Work Unit Assignee Logon",
            Prompt = @"The Logon Name of the assigned user (this is where the task is assigned to)",
            ShortName = @"Work Unit Assignee Logon",
            Description = @"The Name of the assigned user (this is where the task is assigned to)")]
        public string WorkUnitAssignedUserLogon { get; set; }

        /// <summary>
        /// The four WorkUnitCompletedByUser* strings are independent, like the assignee strings,
        /// and are not derived from OrderLineTaskCompletedByUserId.
        /// </summary>
        [Display(Name = @"Completed By Email",
            Prompt = @"The Email Address of the Completed User",
            ShortName = @"Completed By EMail",
            Description = @"The Email Address of the Completed User")]
        public string WorkUnitCompletedByUserEmail { get; set; }

        [Display(Name = @"Completed By First Name",
            Prompt = @"The First Name of the Completed User",
            ShortName = @"Completed By First Name",
            Description = @"The First Name of the Completed User")]
        public string WorkUnitCompletedByUserFirstName { get; set; }

        [Display(Name = @"Completed By Last Name",
            Prompt = @"The Last Name of the Completed User",
            ShortName = @"Completed By Last Name",
            Description = @"The Last Name of the Completed User")]
        public string WorkUnitCompletedByUserLastName { get; set; }

        /// <summary>
        /// Its Display Name says "User Id", but the value is a string logon, not the Guid key.
        /// </summary>
        [Display(Name = @"Completed By User Id",
            Prompt = @"The UserID (Name) of the Completed User",
            ShortName = @"Completed By Logon",
            Description = @"The UserID (Name) of the Completed User")]
        public string WorkUnitCompletedByUserLogon { get; set; }

        /// <summary>
        /// This and every OrderSchedule* property after it are nullable, so a row with no schedule
        /// can carry null in each of them.
        /// </summary>
        [Display(Name = @"SchedInfo.ID",
                    Prompt = @"",
                    ShortName = @"SchedInfo.ID",
                    Description = @"")]
        public Int32? OrderScheduleId { get; set; }

        /// <summary>
        /// A raw Int16 code; this type gives it no meaning or range check.
        /// </summary>
        [Display(Name = @"SI.RptFmt",
                    Prompt = @"",
                    ShortName = @"SI.RptFmt",
                    Description = @"")]
        public Int16? OrderScheduleReportFormat { get; set; }

        [Display(Name = @"SI.TmRun",
                    Prompt = @"",
                    ShortName = @"SI.TmRun",
                    Description = @"")]
        public DateTime? OrderScheduleTimeRun
        {
            // Returns null or a value of Kind Utc.
            get { return _fldOrderScheduleTimeRun; }
            // Same UTC normalization as the other date setters.
            set { _fldOrderScheduleTimeRun = (value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
        }
        /// <summary>
        /// Backing field, written only through its setter.
        /// </summary>
        private DateTime? _fldOrderScheduleTimeRun;


        [Display(Name = @"SI.StartDt",
                    Prompt = @"",
                    ShortName = @"SI.StartDt",
                    Description = @"")]
        public DateTime? OrderScheduleStartDate
        {
            // Returns null or a value of Kind Utc.
            get { return _fldOrderScheduleStartDate; }
            // An Unspecified start is relabeled Utc without shifting; a Local start is converted.
            set { _fldOrderScheduleStartDate = (value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
        }
        private DateTime? _fldOrderScheduleStartDate;


        /// <summary>
        /// Stored as raw integers; this type attaches no meaning or range check to the type code or
        /// to OrderScheduleOccursEvery below.
        /// </summary>
        [Display(Name = @"SI.EveryType",
                    Prompt = @"",
                    ShortName = @"SI.EveryType",
                    Description = @"")]
        public int? OrderScheduleOccursType { get; set; }

        [Display(Name = @"SI.Every",
                    Prompt = @"",
                    ShortName = @"SI.Every",
                    Description = @"")]
        public int? OrderScheduleOccursEvery { get; set; }

        /// <summary>
        /// Held as an unparsed string; this type does no splitting or validation of its contents.
        /// </summary>
        [Display(Name = @"SI.DayOfWk",
                    Prompt = @"",
                    ShortName = @"SI.DayOfWk",
                    Description = @"")]
        public string OrderScheduleDaysOfWeek { get; set; }

        /// <summary>
        /// No range check here: any int is stored as given, including 0 or 40.
        /// </summary>
        [Display(Name = @"SI.DayOfMo",
                    Prompt = @"",
                    ShortName = @"SI.DayOfMo",
                    Description = @"")]
        public int? OrderScheduleDayOfMonth { get; set; }

        /// <summary>
        /// A raw nullable integer code with no meaning given by this type.
        /// </summary>
        [Display(Name = @"SI.RelativeType",
                    Prompt = @"",
                    ShortName = @"SI.RelativeType",
                    Description = @"")]
        public int? OrderScheduleMonthlyType { get; set; }

        [Display(Name = @"SI.TmLastOccurs",
                    Prompt = @"",
                    ShortName = @"SI.TmLastOccurs",
                    Description = @"")]
        public DateTime? OrderScheduleTimeLastOccurs
        {
            // Returns null or a value of Kind Utc.
            get { return _fldOrderScheduleTimeLastOccurs; }
            // Same UTC normalization as the other date setters.
            set { _fldOrderScheduleTimeLastOccurs = (value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
        }
        private DateTime? _fldOrderScheduleTimeLastOccurs;


        /// <summary>
        /// Stored separately from OrderScheduleTimeLastOccurs; nothing here computes one from the
        /// other or from the cron expression.
        /// </summary>
        [Display(Name = @"SI.TmNextOccurs",
                    Prompt = @"",
                    ShortName = @"SI.TmNextOccurs",
                    Description = @"")]
        public DateTime? OrderScheduleTimeNextOccurs
        {
            get { return _fldOrderScheduleTimeNextOccurs; }
            // Same UTC normalization; an Unspecified value is taken as UTC without a shift.
            set { _fldOrderScheduleTimeNextOccurs = (value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
        }
        private DateTime? _fldOrderScheduleTimeNextOccurs;


        /// <summary>
        /// Stored as text and never parsed or validated in this type.
        /// </summary>
        [Display(Name = @"SI.CtabExp",
                    Prompt = @"",
                    ShortName = @"SI.CtabExp",
                    Description = @"")]
        public string OrderScheduleCronExpression { get; set; }

        /// <summary>
        /// A bool? is three-valued, so null (not set) stays distinct from false; the same holds for
        /// the other schedule flags below.
        /// </summary>
        [Display(Name = @"SI.EMail",
                    Prompt = @"",
                    ShortName = @"SI.EMail",
                    Description = @"")]
        public bool? OrderScheduleEmailEnable { get; set; }

        [Display(Name = @"SI.WebEn",
                    Prompt = @"",
                    ShortName = @"SI.WebEn",
                    Description = @"")]
        public bool? OrderScheduleWebEnable { get; set; }

        /// <summary>
        /// Nullable flag; a consumer must decide how to treat null as opposed to false.
        /// </summary>
        [Display(Name = @"SI.UserNotif",
                    Prompt = @"",
                    ShortName = @"SI.UserNotif",
                    Description = @"")]
        public bool? OrderScheduleNotifyAssignee { get; set; }

        [Display(Name = @"SI.ManSupNotif",
                    Prompt = @"",
                    ShortName = @"SI.ManSupNotif",
                    Description = @"")]
        public bool? OrderScheduleNotifyAssigneeManager { get; set; }

        /// <summary>
        /// A nullable Int16, unlike the non-nullable OrderRecordStatus.
        /// </summary>
        [Display(Name = @"SI.RecSts",
                    Prompt = @"",
                    ShortName = @"SI.RecSts",
                    Description = @"")]
        public Int16? OrderScheduleRecordStatus { get; set; }

        /// <summary>
        /// A non-nullable Int64 that reads 0 until assigned.
        /// </summary>
        [Display(Name = @"RowNumber",
                    Prompt = @"",
                    ShortName = @"RowNumber",
                    Description = @"")]
        public Int64 VAssetMaintenanceWorkOrderLineHistoryLongRowNumber { get; set; }



        /// <summary>
        /// Every member of its Display attribute is an empty string.
        /// </summary>
        [Display(Name = @"",
                    Prompt = @"",
                    ShortName = @"",
                    Description = @"")]
        public int OrderSubtypeId { get; set; }

        /// <summary>
        /// A separate string from OrderSubtype below; the two are not linked in this type.
        /// </summary>
        [Display(Name = @"",
                    Prompt = @"Subtype description",
                    ShortName = @"Subtype text",
                    Description = @"Subtype description")]
        public string OrderSubtypeDescription { get; set; }

        //FYI: Not sure what this field is supposed to used for. It isn't "Description" or "Subtype Description", but "Subtype". 
        [Display(Name = @"",
                    Prompt = @"Subtype",
                    ShortName = @"Subtype",
                    Description = @"")]
        public string OrderSubtype { get; set; }

        #endregion
    }
}
