using System;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// The persisted ORM model class for database object 'dbo.vUserPunchStatus'.
    /// </summary>
    public class WtVUserPunchStatu : IPelmeviaEntity
    {
        /// <summary>
        /// This field holds only null or a DateTime whose Kind is Utc, because the TcDate setter
        /// normalises before storing. TcTime is a DateTimeOffset and is not normalised.
        /// </summary>
        System.Nullable<System.DateTime> _fldTcDate;
        
        /// <summary>
        /// For column 'employee_user_id'.
        /// </summary>
        public System.Guid? EmployeeUserId { get; set; }
        
        /// <summary>
        /// For column 'tc_date'.
        /// </summary>
        public System.Nullable<System.DateTime> TcDate
        {
            // The getter returns a value whose Kind is Utc, or null.
            get
            {
                return _fldTcDate;
            }
            // An Unspecified value is labelled as UTC with no shift, a Local value is converted,
            // and null is kept as null.
            set
            {
                // For example, a date-only value of midnight Local at UTC+3 becomes 21:00 Utc on
                // the previous day. An Unspecified midnight stays on the same date.
                _fldTcDate = value.HasValue ?
                    ((value.Value.Kind == System.DateTimeKind.Unspecified) ?
                        System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) :
                        value.Value.ToUniversalTime())
                    : value;
            }
        }
        
        /// <summary>
        /// For column 'tc_time'.
        /// </summary>
        public System.Nullable<System.DateTimeOffset> TcTime { get; set; }
        
        /// <summary>
        /// For column 'status'.
        /// </summary>
        public string Status { get; set; }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public WtVUserPunchStatu()
        {
            // Default constructor.
        }
    }
}
