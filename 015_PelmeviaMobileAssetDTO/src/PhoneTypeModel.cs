/*
 * Phone records. PhoneModel, serializable and tagged MobileApi, holds one number with its
 * extension, type id, name and language label, an association id and an optional change type.
 * PhoneTypeModel is a bare id and name pair for phone types.
 */
using Newtonsoft.Json;
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    [MobileApi]
    public class PhoneModel
    {
        public int PhoneId { get; set; }
        public int PhoneTypeId { get; set; }
        public int PhoneAssociationId { get; set; }
        public string PhoneNumber { get; set; }
        public string PhoneExtension { get; set; }
        public int? PhoneTypeFormId { get; set; }
        public string PhoneTypeName { get; set; }
        public string PhoneTypeLangLabel { get; set; }
        public int? PhoneChangeType { get; set; }
    }

    public class PhoneTypeModel
    {
        public int PhoneTypeId { get; set; }
        public string PhoneTypeName { get; set; }
    }
}
