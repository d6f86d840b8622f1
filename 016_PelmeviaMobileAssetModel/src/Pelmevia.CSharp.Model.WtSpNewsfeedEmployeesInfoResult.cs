/*
 * Holds one record with employee, department, manager, creating-user and updating-user values as
 * settable properties. Only EmployeeCreatedDate and EmployeeLastUpdatedDate normalize their
 * values, to UTC, into private backing fields. ApplicationId uses an explicit backing field that
 * starts at 0, and the other properties are auto-properties.
 */
namespace Pelmevia.MobileAsset.Model {
    using System;
    
    
    public class WtSpNewsfeedEmployeesInfoResult {
        /// <summary>
        /// The explicit 0 matches a short's default, so an unset ApplicationId reads 0.
        /// </summary>
        private short _fldApplicationId = 0;
        
        private System.Nullable<System.DateTime> _fldEmployeeCreatedDate;
        
        private System.Nullable<System.DateTime> _fldEmployeeLastUpdatedDate;
        
        public int EmployeeId { get; set; }
        
        public short ApplicationId {
            get {
                return this._fldApplicationId;
            }
            set {
                this._fldApplicationId = value;
            }
        }
        
        public string EmployeeNumber { get; set; }
        
        public string EmployeeLastName { get; set; }
        
        public string EmployeeFirstName { get; set; }
        
        public string EmployeeTitle { get; set; }
        
        /// <summary>
        /// Non-nullable, so it reads 0 when unset, while ManagerId is nullable and reads null.
        /// </summary>
        public int DepartmentId { get; set; }
        
        public System.Nullable<int> ManagerId { get; set; }
        
        public string EmployeeEmail { get; set; }
        
        public System.Nullable<System.Guid> EmployeeUserId { get; set; }
        
        public System.Nullable<System.Guid> EmployeeCreatedBy { get; set; }
        
        public System.Nullable<System.DateTime> EmployeeCreatedDate {
            get {
                return this._fldEmployeeCreatedDate;
            }
            set {
                // Null stays null. An Unspecified value becomes Utc with the same clock time. A
                // Local value is converted with ToUniversalTime, so a Local 10:00 on a machine at
                // UTC+1 is stored as 09:00 Utc.
                this._fldEmployeeCreatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        public System.Nullable<System.Guid> EmployeeLastUpdatedBy { get; set; }
        
        public System.Nullable<System.DateTime> EmployeeLastUpdatedDate {
            get {
                return this._fldEmployeeLastUpdatedDate;
            }
            set {
                // Same UTC normalization as EmployeeCreatedDate, with no ordering check between
                // the two.
                this._fldEmployeeLastUpdatedDate = ((System.DateTime?)(value.HasValue ? ((value.Value.Kind == System.DateTimeKind.Unspecified) ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value));
            }
        }
        
        /// <summary>
        /// A string auto-property, so values assigned here are stored as text and get none of the
        /// UTC handling used by the DateTime? properties.
        /// </summary>
        public string CustomerCreatedDate { get; set; }
        
        public short EmployeeRecordStatus { get; set; }
        
        /// <summary>
        /// Stores the given array reference as is, so later changes to that array are visible
        /// through this property.
        /// </summary>
        public byte[] EmployeeRowVersion { get; set; }
        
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
