/*
 * Flat product record tied to an assignment id. It holds price, quantity and weight as nullable
 * decimals, many identifier strings, and both the raw JSON and the raw response text. It also
 * carries an internal asset id, an optional correlation id and a status number. The only logic is
 * the last-IO timestamp setter, which stores UTC.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Interface;

    public class WtApi2cartProduct : Pelmevia.Common.Interface.IPelmeviaEntity
    {
        public System.Int32 A2cpAssignmentId { get; set; }
        /// <summary>
        /// Until the property is assigned, the field holds default(DateTime) with Unspecified kind,
        /// because only the setter normalizes.
        /// </summary>
        private System.DateTime _fldA2cpLastIoUtc;
        public System.DateTime A2cpLastIoUtc
        {
            get
            {
                return _fldA2cpLastIoUtc;
            }
            set
            {
                // An Unspecified value becomes UTC without changing the clock time, a Local value
                // is converted, and a UTC value passes through unchanged.
                _fldA2cpLastIoUtc = (((value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()));
            }
        }
        public System.String A2cpItemNumberBarcode { get; set; }
        public System.Int32 A2cpPelmeviaStatus32 { get; set; }
        public System.Int32 A2cpPelmeviaInternAssetId { get; set; }
        public System.Nullable<System.Int32> A2cpPelmeviaInternCorrelationId { get; set; }
        /// <summary>
        /// These decimals are nullable, so null stays distinct from 0.
        /// </summary>
        public System.Nullable<Decimal> A2cpPrice { get; set; }
        public System.Nullable<Decimal> A2cpSpecialPrice { get; set; }
        public System.Nullable<Decimal> A2cpQuantity { get; set; }
        public System.Nullable<Decimal> A2cpReserveQuantity { get; set; }
        public System.Nullable<Decimal> A2cpWeight { get; set; }
        public System.String A2cpModel { get; set; }
        public System.String A2cpName { get; set; }
        public System.String A2cpSku { get; set; }
        public System.String A2cpVisible { get; set; }
        public System.String A2cpMetaTitle { get; set; }
        public System.String A2cpMetaKeywords { get; set; }
        public System.String A2cpStoreId { get; set; }
        public System.String A2cpStatus { get; set; }
        public System.String A2cpTags { get; set; }
        public System.String A2cpProductClass { get; set; }
        public System.String A2cpId { get; set; }
        public System.String A2cpParentId { get; set; }
        public System.String A2cpProductId { get; set; }
        public System.String A2cpVariantId { get; set; }
        public System.String A2cpDescHtml { get; set; }
        public System.String A2cpBpn { get; set; }
        public System.String A2cpMpn { get; set; }
        public System.String A2cpAsin { get; set; }
        public System.String A2cpGtin { get; set; }
        public System.String A2cpUpc { get; set; }
        public System.String A2cpRawJson { get; set; }
        public System.String A2cpRawResponse { get; set; }
    }
}
