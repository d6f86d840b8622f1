/*
 * Holds a flat set of values whose only logic is the AsUtcNow setter, which stores every assigned
 * time with DateTimeKind.Utc.
 */
using System;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpGetTransactionBatchNumberResult
    {
        public Nullable<long> Value { get; set; }
        public byte[] DatabaseTimestamp { get; set; }
        private System.DateTime _fldAsUtcNow;
        /// <summary>
        /// Unspecified values keep their ticks and become Utc; Local ones are converted, so 15:00
        /// Local at UTC+1 becomes 14:00 Utc.
        /// </summary>
        public System.DateTime AsUtcNow { get { return _fldAsUtcNow; } set { _fldAsUtcNow = value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime(); } }
        public Nullable<long> Offset { get; set; }
        public string InputValues { get; set; }
    }
}
