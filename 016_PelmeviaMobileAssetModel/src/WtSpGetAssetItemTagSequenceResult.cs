/*
 * Holds a flat set of values whose only logic is the AsUtcNow setter, which stores every assigned
 * time with DateTimeKind.Utc.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpGetAssetItemTagSequenceResult
    {
        public Nullable<long> Value { get; set; }
        public byte[] DatabaseTimestamp { get; set; }
        private System.DateTime _fldAsUtcNow;
        /// <summary>
        /// An Unspecified value is relabelled Utc without shifting the clock, a Utc one is kept,
        /// and a Local one is converted: 10:00 Local in a UTC+2 zone is stored as 08:00 Utc.
        /// </summary>
        public System.DateTime AsUtcNow { get { return _fldAsUtcNow; } set { _fldAsUtcNow = value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime(); } }
        public Nullable<long> Offset { get; set; }
        public string InputValues { get; set; }
    }
}
