/*
 * Absence record that links an employee, a timecard and an absence code by id, with audit fields
 * for who added or removed it and when. Id aliases AbsenceId so generic single-key code can read
 * and write the key. Both timestamp setters store their values as UTC.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Interface;

    public class WtAbsence : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {
        #region implement - IDatabaseSingleKeyIdentity
        /// <summary>
        /// Excluded from XML serialization, so serialized output carries the key only once, as
        /// AbsenceId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public virtual System.Int32 Id
        {
            get
            {
                return AbsenceId;
            }
            set
            {
                AbsenceId = value;
            }
        }
        #endregion implement - IDatabaseSingleKeyIdentity
        public System.Int32 AbsenceId { get; set; }
        public Int32 EmployeeId { get; set; }
        public Int32 TcId { get; set; }
        public System.Nullable<Int32> AbsenceTime { get; set; }
        public Int32 AbscdId { get; set; }
        public System.String AbsenceReason { get; set; }
        public System.Nullable<Int16> RecordStatus { get; set; }
        public System.Nullable<System.Guid> AbsenceAddedByUserId { get; set; }
        private System.Nullable<global::System.DateTime> _fldAbsenceAddedOn;
        public System.Nullable<System.DateTime> AbsenceAddedOn
        {
            get
            {
                return _fldAbsenceAddedOn;
            }
            set
            {
                // An Unspecified value is relabeled UTC with its clock time unchanged, a Local
                // value is converted, and null stays null. For example, an Unspecified 09:00 stays
                // 09:00 UTC, while a Local 09:00 at UTC+2 becomes 07:00 UTC.
                _fldAbsenceAddedOn = (value.HasValue ? 
                        ((((System.DateTime)value).Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(((System.DateTime)(value)), System.DateTimeKind.Utc) : ((System.DateTime)value).ToUniversalTime())
                    
                        : value
                    );
            }
        }
        public System.Nullable<System.Guid> AbsenceRemovedByUserId { get; set; }
        private System.Nullable<global::System.DateTime> _fldAbsenceRemovedOn;
        public System.Nullable<System.DateTime> AbsenceRemovedOn
        {
            get
            {
                return _fldAbsenceRemovedOn;
            }
            set
            {
                // Uses the same UTC rule as AbsenceAddedOn.
                _fldAbsenceRemovedOn = (value.HasValue ? 
                        ((((System.DateTime)value).Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(((System.DateTime)(value)), System.DateTimeKind.Utc) : ((System.DateTime)value).ToUniversalTime())
                    
                        : value
                    );
            }
        }
        #region Navigation Properties
        /// <summary>
        /// These objects are set independently of AbscdId, EmployeeId and TcId, and nothing in this
        /// class keeps the ids and objects in step.
        /// </summary>
        public virtual WtAbsenceCode AbsenceCode { get; set; }
        public virtual WtEmployee Employee { get; set; }
        public virtual WtTimecard Timecard { get; set; }
        #endregion
    }
}
