/*
 * Holds one record with customer, contact, creating-user and updating-user values as settable
 * properties. The three DateTime? setters normalize their values to UTC into private backing
 * fields, and the getters return those fields unchanged. ApplicationId is a non-nullable short
 * with an explicit backing field that starts at 0. Everything else is an auto-property that stores
 * its value as given.
 */
namespace Pelmevia.MobileAsset.Model {
    using System;
    
    
    public class WtSpNewsfeedCustomerInfoResult {
        /// <summary>
        /// The explicit 0 is the same as a short's default, so an instance whose ApplicationId is
        /// never set reports 0.
        /// </summary>
        private short _fldApplicationId = 0;
        
        private System.Nullable<System.DateTime> _fldCustomerDateAdded;
        
        private System.Nullable<System.DateTime> _fldCustomerCreatedDate;
        
        private System.Nullable<System.DateTime> _fldCustomerLastUpdatedDate;
        
        /// <summary>
        /// Non-nullable, so an unset id reads 0.
        /// </summary>
        public int CustomerId { get; set; }
        
        /// <summary>
        /// The getter and setter store and return the value with no check. Any short, including
        /// negatives, is accepted.
        /// </summary>
        public short ApplicationId {
            get {
                return this._fldApplicationId;
            }
            set {
                this._fldApplicationId = value;
            }
        }
        
        public string CustomerNumber { get; set; }
        
        public string CustomerFirstName { get; set; }
        
        public string CustomerLastName { get; set; }
        
        public string CustomerCompanyName { get; set; }
        
        public string CustomerEmail { get; set; }
        
        public string CustomerWebsite { get; set; }
        
        public string CustomerDepartment { get; set; }
        
        public string CustomerContactFirstName { get; set; }
        
        public string CustomerContactLastName { get; set; }
        
        public string CustomerContactEmail { get; set; }
        
        public System.Nullable<System.DateTime> CustomerDateAdded {
            get {
                return this._fldCustomerDateAdded;
            }
            set {
                // Null stays null. An Unspecified value is relabeled as Utc with its clock time
                // kept, and Local or Utc values go through ToUniversalTime. CustomerCreatedDate
                // and CustomerLastUpdatedDate behave the same way.
                this._fldCustomerDateAdded = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        /// <summary>
        /// Three states: null, true or false. Nothing else reads it.
        /// </summary>
        public System.Nullable<bool> CustomerAllowShorting { get; set; }
        
        public System.Nullable<System.Guid> CustomerUserId { get; set; }
        
        public System.Nullable<System.Guid> CustomerCreatedBy { get; set; }
        
        public System.Nullable<System.DateTime> CustomerCreatedDate {
            get {
                return this._fldCustomerCreatedDate;
            }
            set {
                // Normalized to UTC on assignment. It is a separate value from CustomerDateAdded.
                this._fldCustomerCreatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.Guid> CustomerLastUpdatedBy { get; set; }
        
        public System.Nullable<System.DateTime> CustomerLastUpdatedDate {
            get {
                return this._fldCustomerLastUpdatedDate;
            }
            set {
                // A Utc value is stored unchanged, and a Local one is shifted by the machine's
                // offset.
                this._fldCustomerLastUpdatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        /// <summary>
        /// Short that defaults to 0.
        /// </summary>
        public short CustomerRecordStatus { get; set; }
        
        /// <summary>
        /// The auto-property keeps the array reference it is given. Later changes to that array
        /// show through this property, and null is allowed.
        /// </summary>
        public byte[] CustomerRowVersion { get; set; }
        
        public string UserFirstName { get; set; }
        
        public string UserLastName { get; set; }
        
        public string UserLogon { get; set; }
        
        public string UserEmail { get; set; }
        
        public string UpdatedByUserFirstName { get; set; }
        
        public string UpdatedByUserLastName { get; set; }
        
        public string UpdatedByUserLogon { get; set; }
        
        public string UpdatedByUserEmail { get; set; }
    }
}
