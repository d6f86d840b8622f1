/*
 * Holds one record tying a cart id and store URL to the request sent for them and the response
 * that came back, with a result message, a store key, timestamps and a record status. The Id
 * property reads and writes A2cSaIdent32Id, so code that works through IDatabaseSingleKeyIdentity
 * and code that uses the named key see the same value. All three timestamp setters store UTC, so
 * every stored timestamp compares on one clock.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Xml.Serialization;
    using Pelmevia.Common.Interface;

    /// <summary>
    /// For an API connection between a supported platform cart version and a configured store.
    /// </summary>
    public class WtApi2cartStoreAssignment : IPelmeviaEntity, IDatabaseSingleKeyIdentity
    {
        /// <summary>
        /// These fields are written only by the property setters below, so they hold UTC or null.
        /// The non-nullable one starts as default(DateTime), whose Kind is Unspecified, until its
        /// setter runs.
        /// </summary>
        private DateTime? _fldA2cSaRequestUtc;
        private DateTime? _fldA2cSaReponseUtc;
        private DateTime _fldA2cSaLastUpdatedUtc;

        /// <summary>
        /// XmlIgnore keeps this alias out of XML, so the key is written only once, as
        /// A2cSaIdent32Id.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            get { return this.A2cSaIdent32Id; }
            set { this.A2cSaIdent32Id = value; }
		}

        /// <summary>
        /// Primary Key [IDENTITY]
        /// </summary>
        public int A2cSaIdent32Id { get; set; }
        /// <summary>
        /// [WTCHK_VLBL_@128]
        /// </summary>
        public string A2cSaCartId { get; set; }
        /// <summary>
        /// [WTCHK_VLBL_@128]
        /// </summary>
        public string A2cSaStoreUrl { get; set; }
        public string A2cSaRequestUrlEnc { get; set; }
        public string A2cSaRequestDataEnc { get; set; }
        public Nullable<int> A2cSaResponseHttpCode { get; set; }
        public string A2cSaResponseHeaders { get; set; }
        public string A2cSaResponsePayload { get; set; }
        /// <summary>
        /// [WTCHK_VLBL_@128]
        /// </summary>
        public string A2cSaResultCodeMsg { get; set; }
        /// <summary>
        /// API Server Field Name: api_key
        /// </summary>
        public string A2cSaStoreKey { get; set; }
        public Nullable<DateTime> A2cSaRequestUtc
        {
            get { return this._fldA2cSaRequestUtc; }
            // An Unspecified value keeps its clock time and is only relabelled as Utc. A Local
            // value is shifted, so 10:00 Local at UTC+2 is stored as 08:00 Utc. A Utc value passes
            // through, and null stays null.
            set { this._fldA2cSaRequestUtc = value.HasValue ? (Nullable<DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (Nullable<DateTime>)null; }
        }
        public Nullable<DateTime> A2cSaReponseUtc
        {
            get { return this._fldA2cSaReponseUtc; }
            set { this._fldA2cSaReponseUtc = value.HasValue ? (Nullable<DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : (Nullable<DateTime>)null; }
        }
        public Nullable<Guid> A2cSaLastUpdatedBy { get; set; }
        public DateTime A2cSaLastUpdatedUtc
        {
            get { return this._fldA2cSaLastUpdatedUtc; }
            // This uses the same rules as the nullable setters but has no null branch, because the
            // type cannot hold null.
            set { this._fldA2cSaLastUpdatedUtc = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime(); }
        }
        public short A2cSaPelmeviaRecordStatus { get; set; }
    }
}
