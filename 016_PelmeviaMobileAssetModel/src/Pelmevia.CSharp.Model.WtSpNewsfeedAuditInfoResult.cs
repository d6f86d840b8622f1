/*
 * Holds one record with an id, name, description, type code and three window dates as settable
 * properties. Only the three DateTime? setters add behavior: they normalize each value to UTC and
 * keep it in a private field that the getter returns as is.
 */
namespace Pelmevia.MobileAsset.Model {
    using System;
    
    
    public class WtSpNewsfeedAuditInfoResult {
        private System.Nullable<System.DateTime> _fldAuditWindowEndDate;
        
        private System.Nullable<System.DateTime> _fldAuditWindowCompleteDate;
        
        private System.Nullable<System.DateTime> _fldAuditWindowStartDate;
        
        /// <summary>
        /// Not nullable, so a record that never had it set reads 0.
        /// </summary>
        public int AuditWindowId { get; set; }
        
        public string AuditWindowName { get; set; }
        
        public string AuditWindowDesc { get; set; }
        
        /// <summary>
        /// A short that defaults to 0. Values outside the short range cannot be assigned without an
        /// explicit cast.
        /// </summary>
        public short AuditWindowType { get; set; }
        
        public System.Nullable<System.DateTime> AuditWindowEndDate {
            get {
                return this._fldAuditWindowEndDate;
            }
            set {
                // Null stays null. An Unspecified value is relabeled as Utc without shifting, and
                // any other value goes through ToUniversalTime. This matches the start and
                // complete dates, so all three can be compared as UTC.
                this._fldAuditWindowEndDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.DateTime> AuditWindowCompleteDate {
            get {
                return this._fldAuditWindowCompleteDate;
            }
            set {
                this._fldAuditWindowCompleteDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.DateTime> AuditWindowStartDate {
            get {
                return this._fldAuditWindowStartDate;
            }
            set {
                this._fldAuditWindowStartDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
    }
}
