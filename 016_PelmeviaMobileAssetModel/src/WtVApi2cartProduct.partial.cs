/*
 * Holds one flattened product row: store and assignment values, the linked asset and its
 * description, product identifiers and pricing from the pairing, and two raw JSON strings. All
 * members are plain auto-properties except A2cpLastIoUtc, whose setter stores a UTC-normalised
 * value in a private field, and no method combines these values.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVApi2cartProduct : IPelmeviaEntity
    {
        #region Simple Properties on View for WtViewEntity API2CART_PRODUCT 
        public System.Int32 A2cpAssignmentId { get; set; }  //ASSIGNMENT_ID
        public System.String A2cSaCartId { get; set; }  //API2CART_CART_ID
        public System.String A2cSaStoreKey { get; set; }  //STORE_KEY
        public System.String A2cSaStoreUrl { get; set; }  //STORE_URL
        public System.Int32? AssetId { get; set; }  //ASSETID
        public System.String AssetTag { get; set; }  //ASSETTAG
        public System.String AssetDescription { get; set; }  //ITEM_DESCRIPTION
        public System.String ItemAlterNumber { get; set; }  //ITEM_ALTER_NUMBER
        public System.Int32? CostMethodId { get; set; }  //COST_METHOD_ID
        public System.String A2cSaRequestDataEnc { get; set; }  //REQUEST_DATA
        public System.Int32? SalesTaxCodeId { get; set; }  //SALES_TAX_CODE_ID
        #endregion Simple Properties on View


        #region Simple Properties on View for WtViewEntity API2CARTWASPPRODUCTPAIRING 
        /// <summary>
        /// A non-nullable int that reads 0 until assigned, distinct from the nullable AssetId
        /// above; nothing in this class keeps the two equal.
        /// </summary>
        public System.Int32 A2cpPelmeviaInternAssetId { get; set; }  //ASSIGNED_PELMEVIA_ASSET_ID
        public System.Int32? A2cpPelmeviaInternCorrelationId { get; set; }  //CORRELATION_ID
        public System.String A2cpId { get; set; }  //API_CONNECTOR_PRODUCT_ID
        public System.String A2cpParentId { get; set; }  //PARENT_ID
        public System.String A2cpProductId { get; set; }  //PRODUCT_ID
        public System.String A2cpVariantId { get; set; }  //VARIANT_ID
        public System.String A2cpDescHtml { get; set; }  //ITEM_DESC
        public System.String A2cpItemNumberBarcode { get; set; }  //ITEM_NUMBER_BARCODE
        public System.String A2cpBpn { get; set; }  //BPN
        public System.String A2cpMpn { get; set; }  //MPN
        public System.String A2cpAsin { get; set; }  //ASIN
        public System.String A2cpGtin { get; set; }  //GTIN
        public System.String A2cpUpc { get; set; }  //UPC
        /// <summary>
        /// A2cpPelmeviaStatus32 is a non-nullable int, separate from the string A2cpStatus further
        /// down; setting one here does not affect the other.
        /// </summary>
        public System.Int32 A2cpPelmeviaStatus32 { get; set; }  //PELMEVIA_STATUS
        /// <summary>
        /// The prices, quantities and weight are nullable decimals held as given; nothing here
        /// derives one from another.
        /// </summary>
        public System.Decimal? A2cpPrice { get; set; }  //PRICE
        public System.Decimal? A2cpSpecialPrice { get; set; }  //SPECIAL_PRICE
        public System.Decimal? A2cpQuantity { get; set; }  //QUANTITY
        public System.Decimal? A2cpReserveQuantity { get; set; }  //RESERVE_QUANTITY
        public System.Decimal? A2cpWeight { get; set; }  //WEIGHT
        public System.String A2cpModel { get; set; }  //ITEM_MODEL
        public System.String A2cpName { get; set; }  //PRODUCT_NAME
        public System.String A2cpSku { get; set; }  //SKU
        /// <summary>
        /// A2cpVisible is held as text rather than a boolean, so any value, including null or an
        /// empty string, passes through unchanged.
        /// </summary>
        public System.String A2cpVisible { get; set; }  //VISIBLE
        public System.String A2cpMetaTitle { get; set; }  //META_TITLE
        public System.String A2cpMetaKeywords { get; set; }  //META_KEYWORDS
        public System.String A2cpStoreId { get; set; }  //STORE_ID
        public System.String A2cpStatus { get; set; }  //DETAILS_STATUS
        public System.String A2cpTags { get; set; }  //ITEM_TAGS
        public System.String A2cpProductClass { get; set; }  //PRODUCT_CLASS
        /// <summary>
        /// Non-nullable, so an unset value is default(DateTime) with Unspecified kind; once set, an
        /// Unspecified input is relabelled as UTC without shifting the clock, a Local input is
        /// converted with ToUniversalTime, and a Utc input is kept, e.g. 18:30 Local at UTC-05:00
        /// becomes 23:30 UTC.
        /// </summary>
        public System.DateTime A2cpLastIoUtc { get => _fldA2cpLastIoUtc; set => _fldA2cpLastIoUtc = value.Kind == System.DateTimeKind.Unspecified ? System.DateTime.SpecifyKind(value, System.DateTimeKind.Utc) : value.ToUniversalTime(); }  //LAST_IO_DATE_TIME
        #endregion Simple Properties on View


        #region Simple Properties on View for WtViewEntity API2CARTEVENTHOOKRAWJSON 
        /// <summary>
        /// The raw JSON strings are stored as text and are not parsed or checked by this class.
        /// </summary>
        public System.String A2cpRawJson { get; set; }  //EVENTHOOK_RAW_JSON
        #endregion Simple Properties on View


        #region Simple Properties on View for WtViewEntity API2CARTRESTAPIRAWJSONRESPONSE 
        public System.String A2cpRawResponse { get; set; }  //REST_API_RAW_RESPONSE
        #endregion Simple Properties on View



        #region No Parent Entity Model ViewEntity WtVApi2cartProduct 
        /// <summary>
        /// Backing store for A2cpLastIoUtc; writing it directly skips the normalisation, and until
        /// the property is set it holds DateTime.MinValue.
        /// </summary>
        private System.DateTime _fldA2cpLastIoUtc; 
        #endregion No Parent Entity Model ViewEntity WtVApi2cartProduct 

    }
}
