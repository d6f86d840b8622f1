using System;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Result row of the asset-type status cascade procedure. All of its date properties are
    /// normalized to UTC on set.
    /// </summary>
    public class WtSpAssetTypeDowngradeStatusCascadeChangesResult
    {
        /// <summary> Property for procedure argument OldStatusToChange </summary>
        public int OldStatusToChange { get; set; }
        /// <summary> Property for procedure argument CascadeDownToAssetsFlag </summary>
        public bool? CascadeDownToAssetsFlag { get; set; }
        /// <summary> Property for procedure argument CascadeDynamicFieldsFlag </summary>
        public bool? CascadeDynamicFieldsFlag { get; set; }
        /// <summary> Property for procedure argument C1 </summary>
        public int? C1 { get; set; }
        /// <summary> Property for procedure argument C2 </summary>
        public int? C2 { get; set; }
        /// <summary> Property for procedure argument C3 </summary>
        public int? C3 { get; set; }
        /// <summary> Property for procedure argument C4 </summary>
        public int? C4 { get; set; }
        /// <summary> Property for procedure argument C5 </summary>
        public int? C5 { get; set; }
        /// <summary> Property for procedure argument C6 </summary>
        public int? C6 { get; set; }
        /// <summary> Property for procedure argument CurrentSessionProcId </summary>
        public short CurrentSessionProcId { get; set; }
        /// <summary> Property for procedure argument CurrentDbRowVersionBytes </summary>
        public byte[] CurrentDbRowVersionBytes { get; set; }
        /// <summary> Property for procedure argument CurrentDbRowVersionBigInt </summary>
        public long? CurrentDbRowVersionBigInt { get; set; }
        /// <summary> Property for procedure argument UtcToday </summary>
        private DateTime _fldUtcToday;
        /// <summary>
        /// Relabeled as UTC when the kind is Unspecified, so a date-only value such as midnight
        /// keeps its midnight.
        /// </summary>
        public DateTime UtcToday
        {
            get
            {
                return _fldUtcToday;
            }
            set
            {
                _fldUtcToday = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        /// <summary> Property for procedure argument UtcNow </summary>
        private DateTime _fldUtcNow;
        public DateTime UtcNow
        {
            get
            {
                return _fldUtcNow;
            }
            set
            {
                // Same rule as UtcToday: Unspecified is marked as UTC, and Local is converted to
                // UTC.
                _fldUtcNow = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        /// <summary> Property for procedure argument LastDayOfMonth </summary>
        private DateTime? _fldLastDayOfMonth;
        public DateTime? LastDayOfMonth
        {
            get
            {
                return _fldLastDayOfMonth;
            }
            set
            {
                // A null value skips normalization and is stored as null.
                var tmp_0 = value;
                if (tmp_0 is DateTime?)
                {
                    var dt_1 = tmp_0 as DateTime?; // dt_1 is now a DateTime?
                    var dt_2 = dt_1.Value;
                    _fldLastDayOfMonth = dt_2.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(dt_2, DateTimeKind.Utc) : dt_2.ToUniversalTime();
                }
                else {
                    _fldLastDayOfMonth = value;
                }
            }
        }

        /// <summary> Property for procedure argument MillisecondsPerDay </summary>
        public decimal? MillisecondsPerDay { get; set; }
        /// <summary> Property for procedure argument SqlServerVersion </summary>
        public string SqlServerVersion { get; set; }
        /// <summary> Property for procedure argument Now </summary>
        private DateTime _fldNow;
        /// <summary>
        /// Even this plainly named "Now" is forced to UTC. An Unspecified value is relabeled rather
        /// than shifted, so a local clock time returned without a kind will read as UTC.
        /// </summary>
        public DateTime Now
        {
            get
            {
                return _fldNow;
            }
            set
            {
                _fldNow = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        /// <summary> Property for procedure argument UtcOffsetMinutes </summary>
        public decimal? UtcOffsetMinutes { get; set; }
        /// <summary> Property for procedure argument _VAppSysInfoRowNumber_ </summary>
        public int? VAppSysInfoRowNumber { get; set; }

        // !!! GenXSource: Ctor-Main(0) +++
        public WtSpAssetTypeDowngradeStatusCascadeChangesResult()
        {
        }
        // !!! GenXSource: Ctor-Main(0) ---
    }
}
