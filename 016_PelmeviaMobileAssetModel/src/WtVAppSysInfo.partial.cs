/*
 * Holds one row of server and clock values: session id, row version as bytes and as a number, UTC
 * and local-labelled times, last day of month, milliseconds per day, server version and UTC
 * offset. It exposes VAppSysInfoRowNumber a second time as Id for IDatabaseSingleKeyIdentity, and
 * its four date setters store UTC-normalised values in private fields.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAppSysInfo : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        #region Pelmevia Model identity accessor
        /// <summary>
        /// Id reads and writes VAppSysInfoRowNumber, so setting Id to 5 also makes
        /// VAppSysInfoRowNumber 5; XmlIgnore keeps XmlSerializer from writing the number twice.
        /// </summary>
        [XmlIgnore]
        public virtual int Id { get { return this.VAppSysInfoRowNumber; } set { this.VAppSysInfoRowNumber = value; } }

        #endregion Pelmevia Model identity accessor

        #region Simple Properties on View for WtViewEntity APPSYSINFO 
        public System.Int16 CurrentSessionProcId { get; set; }  //CurrentSessionProcId
        public System.Byte[] CurrentDbRowVersionBytes { get; set; }  //CurrentDbRowVersion
        public System.Int64? CurrentDbRowVersionBigInt { get; set; }  //CurrentDbRowVersionBigInt
        public System.DateTime UtcToday { get => _fldUtcToday; set => _fldUtcToday = value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime(); }  //UtcToday
        public System.DateTime UtcNow { get => _fldUtcNow; set => _fldUtcNow = value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime(); }  //UtcNow
        public System.DateTime? LastDayOfMonth
        {
            get => _fldLastDayOfMonth;
            set => _fldLastDayOfMonth = value.HasValue
                ? new System.DateTime?(value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime())
                : value;
        }  //LastDayOfMonth
        public System.Decimal? MillisecondsPerDay { get; set; }  //MillisecondsPerDay
        public System.String SqlServerVersion { get; set; }  //SqlServerVersion
        /// <summary>
        /// Now is normalised like the UTC fields, so a Local value is converted with
        /// ToUniversalTime and the getter never returns Local kind.
        /// </summary>
        public System.DateTime Now { get => _fldNow; set => _fldNow = value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime(); }  //Now
        public System.Decimal? UtcOffsetMinutes { get; set; }  //UtcOffsetMinutes
        public System.Int32 VAppSysInfoRowNumber { get; set; }  //VAppSysInfoRowNumber
        #endregion Simple Properties on View
        private System.DateTime _fldUtcToday;
        private System.DateTime _fldUtcNow;
        private System.DateTime? _fldLastDayOfMonth;
        private System.DateTime _fldNow;

    }
}
