/*
 * Declares the address data carried by the mobile API. AddressModel holds one address with its
 * type, association, record status and primary flag. AddressTypeModel pairs a type id with its
 * name. Both classes only hold values and have no behavior.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Serializable lets runtime serializers handle the type, and MobileApi is an attribute from
    /// Pelmevia.Common.Interface applied to the class.
    /// </summary>
    [Serializable]
    [MobileApi]
    public class AddressModel
    {
        /// <summary>
        /// Every non-nullable number here reads 0 when it is not set.
        /// </summary>
        public int AddressImportRowNumber { get; set; }
        public Int32 AddressId { get; set; }
        public Int32 AddressTypeId { get; set; }
        public Int32 AddressAssociationId { get; set; }
        public String Address1 { get; set; }
        public String Address2 { get; set; }
        public String Address3 { get; set; }
        public String Address4 { get; set; }
        public String AddressCity { get; set; }
        public String AddressState { get; set; }
        public String AddressPostalCode { get; set; }
        public String AddressCountry { get; set; }
        public String AddressMailStop { get; set; }
        public String AddressTypeName { get; set; }
        public String AddressTypeLangLabel { get; set; }
        public Int32 AddressTypeFormId { get; set; }
        /// <summary>
        /// AddressChangeType is the only nullable id, so for it null and 0 are different values.
        /// </summary>
        public Int32? AddressChangeType { get; set; }
        /// <summary>
        /// HdnAddressTypeId is a second type id next to AddressTypeId, and nothing in this class
        /// keeps the two equal.
        /// </summary>
        public Int32 HdnAddressTypeId { get; set; }
        public Int16 AddressRecordStatus { get; set; }
        public Boolean AddressIsPrimary { get; set; }
    }

    /// <summary>
    /// Holds only the id and name pair that AddressModel also carries as AddressTypeId and
    /// AddressTypeName.
    /// </summary>
    public class AddressTypeModel
    {
        public Int32 AddressTypeId { get; set; }
        public String AddressTypeName { get; set; }   
    }
}
