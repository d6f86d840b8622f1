/*
 * Entity holding an integer key, two string parts, created and last-updated timestamps, a short
 * status and a row-version byte array. Both timestamp setters normalize to UTC on the way in, and
 * Id reads and writes the same value as TimeKeyId.
 */
namespace Pelmevia.MobileAsset.Model
{
    using Pelmevia.Common.Interface;
    using System;
    using System.Xml.Serialization;
    public class WtTimeKey : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        private System.Nullable<System.DateTime> _fldTimeKeyCreatedDate;
        private System.Nullable<System.DateTime> _fldTimeKeyLastUpdatedDate;
        /// <summary>
        /// Excluded from XML serialization, so the key appears in XML only as TimeKeyId.
        /// </summary>
        [XmlIgnore()]
        public virtual int Id
        {
            get
            {
                return this.TimeKeyId;
            }
            set
            {
                this.TimeKeyId = value;
            }
        }
        public int TimeKeyId { get; set; }
        public string TimeKeyPart1 { get; set; }
        public string TimeKeyPart2 { get; set; }
        public System.Nullable<System.DateTime> TimeKeyCreatedDate
        {
            get
            {
                return this._fldTimeKeyCreatedDate;
            }
            set
            {
                // An Unspecified time is relabelled as UTC without shifting, so 10:00 stays 10:00
                // UTC. A Local time is converted, so 10:00 at UTC+2 becomes 08:00 UTC. Null is
                // stored unchanged.
                this._fldTimeKeyCreatedDate = value.HasValue ? new System.Nullable<System.DateTime>(value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        public System.Nullable<System.DateTime> TimeKeyLastUpdatedDate
        {
            get
            {
                return this._fldTimeKeyLastUpdatedDate;
            }
            set
            {
                // Follows the same UTC rule as the created date.
                this._fldTimeKeyLastUpdatedDate = value.HasValue ? new System.Nullable<System.DateTime>(value.Value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value.Value, System.DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        public short TimeKeyRecordStatus { get; set; }
        public byte[] TimeKeyRowVersion { get; set; }
    }
}
