/*
 * Describes cart registration metadata: a header for each cart type with its method flags, version
 * and hints, and a list of field details naming each platform field, its description, its .NET
 * type name and whether it is required. The header's GetEmptyRegistrationModel turns that field
 * list into a blank key/value model keyed by PlatformFieldName. The result can be filled in before
 * a store of that cart type is registered.
 */
using System;
using System.Collections.Generic;

using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Model for access to the Store Registration DSXs that define the fields required to register a cart type in the generic
    /// sense (not for an instance of a cart of a certain type) at the API2Cart.com cloud API engine.
    /// </summary>
    public class ThirdPartyApi2CartStoreRegistrationFieldDetailModel
    {
        public virtual string PlatformCartId { get; set; } = null;
        public virtual string PlatformFieldName { get; set; } = null;
        public virtual string FieldNamePascalNamingConvention { get; set; } = null;
        public virtual string PlatformFieldDescription { get; set; } = null;
        public virtual string PlatformDotNetClrDataType { get; set; } = null;
        public virtual bool PlatformFieldIsRequired { get; set; } = false;
    }

    public class ThirdPartyApi2CartStoreRegistrationHeaderModel
    {
        public virtual string CartId { get; set; } = null;
        public virtual string CartName { get; set; } = null;
        public virtual string CartMethod { get; set; } = null;
        /// <summary>
        /// Nullable flags, so a cart's method kind can stay unknown instead of defaulting to false.
        /// </summary>
        public virtual bool? IsCartMethodApi { get; set; } = null;
        public virtual bool? IsCartMethodMarketPlace { get; set; } = null;
        public virtual string CartVersion { get; set; } = null;
        public virtual string CartDescription { get; set; } = null;
        public virtual string CartUserHint { get; set; } = null;

        public virtual List<ThirdPartyApi2CartStoreRegistrationFieldDetailModel> StoreRegistrationFields { get; set; } = null;

        /// <summary>
        /// Returns an empty dictionary when StoreRegistrationFields is null. Each field's entry
        /// starts as "" when its type name begins with "string" and as null otherwise. For example,
        /// "String" and "string[]" both give "", while "System.String" lowercases to
        /// "system.string", does not match, and gives null.
        /// </summary>
        public virtual OrdinalIgnoreCaseDictionary GetEmptyRegistrationModel()
        {
            OrdinalIgnoreCaseDictionary dataModel = new OrdinalIgnoreCaseDictionary();

            if (StoreRegistrationFields != null)
            {
                foreach (ThirdPartyApi2CartStoreRegistrationFieldDetailModel m in StoreRegistrationFields)
                {
                    string nm = m.PlatformFieldName;

                    // A missing data type counts as "string", so such a field gets "" rather than
                    // null.
                    string dataType = m.PlatformDotNetClrDataType?.ToLower() ?? "string";

                    if (dataType.StartsWith("string", StringComparison.OrdinalIgnoreCase))
                        dataModel[nm] = "";
                    else
                        dataModel[nm] = null;
                }
            }

            return dataModel;
        }
    }
}
