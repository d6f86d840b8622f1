/*
 * Holds one flat record of an asset's identity, status, cost and type values together with its
 * manufacturer's contact names, emails, phone and fax numbers, billing and shipping addresses, and
 * four Trackby strings. Every member is an auto-property with no logic, so there is no shared
 * state and no required call order. Only the asset ID, record status and manufacturer ID are
 * non-nullable value types. The default cost is a nullable decimal and everything else is a
 * string.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssetCategoryManufacturer : IPelmeviaEntity
    {
        /// <summary>
        /// Non-nullable, so an object that was never filled reads 0 here.
        /// </summary>
        public int AssetId { get; set; }

        public string AssetTag { get; set; }

        public string AssetDescription { get; set; }

        public short AssetRecordStatus { get; set; }

        /// <summary>
        /// Nullable, so null marks an absent cost as distinct from a cost of zero.
        /// </summary>
        public decimal? AssetDefaultCost { get; set; }


        public string AssetTypeNumber { get; set; }

        public string AssetTypeDescription { get; set; }

        public string AssetClassDescription { get; set; }

        /// <summary>
        /// A non-nullable int even though every manufacturer string after it may be null, so the
        /// record always carries some ID value, which is 0 if never set.
        /// </summary>
        public int ManufacturerId { get; set; }

        public string ManufacturerName { get; set; }

        public string ManufacturerContactEmail { get; set; }

        public string ManufacturerContactName { get; set; }

        public string ManufacturerEmail { get; set; }

        /// <summary>
        /// Address lines, city, state, postal code, country and mail stop are separate free
        /// strings; nothing here validates or combines them.
        /// </summary>
        public string ManufacturerBillingAddress1 { get; set; }

        public string ManufacturerBillingAddress2 { get; set; }

        public string ManufacturerBillingAddress3 { get; set; }

        public string ManufacturerBillingAddress4 { get; set; }

        public string ManufacturerBillingAddressCity { get; set; }

        public string ManufacturerBillingAddressState { get; set; }

        public string ManufacturerBillingAddressPostalCode { get; set; }

        public string ManufacturerBillingAddressCountry { get; set; }

        public string ManufacturerBillingAddressMailStop { get; set; }

        public string ManufacturerContactCellNumber { get; set; }

        public string ManufacturerContactCellExtension { get; set; }

        public string ManufacturerContactFaxNumber { get; set; }

        public string ManufacturerContactFaxExtension { get; set; }

        public string ManufacturerContactPhoneNumber { get; set; }

        public string ManufacturerContactPhoneExtension { get; set; }

        public string ManufacturerFaxNumber { get; set; }

        public string ManufacturerFaxExtension { get; set; }

        public string ManufacturerPhoneNumber { get; set; }

        public string ManufacturerPhoneExtension { get; set; }

        public string ManufacturerShippingAddress1 { get; set; }

        public string ManufacturerShippingAddress2 { get; set; }

        public string ManufacturerShippingAddress3 { get; set; }

        public string ManufacturerShippingAddress4 { get; set; }

        public string ManufacturerShippingAddressCity { get; set; }

        public string ManufacturerShippingAddressState { get; set; }

        public string ManufacturerShippingAddressPostalCode { get; set; }

        public string ManufacturerShippingAddressCountry { get; set; }

        public string ManufacturerShippingAddressMailStop { get; set; }

        /// <summary>
        /// These four are strings rather than booleans, so the class places no limit on what values
        /// they hold.
        /// </summary>
        public string TrackbyBySerialNumber { get; set; }

        public string TrackbyByLot { get; set; }

        public string TrackbyByDateCode { get; set; }

        public string TrackbyByLicensePlateNumber { get; set; }

    }

}
