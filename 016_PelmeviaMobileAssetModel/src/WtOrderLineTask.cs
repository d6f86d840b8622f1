/*
 * Holds one task on an order line: the task it refers to, its status, estimates, assignment,
 * timing and audit fields, and navigations to the employee, order line, user and task. The
 * date-time setters convert every non-null value to UTC, so what is read back is always
 * UTC-kinded. The application id behaves as write-once through SetApplicationId, while the
 * ApplicationId property itself accepts any value.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    // ReSharper disable CheckNamespace
    public class WtOrderLineTask : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
        // ReSharper restore CheckNamespace
    {
        #region Implementation of IPelmeviaApplicationId

        /// <summary>
        /// Reads a null ApplicationId as 0 before the enum cast, so callers always get a
        /// WtApplicationId and never a null.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)(ApplicationId ?? 0);
        }

        /// <summary>
        /// Sets the id only when newValue is not None and nothing is stored yet, meaning the stored
        /// value is null or 0. For example, with ApplicationId at 0, passing a real id stores it,
        /// and a second call with another id leaves the first one in place.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != WtApplicationId.None && (ApplicationId == null || ApplicationId == 0))
                ApplicationId = (short) newValue;
        }

        #endregion // Implementation of IPelmeviaApplicationId

        #region Database identity

        /// <summary>
        /// Aliases OrderLineTaskId for the single-key identity interface. XmlIgnore keeps the key
        /// from appearing twice when the entity is serialized to XML.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return OrderLineTaskId; }
            set { OrderLineTaskId = value; }
        }

        #endregion // Database identity
        
        #region Properties
        public int OrderLineTaskId { get; set; }
        public int OrderLineId { get; set; }
        public int TaskId { get; set; }
        public short? OrderLineTaskStatus { get; set; }
        public decimal? EstimatedTimeRequiredMinutes { get; set; }
        public decimal? EstimatedCost { get; set; }
        public int? AssignedEmployeeId { get; set; }
        public Guid? AssignedUserId { get; set; }
        /// <summary>
        /// Starts at None cast to short rather than at null, so a new instance already holds a
        /// value and GetApplicationId needs no null branch for it.
        /// </summary>
        private short? _fldApplicationId = (short)WtApplicationId.None;
        public short? ApplicationId
        {
            get { return _fldApplicationId; }
            set { _fldApplicationId = value; }
        }

        public Guid? OrderLineTaskCreatedBy { get; set; }
        
        private System.DateTime? _fldOrderLineTaskCreatedDate;
        public System.DateTime? OrderLineTaskCreatedDate
        {
            get { return _fldOrderLineTaskCreatedDate; }
            // A null stays null. An Unspecified value keeps its clock time and is only relabelled
            // as Utc. A Local or Utc value goes through ToUniversalTime. For example, an
            // Unspecified 09:00 is stored as 09:00 Utc, while a Local 09:00 on a machine at UTC+2
            // is stored as 07:00 Utc. The same rule applies to the other date-time properties
            // below.
            set { _fldOrderLineTaskCreatedDate = value == null ? (System.DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public Guid? OrderLineLastUpdatedBy { get; set; }
        
        private System.DateTime? _fldOrderLineLastUpdatedDate;
        public System.DateTime? OrderLineLastUpdatedDate
        {
            get { return _fldOrderLineLastUpdatedDate; }
            set { _fldOrderLineLastUpdatedDate = value == null ? (System.DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public byte[] OrderLineRowVersion { get; set; }
        public bool OrderLineTaskCompleted { get; set; }
        
        private System.DateTime? _fldOrderLineTaskCompletionDate;
        public System.DateTime? OrderLineTaskCompletionDate
        {
            get { return _fldOrderLineTaskCompletionDate; }
            set { _fldOrderLineTaskCompletionDate = value == null ? (System.DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        public Guid? OrderLineTaskCompletedByUserId { get; set; }
        /// <summary>
        /// Decimal rather than int, so a value can fall between two existing orders, such as 1.5
        /// between 1 and 2.
        /// </summary>
        public decimal OrderLineTaskOperationOrder { get; set; }
        public int OrderLineTaskActualTimeTotalMinutes { get; set; }
        
        private System.DateTime? _fldOrderLineTaskTimeStarted;
        public System.DateTime? OrderLineTaskTimeStarted
        {
            get { return _fldOrderLineTaskTimeStarted; }
            set { _fldOrderLineTaskTimeStarted = value == null ? (System.DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        
        private System.DateTime? _fldOrderLineTaskDueDate;
        public System.DateTime? OrderLineTaskDueDate
        {
            get { return _fldOrderLineTaskDueDate; }
            set { _fldOrderLineTaskDueDate = value == null ? (System.DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }

        #endregion // Properties
        
        #region Foreign entities

        /// <summary>
        /// Navigations that sit next to the scalar ids above, namely AssignedEmployeeId,
        /// OrderLineId, AssignedUserId and TaskId.
        /// </summary>
        public virtual Pelmevia.MobileAsset.Model.WtEmployee Employee { get; set; }
        public virtual Pelmevia.MobileAsset.Model.WtOrderLine OrderLine { get; set; }
        public virtual Pelmevia.MobileAsset.Model.WtUser User { get; set; }
        public virtual Pelmevia.MobileAsset.Model.WtTask Task { get; set; }

        #endregion // Foreign entities
    }
}
