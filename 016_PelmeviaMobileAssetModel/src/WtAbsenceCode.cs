/*
 * Absence code entity whose Id aliases AbscdId. It holds a linked payroll code, a default time, a
 * sort order, Int16 flags and audit fields. The created and last-updated timestamps are normalized
 * to UTC on assignment. The constructor starts the absence and holiday-code collections empty, so
 * callers can add to them without a null check.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using Pelmevia.Common.Interface;

    public class WtAbsenceCode : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity
    {
        #region implement - IDatabaseSingleKeyIdentity
        /// <summary>
        /// Hidden from XML serialization, so the key is written once, under AbscdId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public virtual System.Int32 Id
        {
            get
            {
                return AbscdId;
            }
            set
            {
                AbscdId = value;
            }
        }
        #endregion implement - IDatabaseSingleKeyIdentity
        public System.Int32 AbscdId { get; set; }
        public System.String AbscdName { get; set; }
        public System.Int32 AbscdPaycdId { get; set; }
        public System.Int32 AbscdDefaultTime { get; set; }
        public System.Int16 AbscdSort { get; set; }
        public System.Int16 AbscdPaid { get; set; }
        public System.Int16 AbscdOvertime { get; set; }
        public System.Nullable<System.Guid> AbscdCreatedBy { get; set; }
        private System.Nullable<global::System.DateTime> _fldAbscdCreatedDate;
        public System.Nullable<System.DateTime> AbscdCreatedDate
        {
            get
            {
                return _fldAbscdCreatedDate;
            }
            set
            {
                // An Unspecified kind is tagged UTC without shifting the time, a Local kind is
                // converted with ToUniversalTime, and null passes through.
                _fldAbscdCreatedDate = (value.HasValue ? 
                        ((((System.DateTime)value).Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(((System.DateTime)(value)), System.DateTimeKind.Utc) : ((System.DateTime)value).ToUniversalTime())
                    
                        : value
                    );
            }
        }
        public System.Nullable<System.Guid> AbscdLastUpdatedBy { get; set; }
        private System.Nullable<global::System.DateTime> _fldAbscdLastUpdatedDate;
        public System.Nullable<System.DateTime> AbscdLastUpdatedDate
        {
            get
            {
                return _fldAbscdLastUpdatedDate;
            }
            set
            {
                // Uses the same UTC normalization as the created date.
                _fldAbscdLastUpdatedDate = (value.HasValue ? 
                        ((((System.DateTime)value).Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(((System.DateTime)(value)), System.DateTimeKind.Utc) : ((System.DateTime)value).ToUniversalTime())
                    
                        : value
                    );
            }
        }
        public System.Int16 AbscdRecordStatus { get; set; }
        /// <summary>
        /// The auto-property stores the array reference, so the caller and this entity share the
        /// same array.
        /// </summary>
        public System.Byte[] AbscdRowVersion { get; set; }
        #region Navigation Properties
        public virtual System.Collections.Generic.ICollection<WtAbsence> Absences { get; set; }
        public virtual WtPayrollCode PayrollCode { get; set; }
        public virtual System.Collections.Generic.ICollection<WtHolidayCode> HolidayCode { get; set; }
        #endregion
    
        /// <summary>
        /// Neither entity type overrides equality here, so each HashSet keeps a given instance once
        /// even if it is added twice.
        /// </summary>
        public WtAbsenceCode()
        {
            this.Absences = new HashSet<WtAbsence>();
            this.HolidayCode = new HashSet<WtHolidayCode>();
        }
    }
}
