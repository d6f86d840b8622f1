/*
 * Defines entity classes whose properties mirror database columns, plus one result row for a
 * database function, for mapping with Entity Framework and for XML serialization. Classes point to
 * each other through paired foreign key values and navigation properties: parent references on one
 * side and child collections, created as empty HashSets in the constructors, on the other. Classes
 * with a single key expose it a second time as Id, while rows keyed on two columns do not. Every
 * DateTime setter stores its value as UTC, and SetApplicationId writes an ApplicationId only while
 * it is still 0.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    #region Table CustomViews

    /// <summary>
    /// There are table CustomViews
    /// </summary>
    public class WtCustomView : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {

        /// <summary>
        /// Creates the child collection up front, so code can add WtCustomViewUser rows to a new
        /// view without a null check. These classes don't override Equals, so the HashSet compares
        /// by reference: adding the same instance twice leaves one entry, but two separate objects
        /// with equal keys both stay.
        /// </summary>
        public WtCustomView()
        {
            this.CustomViewUser = new System.Collections.Generic.HashSet<WtCustomViewUser>();
        }


        /// <summary>
        /// Id is an alias over CustomViewId. Both names read and write the same stored value, so
        /// setting Id to 7 makes CustomViewId 7. XmlIgnore keeps XmlSerializer from writing the key
        /// a second time under the Id name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Int32 Id
        {
            get
            {
                return this.CustomViewId;
            }
            set
            {
                this.CustomViewId = value;
            }
        }
        public Int32 CustomViewId { get; set; } // CustomView.CustomViewId (Primary key)
        /// <summary>
        /// FormId holds the raw foreign key and Form holds the parent object. Nothing in this class
        /// keeps the two in step, so assigning one does not change the other here; the same holds
        /// for every key and navigation pair in these classes.
        /// </summary>
        public Int32 FormId { get; set; } // CustomView.FormId
        public String CustomViewName { get; set; } // CustomView.CustomViewName (length: 64)
        public String CustomViewNameLangLabel { get; set; } // CustomView.CustomViewNameLangLabel (length: 128)
        public String CustomViewDesc { get; set; } // CustomView.CustomViewDesc (length: 128)
        public String CustomViewDescLangLabel { get; set; } // CustomView.CustomViewDescLangLabel (length: 128)
        public Int16 CustomViewType { get; set; } // CustomView.CustomViewType
        public Boolean CustomViewDefault { get; set; } // CustomView.CustomViewDefault
        public String CustomViewDetail { get; set; } // CustomView.CustomViewDetail
        public System.Guid? CustomViewCreatedBy { get; set; } // CustomView.CustomViewCreatedBy
        /// <summary>
        /// Backing field for the normalizing setter below. It starts null, so a new view has no
        /// creation time until one is assigned.
        /// </summary>
        private System.DateTime? _fldCustomViewCreatedDate = null;
        public System.DateTime? CustomViewCreatedDate
        {
            get { return _fldCustomViewCreatedDate; }
            set {
               // Normalizes every assigned time to UTC before storing it. An Unspecified value
               // keeps its clock reading and is only relabeled as Utc, so 09:00 stays 09:00. A
               // Local value is shifted by the machine's offset, so 09:00 Local at UTC+2 becomes
               // 07:00 Utc. A Utc value passes through unchanged, and null is stored as null. The
               // getter therefore returns either null or a Utc value.
               _fldCustomViewCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public System.Guid? CustomViewLastUpdatedBy { get; set; } // CustomView.CustomViewLastUpdatedBy
        private System.DateTime? _fldCustomViewLastUpdatedDate = null;
        public System.DateTime? CustomViewLastUpdatedDate
        {
            get { return _fldCustomViewLastUpdatedDate; }
            set {
               // Same rule as the creation date. A value with no Kind, such as one parsed from
               // text without an offset, is treated as already being UTC and is never shifted.
               _fldCustomViewLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public Int16 CustomViewRecordStatus { get; set; } // CustomView.CustomViewRecordStatus

        // Reverse navigation

        /// <summary>
        /// Child WtCustomViewUsers where [CustomViewUser].[CustomViewId] point to this entity (FK_CustomViewUser_CustomView)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<WtCustomViewUser> CustomViewUser { get; set; } // CustomViewUser.FK_CustomViewUser_CustomView

        // Foreign keys

        /// <summary>
        /// Parent WtForm pointed by [CustomView].([FormId]) (FK_CustomView_Form)
        /// </summary>
        public virtual WtForm Form { get; set; } // FK_CustomView_Form
    }

    #endregion
    #region Table CustomViewUser

    /// <summary>
    /// There are table CustomViewUser
    /// </summary>
    public class WtCustomViewUser : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IPelmeviaApplicationId
    {
        /// <summary>
        /// Backing field for CvuLastViewDate. It starts null, so a new row records no last view
        /// until one is assigned.
        /// </summary>
        private System.DateTime? _fldCvuLastViewDate = null;
        /// <summary>
        /// Backing field for ApplicationId. The value 0 counts as not yet assigned, and that is the
        /// only state in which SetApplicationId will write to it.
        /// </summary>
        private short _fldApplicationId = 0;

        public WtCustomViewUser()
        {
        }


        /// <summary>
        /// Casts the stored short straight to WtApplicationId. An enum cast does not check that the
        /// number matches a defined member, so any stored value comes back as it is, including 0.
        /// </summary>
        public virtual Pelmevia.Common.Interface.WtApplicationId GetApplicationId()
        {
            return (Pelmevia.Common.Interface.WtApplicationId)ApplicationId;
        }
        public virtual void SetApplicationId(Pelmevia.Common.Interface.WtApplicationId newValue)
        {
            // Write-once guard: the new value is taken only when it is not None and nothing is
            // stored yet. Starting from 0, SetApplicationId(A) stores (short)A and a later
            // SetApplicationId(B) is ignored. SetApplicationId(None) never changes anything.
            if (newValue != Pelmevia.Common.Interface.WtApplicationId.None && ApplicationId == 0) ApplicationId = (short)newValue;
        }

        /// <summary>
        /// CustomViewId and UserId together form the key, so a user has at most one row per view.
        /// With no single key, the class has no Id alias and doesn't implement
        /// IDatabaseSingleKeyIdentity.
        /// </summary>
        public Int32 CustomViewId { get; set; } // CustomViewUser.CustomViewId (Primary key)
        public System.Guid UserId { get; set; } // CustomViewUser.UserId (Primary key)
        /// <summary>
        /// These Booleans are nullable, so a row can leave a preference unset, which is not the
        /// same as false. Callers must decide how to treat null.
        /// </summary>
        public Boolean? CvuVisibleOnTop { get; set; } // CustomViewUser.CvuVisibleOnTop
        public Boolean? CvuDefaultView { get; set; } // CustomViewUser.CvuDefaultView
        public System.DateTime? CvuLastViewDate
        {
            get { return _fldCvuLastViewDate; }
            set {
               // Stored in UTC by the same rule as every other date here. Last view times of
               // different rows therefore compare like with like, whatever Kind each caller passed
               // in.
               _fldCvuLastViewDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        /// <summary>
        /// Nullable, so rows with no display order must be placed by whatever code sorts them. This
        /// class does not choose a position for them.
        /// </summary>
        public Int16? CvuDisplayOrder { get; set; } // CustomViewUser.CvuDisplayOrder

        // Foreign keys

        /// <summary>
        /// Parent WtCustomView pointed by [CustomViewUser].([CustomViewId]) (FK_CustomViewUser_CustomView)
        /// </summary>
        public virtual WtCustomView CustomView { get; set; } // FK_CustomViewUser_CustomView

        /// <summary>
        /// Parent WtUser pointed by [CustomViewUser].([UserId]) (FK_CustomViewUser_User)
        /// </summary>
        public virtual WtUser User { get; set; } // FK_CustomViewUser_User
        /// <summary>
        /// Plain property over _fldApplicationId with no guard. It can overwrite an existing value,
        /// or reset it to 0, after which SetApplicationId will accept a new value again.
        /// </summary>
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
    }

    #endregion
    #region Table DataType

    /// <summary>
    /// There are table DataType
    /// </summary>
    public class WtDataType : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {

        /// <summary>
        /// Creates an empty AdvancedQuickFilter set, so a new data type can collect its child
        /// filters at once without a null check.
        /// </summary>
        public WtDataType()
        {
            this.AdvancedQuickFilter = new System.Collections.Generic.HashSet<WtAdvancedQuickFilter>();
        }

        /// <summary>
        /// Alias over DataTypeId. Reading or writing Id touches the same key, and XmlIgnore keeps
        /// it out of the XML so the key is written only once.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Int32 Id
        {
            get
            {
                return this.DataTypeId;
            }
            set
            {
                this.DataTypeId = value;
            }
        }
        public Int32 DataTypeId { get; set; } // DataType.DataTypeId (Primary key)
        public String DataTypeDesc { get; set; } // DataType.DataTypeDesc (length: 50)
        public String DCFValueCol { get; set; } // DataType.DCFValueCol (length: 50)

        // Reverse navigation

        /// <summary>
        /// Child WtAdvancedQuickFilters where [AdvancedQuickFilter].[DataType] point to this entity (FK_AdvancedQuickFilter_DataType)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<WtAdvancedQuickFilter> AdvancedQuickFilter { get; set; } // AdvancedQuickFilter.FK_AdvancedQuickFilter_DataType
    }

    #endregion
    #region Table DCFAssetType

    /// <summary>
    /// There are table DCFAssetType
    /// </summary>
    public class WtDCFAssetType : Pelmevia.Common.Interface.IPelmeviaEntity
    {

        /// <summary>
        /// Link row between DCF and AssetType with no constructor work: it owns no child
        /// collections, only the two parent references.
        /// </summary>
        public WtDCFAssetType()
        {
        }


        /// <summary>
        /// DCFId and AssetTypeId together are the key, so a DCF is linked to a given asset type at
        /// most once. Beyond the two links, the row carries only its own status.
        /// </summary>
        public Int32 DCFId { get; set; } // DCFAssetType.DCFId (Primary key)
        public Int32 AssetTypeId { get; set; } // DCFAssetType.AssetTypeId (Primary key)
        /// <summary>
        /// Nullable, unlike most record status columns in this file, so a link row may have no
        /// status at all.
        /// </summary>
        public Int16? DCFAssetTypeRecordStatus { get; set; } // DCFAssetType.DCFAssetTypeRecordStatus

        // Foreign keys

        /// <summary>
        /// Parent WtAssetType pointed by [DCFAssetType].([AssetTypeId]) (FK_DCFAssetType_AssetType)
        /// </summary>
        public virtual WtAssetType AssetType { get; set; } // FK_DCFAssetType_AssetType

        /// <summary>
        /// Parent WtDCF pointed by [DCFAssetType].([DCFId]) (FK_DCFAssetType_DCF)
        /// </summary>
        public virtual WtDCF DCF { get; set; } // FK_DCFAssetType_DCF
    }

    #endregion
    #region Table DCFPickListValues

    /// <summary>
    /// There are table DCFPickListValues
    /// </summary>
    public class WtDCFPickListValue : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {

        public WtDCFPickListValue()
        {
        }

        /// <summary>
        /// Alias over DCFplvId. Id and DCFplvId are one value, and only DCFplvId appears in
        /// serialized XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Int32 Id
        {
            get
            {
                return this.DCFplvId;
            }
            set
            {
                this.DCFplvId = value;
            }
        }
        public Int32 DCFplvId { get; set; } // DCFPickListValues.DCFplvId (Primary key)
        /// <summary>
        /// Points each pick list value at its owning DCF. The key is separate from DCFplvId, so one
        /// DCF can own many values.
        /// </summary>
        public Int32 DCFId { get; set; } // DCFPickListValues.DCFId
        public String DCFplvValue { get; set; } // DCFPickListValues.DCFplvValue
        /// <summary>
        /// Nullable order, so code that lists the values must decide where entries without an order
        /// fall.
        /// </summary>
        public Int32? DCFplvDisplayOrder { get; set; } // DCFPickListValues.DCFplvDisplayOrder
        public Int16 DCFplvRecordStatus { get; set; } // DCFPickListValues.DCFplvRecordStatus

        // Foreign keys

        /// <summary>
        /// Parent WtDCF pointed by [DCFPickListValues].([DCFId]) (FK_DCFPiList_DCF)
        /// </summary>
        public virtual WtDCF DCF { get; set; } // FK_DCFPiList_DCF
    }

    #endregion
    #region Table DCFTaskType

    /// <summary>
    /// There are table DCFTaskType
    /// </summary>
    public class WtDCFTaskType : Pelmevia.Common.Interface.IPelmeviaEntity
    {

        /// <summary>
        /// Same shape as the DCF asset type link, but pairs a DCF with a TaskType: the two ids form
        /// the key and each points to a parent.
        /// </summary>
        public WtDCFTaskType()
        {
        }


        public Int32 DCFId { get; set; } // DCFTaskType.DCFId (Primary key)
        public Int32 TaskTypeId { get; set; } // DCFTaskType.TaskTypeId (Primary key)
        /// <summary>
        /// Nullable status, so a link row may carry none.
        /// </summary>
        public Int16? DCFTaskTypeRecordStatus { get; set; } // DCFTaskType.DCFTaskTypeRecordStatus

        // Foreign keys

        /// <summary>
        /// Parent WtDCF pointed by [DCFTaskType].([DCFId]) (FK_DCFTaskType_DCF)
        /// </summary>
        public virtual WtDCF DCF { get; set; } // FK_DCFTaskType_DCF

        /// <summary>
        /// Parent WtTaskType pointed by [DCFTaskType].([TaskTypeId]) (FK_DCFTaskType_TaskType)
        /// </summary>
        public virtual WtTaskType TaskType { get; set; } // FK_DCFTaskType_TaskType
    }

    #endregion
    #region Table Department

    /// <summary>
    /// There are table Department
    /// </summary>
    public class WtDepartment : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity,
     Pelmevia.Common.Interface.IPelmeviaApplicationId
    {
        private System.DateTime? _fldDepartmentCreatedDate = null;
        private System.DateTime? _fldDepartmentLastUpdatedDate = null;
        /// <summary>
        /// Starts at 0, meaning no application assigned, so the first call to SetApplicationId with
        /// a value other than None is the one that sticks.
        /// </summary>
        private short _fldApplicationId = 0;

        /// <summary>
        /// Creates both child sets, so one department can take employees and users at once. Each
        /// child points back through its own DepartmentId.
        /// </summary>
        public WtDepartment()
        {
            this.Employees = new System.Collections.Generic.HashSet<WtEmployee>();
            this.Users = new System.Collections.Generic.HashSet<WtUser>();
        }


        /// <summary>
        /// Alias over DepartmentId, left out of XML so the key is serialized once under its own
        /// name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Int32 Id
        {
            get
            {
                return this.DepartmentId;
            }
            set
            {
                this.DepartmentId = value;
            }
        }
        public Int32 DepartmentId { get; set; } // Department.DepartmentId (Primary key)

        /// <summary>
        /// Returns the stored short cast to the enum without checking that it is a defined member.
        /// </summary>
        public virtual Pelmevia.Common.Interface.WtApplicationId GetApplicationId()
        {
            return (Pelmevia.Common.Interface.WtApplicationId)ApplicationId;
        }
        public virtual void SetApplicationId(Pelmevia.Common.Interface.WtApplicationId newValue)
        {
            // Same write-once rule as the other classes: a value other than None is stored only
            // while ApplicationId is 0, and every later call is ignored.
            if (newValue != Pelmevia.Common.Interface.WtApplicationId.None && ApplicationId == 0) ApplicationId = (short)newValue;
        }

        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        public String DepartmentCode { get; set; } // Department.DepartmentCode (length: 16)
        public String DepartmentName { get; set; } // Department.DepartmentName (length: 64)
        public System.Guid? DepartmentCreatedBy { get; set; } // Department.DepartmentCreatedBy
        public System.DateTime? DepartmentCreatedDate
        {
            get { return _fldDepartmentCreatedDate; }
            set {
               // UTC normalization as elsewhere: Unspecified is relabeled, Local is converted, and
               // null stays null.
               _fldDepartmentCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public System.Guid? DepartmentLastUpdatedBy { get; set; } // Department.DepartmentLastUpdatedBy
        public System.DateTime? DepartmentLastUpdatedDate
        {
            get { return _fldDepartmentLastUpdatedDate; }
            set {
               _fldDepartmentLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public Int16 DepartmentRecordStatus { get; set; } // Department.DepartmentRecordStatus
        /// <summary>
        /// Byte arrays compare by reference in C#, so checking whether two row versions match needs
        /// an element-by-element comparison such as SequenceEqual, not ==.
        /// </summary>
        public Byte[] DepartmentRowVersion { get; set; } // Department.DepartmentRowVersion

        // Reverse navigation

        /// <summary>
        /// Child WtEmployees where [Employee].[DepartmentId] point to this entity (FK_Employee_Department)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<WtEmployee> Employees { get; set; } // Employee.FK_Employee_Department

        /// <summary>
        /// Child WtUsers where [User].[DepartmentId] point to this entity (FK_User_Department)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<WtUser> Users { get; set; } // User.FK_User_Department
    }

    #endregion
    #region Table DepreciationClass

    /// <summary>
    /// There are table DepreciationClass
    /// </summary>
    public class WtDepreciationClass : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {
        private System.DateTime? _fldDepreciationClassCreatedDate = null;
        private System.DateTime? _fldDepreciationClassUpdatedDate = null;

        /// <summary>
        /// Creates the empty AssetType set. Each asset type in it points back through its own
        /// DepreciationClassId.
        /// </summary>
        public WtDepreciationClass()
        {
            this.AssetType = new System.Collections.Generic.HashSet<WtAssetType>();
        }


        /// <summary>
        /// Alias over DepreciationClassId, skipped by XmlSerializer so the key is written once.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Int32 Id
        {
            get
            {
                return this.DepreciationClassId;
            }
            set
            {
                this.DepreciationClassId = value;
            }
        }
        public Int32 DepreciationClassId { get; set; } // DepreciationClass.DepreciationClassId (Primary key)
        public String DepreciationClassName { get; set; } // DepreciationClass.DepreciationClassName (length: 64)
        /// <summary>
        /// Foreign key matched against WtDepreciationMethod's key, which that class names
        /// DepreciationMetholdId. The spellings differ, but both hold the same method number.
        /// </summary>
        public Int32 DepreciationMethodId { get; set; } // DepreciationClass.DepreciationMethodId
        /// <summary>
        /// Life is held as two separate integers. Nothing in this class combines them or limits the
        /// month count to a range.
        /// </summary>
        public Int32 DepreciationClassAssetLifeYears { get; set; } // DepreciationClass.DepreciationClassAssetLifeYears
        public Int32 DepreciationClassAssetLifeMonths { get; set; } // DepreciationClass.DepreciationClassAssetLifeMonths
        public Decimal DepreciationClassCustomPercent { get; set; } // DepreciationClass.DepreciationClassCustomPercent
        public Boolean DepreciationClassDeprecToSalvage { get; set; } // DepreciationClass.DepreciationClassDeprecToSalvage
        public System.Guid? DepreciationClassCreatedBy { get; set; } // DepreciationClass.DepreciationClassCreatedBy
        public System.DateTime? DepreciationClassCreatedDate
        {
            get { return _fldDepreciationClassCreatedDate; }
            set {
               // Stored as UTC. An Unspecified time keeps its clock reading, and a Local one is
               // shifted by the local offset.
               _fldDepreciationClassCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public System.Guid? DepreciationClassUpdatedBy { get; set; } // DepreciationClass.DepreciationClassUpdatedBy
        public System.DateTime? DepreciationClassUpdatedDate
        {
            get { return _fldDepreciationClassUpdatedDate; }
            set {
               // The update time follows the same UTC rule, so creation and update times of one
               // class can be compared directly.
               _fldDepreciationClassUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public Int16 DepreciationClassRecordStatus { get; set; } // DepreciationClass.DepreciationClassRecordStatus

        // Reverse navigation

        /// <summary>
        /// Child WtAssetTypes where [AssetType].[DepreciationClassId] point to this entity (FK_AssetType_DepreciationClass)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<WtAssetType> AssetType { get; set; } // AssetType.FK_AssetType_DepreciationClass

        // Foreign keys

        /// <summary>
        /// Parent WtDepreciationMethod pointed by [DepreciationClass].([DepreciationMethodId]) (FK_DepreciationClass_DepreciationMethod)
        /// </summary>
        public virtual WtDepreciationMethod DepreciationMethod { get; set; } // FK_DepreciationClass_DepreciationMethod
    }

    #endregion
    #region Table DepreciationMethod

    /// <summary>
    /// There are table DepreciationMethod
    /// </summary>
    public class WtDepreciationMethod : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {

        /// <summary>
        /// Creates the empty DepreciationClass set for the classes that use this method.
        /// </summary>
        public WtDepreciationMethod()
        {
            this.DepreciationClass = new System.Collections.Generic.HashSet<WtDepreciationClass>();
        }

        /// <summary>
        /// Id reads and writes DepreciationMetholdId, the key spelled as it stands in the property
        /// below, and is kept out of XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Int32 Id
        {
            get
            {
                return this.DepreciationMetholdId;
            }
            set
            {
                this.DepreciationMetholdId = value;
            }
        }
        public Int32 DepreciationMetholdId { get; set; } // DepreciationMethod.DepreciationMetholdId (Primary key)
        public String DepreciationMetholdDescription { get; set; } // DepreciationMethod.DepreciationMetholdDescription (length: 128)
        public String DepreiciationMethodLangLabel { get; set; } // DepreciationMethod.DepreiciationMethodLangLabel (length: 32)
        public Int16 DepreciationMethodRecordStatus { get; set; } // DepreciationMethod.DepreciationMethodRecordStatus

        // Reverse navigation

        /// <summary>
        /// Child WtDepreciationClasses where [DepreciationClass].[DepreciationMethodId] point to this entity (FK_DepreciationClass_DepreciationMethod)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<WtDepreciationClass> DepreciationClass { get; set; } // DepreciationClass.FK_DepreciationClass_DepreciationMethod
    }

    #endregion
    #region Table Device

    /// <summary>
    /// There are table Device
    /// </summary>
    public class WtDevice : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity,
     Pelmevia.Common.Interface.IPelmeviaApplicationId
    {
        private System.DateTime? _fldDeviceLastDownloadTime = null;
        private System.DateTime? _fldDeviceLastUploadTime = null;
        private System.DateTime? _fldDeviceCreatedDate = null;
        private System.DateTime? _fldDeviceLastUpdatedDate = null;
        private short _fldApplicationId = 0;

        /// <summary>
        /// No collections to create: a device is only a child, holding references to its
        /// manufacturer and type.
        /// </summary>
        public WtDevice()
        {
        }


        /// <summary>
        /// Casts the stored short to the enum with no check for defined members.
        /// </summary>
        public virtual Pelmevia.Common.Interface.WtApplicationId GetApplicationId()
        {
            return (Pelmevia.Common.Interface.WtApplicationId)ApplicationId;
        }
        public virtual void SetApplicationId(Pelmevia.Common.Interface.WtApplicationId newValue)
        {
            // Applies the write-once guard: None is refused, and a value that is already stored is
            // kept.
            if (newValue != Pelmevia.Common.Interface.WtApplicationId.None && ApplicationId == 0) ApplicationId = (short)newValue;
        }

        /// <summary>
        /// Alias over DeviceId, excluded from XML serialization so the key is not duplicated.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Int32 Id
        {
            get
            {
                return this.DeviceId;
            }
            set
            {
                this.DeviceId = value;
            }
        }
        public Int32 DeviceId { get; set; } // Device.DeviceId (Primary key)
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        public String DeviceName { get; set; } // Device.DeviceName (length: 50)
        public String DeviceUniqueId { get; set; } // Device.DeviceUniqueId (length: 40)
        /// <summary>
        /// DeviceTypeId and DeviceManufacturerId are plain integers, not nullable. Every device row
        /// therefore carries a value for both parents, even if the reference objects are not
        /// loaded.
        /// </summary>
        public Int32 DeviceTypeId { get; set; } // Device.DeviceTypeId
        public Int32 DeviceManufacturerId { get; set; } // Device.DeviceManufacturerId
        public System.DateTime? DeviceLastDownloadTime
        {
            get { return _fldDeviceLastDownloadTime; }
            set {
               // Download times are stored as UTC by the shared rule, so times reported by devices
               // with Local kinds in different zones line up.
               _fldDeviceLastDownloadTime = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public System.DateTime? DeviceLastUploadTime
        {
            get { return _fldDeviceLastUploadTime; }
            set {
               // Upload times follow the same rule: a Local time is shifted to UTC, and an
               // Unspecified time is only relabeled.
               _fldDeviceLastUploadTime = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public System.Guid? DeviceCreatedBy { get; set; } // Device.DeviceCreatedBy
        public System.DateTime? DeviceCreatedDate
        {
            get { return _fldDeviceCreatedDate; }
            set {
               _fldDeviceCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public System.Guid? DeviceLastUpdatedBy { get; set; } // Device.DeviceLastUpdatedBy
        public System.DateTime? DeviceLastUpdatedDate
        {
            get { return _fldDeviceLastUpdatedDate; }
            set {
               _fldDeviceLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public Int16 DeviceRecordStatus { get; set; } // Device.DeviceRecordStatus

        // Foreign keys

        /// <summary>
        /// Parent WtDeviceManufacturer pointed by [Device].([DeviceManufacturerId]) (FK_Device_DeviceManufacturer)
        /// </summary>
        public virtual WtDeviceManufacturer DeviceManufacturer { get; set; } // FK_Device_DeviceManufacturer

        /// <summary>
        /// Parent WtDeviceType pointed by [Device].([DeviceTypeId]) (FK_Device_DeviceType)
        /// </summary>
        public virtual WtDeviceType DeviceType { get; set; } // FK_Device_DeviceType
    }

    #endregion
    #region Table DeviceManufacturer

    /// <summary>
    /// There are table DeviceManufacturer
    /// </summary>
    public class WtDeviceManufacturer : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {

        /// <summary>
        /// Creates the Devices set. A device also sits in its WtDeviceType's Devices set, so the
        /// same WtDevice instance can appear in two parents' collections at once.
        /// </summary>
        public WtDeviceManufacturer()
        {
            this.Devices = new System.Collections.Generic.HashSet<WtDevice>();
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual Int32 Id
        {
            get
            {
                return this.DeviceManufacturerId;
            }
            set
            {
                this.DeviceManufacturerId = value;
            }
        }
        public Int32 DeviceManufacturerId { get; set; } // DeviceManufacturer.DeviceManufacturerId (Primary key)
        public String DeviceManufacturerName { get; set; } // DeviceManufacturer.DeviceManufacturerName (length: 40)
        public Int16 DeviceManufacturerRecordStatus { get; set; } // DeviceManufacturer.DeviceManufacturerRecordStatus

        // Reverse navigation

        /// <summary>
        /// Child WtDevices where [Device].[DeviceManufacturerId] point to this entity (FK_Device_DeviceManufacturer)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<WtDevice> Devices { get; set; } // Device.FK_Device_DeviceManufacturer
    }

    #endregion
    #region Table DeviceModel

    /// <summary>
    /// There are table DeviceModel
    /// </summary>
    public class WtDeviceModel : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {

        /// <summary>
        /// No collections or navigation properties: nothing in these classes links a WtDevice to a
        /// WtDeviceModel.
        /// </summary>
        public WtDeviceModel()
        {
        }

        /// <summary>
        /// Alias over DeviceModelId, kept out of XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Int32 Id
        {
            get
            {
                return this.DeviceModelId;
            }
            set
            {
                this.DeviceModelId = value;
            }
        }
        public Int32 DeviceModelId { get; set; } // DeviceModel.DeviceModelId (Primary key)
        public String DeviceModel1 { get; set; } // DeviceModel.DeviceModel (length: 32)
        public Int16 DeviceModelRecordStatus { get; set; } // DeviceModel.DeviceModelRecordStatus
    }

    #endregion
    #region Table DeviceType

    /// <summary>
    /// There are table DeviceType
    /// </summary>
    public class WtDeviceType : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {

        /// <summary>
        /// Creates the Devices set for devices of this type.
        /// </summary>
        public WtDeviceType()
        {
            this.Devices = new System.Collections.Generic.HashSet<WtDevice>();
        }

        /// <summary>
        /// Alias over DeviceTypeId, kept out of XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Int32 Id
        {
            get
            {
                return this.DeviceTypeId;
            }
            set
            {
                this.DeviceTypeId = value;
            }
        }
        public Int32 DeviceTypeId { get; set; } // DeviceType.DeviceTypeId (Primary key)
        public String DeviceTypeName { get; set; } // DeviceType.DeviceTypeName (length: 40)
        public Int16 DeviceTypeRecordStatus { get; set; } // DeviceType.DeviceTypeRecordStatus

        // Reverse navigation

        /// <summary>
        /// Child WtDevices where [Device].[DeviceTypeId] point to this entity (FK_Device_DeviceType)
        /// </summary>
        public virtual System.Collections.Generic.ICollection<WtDevice> Devices { get; set; } // Device.FK_Device_DeviceType
    }

    #endregion
    #region Table EmployeeClockDetails

    /// <summary>
    /// There are table EmployeeClockDetails
    /// </summary>
    public class WtEmployeeClockDetails : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {

        public WtEmployeeClockDetails()
        {
        }

        /// <summary>
        /// Id maps to EmployeeId, which is both this table's key and the foreign key to WtEmployee.
        /// So there is at most one clock details row per employee, and its Id equals the
        /// employee's.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Int32 Id
        {
            get
            {
                return this.EmployeeId;
            }
            set
            {
                this.EmployeeId = value;
            }
        }
        public Int32 EmployeeId { get; set; } // EmployeeClockDetails.EmployeeId (Primary key) (Index)
        public String DisplayName { get; set; } // EmployeeClockDetails.DisplayName (length: 20)
        public Int32 PrivilegeId { get; set; } // EmployeeClockDetails.PrivilegeId
        public String Passcode { get; set; } // EmployeeClockDetails.Passcode (length: 16)
        /// <summary>
        /// A row version held as a byte array, so compare its contents rather than its reference.
        /// </summary>
        public Byte[] EmployeeClockDetailsRowVersion { get; set; } // EmployeeClockDetails.EmployeeClockDetailsRowVersion (Index)
        public String ClockUserId { get; set; } // EmployeeClockDetails.ClockUserId (length: 64)

        // Foreign keys

        /// <summary>
        /// Parent WtEmployee pointed by [EmployeeClockDetails].([EmployeeId]) (FK_EmployeeClockDetails_Employee)
        /// </summary>
        public virtual WtEmployee Employee { get; set; } // FK_EmployeeClockDetails_Employee
    }

    #endregion
    #region Table EmployeeDemographics

    /// <summary>
    /// There are table EmployeeDemographics
    /// </summary>
    public class WtEmployeeDemographics : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {

        public WtEmployeeDemographics()
        {
        }

        /// <summary>
        /// Like the clock details, the key is EmployeeId itself, so this row is keyed by its
        /// employee and holds one set of demographics per employee.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Int32 Id
        {
            get
            {
                return this.EmployeeId;
            }
            set
            {
                this.EmployeeId = value;
            }
        }
        public Int32 EmployeeId { get; set; } // EmployeeDemographics.EmployeeId (Primary key) (Index)
        /// <summary>
        /// BirthDate is text of up to ten characters, not a DateTime. The UTC normalization used
        /// elsewhere does not touch it, and callers must parse it themselves.
        /// </summary>
        public String BirthDate { get; set; } // EmployeeDemographics.BirthDate (length: 10)
        public String Gender { get; set; } // EmployeeDemographics.Gender (length: 32)
        public String Race { get; set; } // EmployeeDemographics.Race (length: 45)
        public String MaritalStatus { get; set; } // EmployeeDemographics.MaritalStatus (length: 32)
        public Byte[] EmployeeDemographicsRowVersion { get; set; } // EmployeeDemographics.EmployeeDemographicsRowVersion (Index)

        // Foreign keys

        /// <summary>
        /// Parent WtEmployee pointed by [EmployeeDemographics].([EmployeeId]) (FK_EmployeeDemographics_Employee)
        /// </summary>
        public virtual WtEmployee Employee { get; set; } // FK_EmployeeDemographics_Employee
    }

    #endregion
    #region Table EmployeeGeofence

    /// <summary>
    /// There are table EmployeeGeofence
    /// </summary>
    public class WtEmployeeGeofence : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {
        private System.DateTime? _fldGeoLocationTimeUtc = null;
        private System.DateTime? _fldEmployeeGeofenceCreatedDate = null;
        private System.DateTime? _fldEmployeeGeofenceLastUpdatedDate = null;

        public WtEmployeeGeofence()
        {
        }

        /// <summary>
        /// Alias over EmployeeGeofenceId, a key of its own, so one employee can have many geofence
        /// rows.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Int32 Id
        {
            get
            {
                return this.EmployeeGeofenceId;
            }
            set
            {
                this.EmployeeGeofenceId = value;
            }
        }
        public Int32 EmployeeGeofenceId { get; set; } // EmployeeGeofence.EmployeeGeofenceId (Primary key)
        /// <summary>
        /// EmployeeId and AddressId are non-nullable foreign keys, so each geofence names both an
        /// employee and an address.
        /// </summary>
        public Int32 EmployeeId { get; set; } // EmployeeGeofence.EmployeeId (Index)
        public Int32 AddressId { get; set; } // EmployeeGeofence.AddressId (Index)
        /// <summary>
        /// Latitude and longitude are kept as decimals alongside the DbGeography values GeoPoint
        /// and GeofenceArea. Nothing in this class derives one from the other, so code that moves a
        /// fence must set both.
        /// </summary>
        public Decimal GeoLocationLatitude { get; set; } // EmployeeGeofence.GeoLocationLatitude
        public Decimal GeoLocationLongitude { get; set; } // EmployeeGeofence.GeoLocationLongitude
        public Decimal? GeoLocationAltitude { get; set; } // EmployeeGeofence.GeoLocationAltitude
        public System.DateTime? GeoLocationTimeUtc
        {
            get { return _fldGeoLocationTimeUtc; }
            set {
               // The setter makes the stored time UTC. A Local time is converted, an Unspecified
               // time is relabeled without shifting, and null is kept.
               _fldGeoLocationTimeUtc = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public Decimal? GeoLocationAccuracy { get; set; } // EmployeeGeofence.GeoLocationAccuracy
        public Decimal GeofenceRadius { get; set; } // EmployeeGeofence.GeofenceRadius
        public Int16? EmployeeGeofenceRecordStatus { get; set; } // EmployeeGeofence.EmployeeGeofenceRecordStatus
        public System.DateTime? EmployeeGeofenceCreatedDate
        {
            get { return _fldEmployeeGeofenceCreatedDate; }
            set {
               // Creation time normalized to UTC. An Unspecified value keeps its clock reading,
               // and a Local value is converted.
               _fldEmployeeGeofenceCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public System.Guid? EmployeeGeofenceCreatedBy { get; set; } // EmployeeGeofence.EmployeeGeofenceCreatedBy
        public System.DateTime? EmployeeGeofenceLastUpdatedDate
        {
            get { return _fldEmployeeGeofenceLastUpdatedDate; }
            set {
               // Update time normalized to UTC the same way, so it can be compared directly with
               // GeoLocationTimeUtc.
               _fldEmployeeGeofenceLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public System.Guid? EmployeeGeofenceLastUpdatedBy { get; set; } // EmployeeGeofence.EmployeeGeofenceLastUpdatedBy
        public Byte[] EmployeeGeofenceRowVersion { get; set; } // EmployeeGeofence.EmployeeGeofenceRowVersion (Index)
        /// <summary>
        /// DbGeography values from Entity Framework's spatial types. These, not the decimal
        /// columns, are what spatial queries would work on.
        /// </summary>
        public System.Data.Entity.Spatial.DbGeography GeofenceArea { get; set; } // EmployeeGeofence.GeofenceArea
        public System.Data.Entity.Spatial.DbGeography GeoPoint { get; set; } // EmployeeGeofence.GeoPoint

        // Foreign keys

        /// <summary>
        /// Parent WtAddress pointed by [EmployeeGeofence].([AddressId]) (FK_EmployeeGeofence_Address)
        /// </summary>
        public virtual WtAddress Address { get; set; } // FK_EmployeeGeofence_Address

        /// <summary>
        /// Parent WtEmployee pointed by [EmployeeGeofence].([EmployeeId]) (FK_EmployeeGeofence_Employee)
        /// </summary>
        public virtual WtEmployee Employee { get; set; } // FK_EmployeeGeofence_Employee
    }

    #endregion
    #region Table EmployeePayrollSettings

    /// <summary>
    /// There are table EmployeePayrollSettings
    /// </summary>
    public class WtEmployeePayrollSettings : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {
        private System.DateTime? _fldStartDate = null;
        private System.DateTime? _fldTerminationDate = null;
        private System.DateTime? _fldNextReview = null;

        public WtEmployeePayrollSettings()
        {
        }

        /// <summary>
        /// Id aliases EmployeeId, the key shared with WtEmployee, so each employee has at most one
        /// payroll settings row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Int32 Id
        {
            get
            {
                return this.EmployeeId;
            }
            set
            {
                this.EmployeeId = value;
            }
        }
        public Int32 EmployeeId { get; set; } // EmployeePayrollSettings.EmployeeId (Primary key) (Index)
        public String SsNumber { get; set; } // EmployeePayrollSettings.SsNumber (length: 11)
        public System.DateTime? StartDate
        {
            get { return _fldStartDate; }
            set {
               // Whole-day values are shifted too. A Local midnight at UTC+2 becomes 22:00 Utc on
               // the previous day, so reading the date part back can give a different day than was
               // entered. An Unspecified midnight stays midnight.
               _fldStartDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public System.DateTime? TerminationDate
        {
            get { return _fldTerminationDate; }
            set {
               // Termination date, normalized to UTC the same way, with the same day shift risk
               // for Local input.
               _fldTerminationDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public System.DateTime? NextReview
        {
            get { return _fldNextReview; }
            set {
               // Review date, normalized to UTC under the same rule.
               _fldNextReview = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public String Status { get; set; } // EmployeePayrollSettings.Status (length: 128)
        public Boolean? EmpHourly { get; set; } // EmployeePayrollSettings.EmpHourly
        public Boolean? EmpNonExempt { get; set; } // EmployeePayrollSettings.EmpNonExempt
        public String EmpType { get; set; } // EmployeePayrollSettings.EmpType (length: 64)
        public String QbEntityrefListid { get; set; } // EmployeePayrollSettings.QbEntityrefListid (length: 32)
        public Boolean? NeverExportPayroll { get; set; } // EmployeePayrollSettings.NeverExportPayroll
        public Boolean? ApprovalRequired { get; set; } // EmployeePayrollSettings.ApprovalRequired
        public Boolean? ManagerApprovalRequired { get; set; } // EmployeePayrollSettings.ManagerApprovalRequired
        public Boolean? ApprovalOnOvertimeOnly { get; set; } // EmployeePayrollSettings.ApprovalOnOvertimeOnly
        public String BaseTimeZone { get; set; } // EmployeePayrollSettings.BaseTimeZone (length: 128)
        public String BadgeNo { get; set; } // EmployeePayrollSettings.BadgeNo (length: 128)
        /// <summary>
        /// StId is not nullable, so every payroll row must reference a ScheduleTemplate. The
        /// nullable OvertimeRulesId below lets a row have no OvertimeRules.
        /// </summary>
        public Int32 StId { get; set; } // EmployeePayrollSettings.StId
        public Boolean? ApplicationAccessFl { get; set; } // EmployeePayrollSettings.ApplicationAccessFl
        public String PersonalEmail { get; set; } // EmployeePayrollSettings.PersonalEmail (length: 260)
        public String EmergencyContactInfo { get; set; } // EmployeePayrollSettings.EmergencyContactInfo (length: 2147483647)
        /// <summary>
        /// Holds an employee number with no navigation property, so it stays a bare value and loads
        /// no WtEmployee.
        /// </summary>
        public Int32? ViewTreeFromEmployeeId { get; set; } // EmployeePayrollSettings.ViewTreeFromEmployeeId
        public Byte[] EmployeePayrollSettingsRowVersion { get; set; } // EmployeePayrollSettings.EmployeePayrollSettingsRowVersion (Index)
        public Int32? ImportRoleId { get; set; } // EmployeePayrollSettings.ImportRoleId
        public Int32? OvertimeRulesId { get; set; } // EmployeePayrollSettings.OvertimeRulesId

        // Foreign keys

        /// <summary>
        /// Parent WtEmployee pointed by [EmployeePayrollSettings].([EmployeeId]) (FK_EmployeePayrollSettings_Employee)
        /// </summary>
        public virtual WtEmployee Employee { get; set; } // FK_EmployeePayrollSettings_Employee

        /// <summary>
        /// Parent WtOvertimeRules pointed by [EmployeePayrollSettings].([OvertimeRulesId]) (FK_EmployeePayrollSettings_OvertimeRules)
        /// </summary>
        public virtual WtOvertimeRules OvertimeRules { get; set; } // FK_EmployeePayrollSettings_OvertimeRules

        /// <summary>
        /// Parent WtScheduleTemplate pointed by [EmployeePayrollSettings].([StId]) (FK_EmployeePayrollSettings_ScheduleTemplate)
        /// </summary>
        public virtual WtScheduleTemplate ScheduleTemplate { get; set; } // FK_EmployeePayrollSettings_ScheduleTemplate
    }

    #endregion
    #region Table EmployeePushClock

    /// <summary>
    /// There are table EmployeePushClock
    /// </summary>
    public class WtEmployeePushClock : Pelmevia.Common.Interface.IPelmeviaEntity
    {
        private System.DateTime? _fldEmployeePushClockCreatedDate = null;
        private System.DateTime? _fldEmployeePushClockLastUpdatedDate = null;

        /// <summary>
        /// Link row between employee and push clock with no collections to set up.
        /// </summary>
        public WtEmployeePushClock()
        {
        }


        /// <summary>
        /// EmployeeId and SerialNr together form the key, so an employee is linked to a given clock
        /// at most once. The clock itself is matched by its SerialNr text rather than a numeric id.
        /// </summary>
        public Int32 EmployeeId { get; set; } // EmployeePushClock.EmployeeId (Primary key)
        public String SerialNr { get; set; } // EmployeePushClock.SerialNr (Primary key) (length: 30)
        public System.Guid? EmployeePushClockCreatedBy { get; set; } // EmployeePushClock.EmployeePushClockCreatedBy
        public System.DateTime? EmployeePushClockCreatedDate
        {
            get { return _fldEmployeePushClockCreatedDate; }
            set {
               // Creation time stored as UTC by the shared rule.
               _fldEmployeePushClockCreatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public System.Guid? EmployeePushClockLastUpdatedBy { get; set; } // EmployeePushClock.EmployeePushClockLastUpdatedBy
        public System.DateTime? EmployeePushClockLastUpdatedDate
        {
            get { return _fldEmployeePushClockLastUpdatedDate; }
            set {
               // Update time stored as UTC by the shared rule.
               _fldEmployeePushClockLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public Int16 EmployeePushClockRecordStatus { get; set; } // EmployeePushClock.EmployeePushClockRecordStatus

        // Foreign keys

        /// <summary>
        /// Parent WtEmployee pointed by [EmployeePushClock].([EmployeeId]) (FK_EmployeePushClock_Employee)
        /// </summary>
        public virtual WtEmployee Employee { get; set; } // FK_EmployeePushClock_Employee

        /// <summary>
        /// Parent WtPushClock pointed by [EmployeePushClock].([SerialNr]) (FK_EmployeePushClock_PushClock)
        /// </summary>
        public virtual WtPushClock PushClock { get; set; } // FK_EmployeePushClock_PushClock
    }

    #endregion
    #region Table EmployeeRateHistory

    /// <summary>
    /// There are table EmployeeRateHistory
    /// </summary>
    public class WtEmployeeRateHistory : Pelmevia.Common.Interface.IPelmeviaEntity,
     Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// Non-nullable backing field. Until RateEffectiveDate is set it holds default(DateTime),
        /// whose Kind is Unspecified, so this is the one date in the file that can be read back
        /// without the Utc kind.
        /// </summary>
        private System.DateTime _fldRateEffectiveDate;
        private System.DateTime? _fldRateEnteredDate = null;
        private System.DateTime? _fldRateLastUpdatedDate = null;

        public WtEmployeeRateHistory()
        {
        }

        /// <summary>
        /// Alias over RateId, the row's own key, so one employee can have many rate entries.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Int32 Id
        {
            get
            {
                return this.RateId;
            }
            set
            {
                this.RateId = value;
            }
        }
        public Int32 RateId { get; set; } // EmployeeRateHistory.RateId (Primary key)
        public Int32 EmployeeId { get; set; } // EmployeeRateHistory.EmployeeId (Index)
        public System.DateTime RateEffectiveDate
        {
            get { return _fldRateEffectiveDate; }
            set {
               // The same UTC rule without the null branch, since this property cannot be null:
               // Unspecified is relabeled as Utc, and anything else goes through ToUniversalTime.
               _fldRateEffectiveDate = value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }
        public String RateType { get; set; } // EmployeeRateHistory.RateType (Index) (length: 32)
        /// <summary>
        /// Rate is text, not a number. Arithmetic on it needs parsing, and this class does not
        /// check its format.
        /// </summary>
        public String Rate { get; set; } // EmployeeRateHistory.Rate (length: 2147483647)
        public Int16 EmployeeRateHistoryRecordStatus { get; set; } // EmployeeRateHistory.EmployeeRateHistoryRecordStatus
        public System.Guid? RateEnteredBy { get; set; } // EmployeeRateHistory.RateEnteredBy
        public System.DateTime? RateEnteredDate
        {
            get { return _fldRateEnteredDate; }
            set {
               // Entry time normalized to UTC, and null stays null.
               _fldRateEnteredDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public System.Guid? RateLastUpdatedBy { get; set; } // EmployeeRateHistory.RateLastUpdatedBy
        public System.DateTime? RateLastUpdatedDate
        {
            get { return _fldRateLastUpdatedDate; }
            set {
               // Last update time normalized to UTC, so it compares directly with the entry time.
               _fldRateLastUpdatedDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }
        public Byte[] EmployeeRateHistoryRowVersion { get; set; } // EmployeeRateHistory.EmployeeRateHistoryRowVersion (Index)

        // Foreign keys

        /// <summary>
        /// Parent WtEmployee pointed by [EmployeeRateHistory].([EmployeeId]) (FK_EmployeeRateHistory_Employee)
        /// </summary>
        public virtual WtEmployee Employee { get; set; } // FK_EmployeeRateHistory_Employee
    }

    #endregion
    #region Stored Procedure [dbo].[FnPickOrderGetItemProduct]

    /// <summary>
    /// Row shape for the results of FnPickOrderGetItemProduct. It has no key alias, no interfaces,
    /// no navigation properties and no date normalization, so its rows are plain values that are
    /// not linked to the entity classes above.
    /// </summary>
    public class WtFnPickOrderGetItemProductResult
    {
        public Int32 JsonIndex0_ { get; set; } // JsonIndex0_
        public Int32 PelmeviaAssetIdent32 { get; set; } // PelmeviaAssetIdent32
        public String PelmeviaAssetTag { get; set; } // PelmeviaAssetTag
        /// <summary>
        /// Nullable unit ids let a result row carry a missing unit as null rather than as 0.
        /// </summary>
        public Int32? PelmeviaItemBaseUomId { get; set; } // PelmeviaItemBaseUomId
        public Int32? PelmeviaItemSellUomId { get; set; } // PelmeviaItemSellUomId
        public String Model { get; set; } // Model
        public String Name { get; set; } // Name
        /// <summary>
        /// Quantity and Weight are nullable decimals. Weight carries no unit itself and must be
        /// read together with WeightUnit.
        /// </summary>
        public Decimal? Quantity { get; set; } // Quantity
        public Decimal? Weight { get; set; } // Weight
        public String WeightUnit { get; set; } // WeightUnit
        public String MidTierOrderProductId { get; set; } // MidTierOrderProductId
        public String ShopifyBarcode { get; set; } // ShopifyBarcode
        public String MidTierVariantId { get; set; } // MidTierVariantId
    }

    #endregion
}
