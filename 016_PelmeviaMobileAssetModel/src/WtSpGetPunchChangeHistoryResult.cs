/*
 * Holds a flat set of values mixing two time types. OriginalTime and NewTime are DateTimeOffset
 * and keep whatever offset they are given. ChangedOn is a DateTime normalized to Utc by its
 * setter.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpGetPunchChangeHistoryResult
    {
        public string EmployeeNumberChangee { get; set; }
        public string FirstNameChangee { get; set; }
        public string LastNameChangee { get; set; }
        public string MiddleNameChangee { get; set; }
        public Nullable<System.DateTimeOffset> OriginalTime { get; set; }
        public string Description { get; set; }
        public Nullable<System.DateTimeOffset> NewTime { get; set; }
        private System.Nullable<System.DateTime> _fldChangedOn;
        /// <summary>
        /// Null stays null, an Unspecified value gets Utc with no shift, and a Local one is
        /// converted.
        /// </summary>
        public System.Nullable<System.DateTime> ChangedOn { get { return _fldChangedOn; } set { _fldChangedOn = value.HasValue ? (value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; } }
        public string FirstNameChangedBy { get; set; }
        public string LastNameChangedBy { get; set; }
        public string MiddleNameChangedBy { get; set; }
    }
}
