/*
 * Describes one field of a cart platform: its name, description, CLR data type label, internal
 * text and two optional flags, with a navigation to the owning WtApi2cartSupportedPlatform. Both
 * flags are Nullable<bool>, so each can be left unset as well as true or false.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    public class WtApi2cartSupportedPlatformFields : Pelmevia.Common.Interface.IPelmeviaEntity
    {
        public int A2cSpfId { get; set; }
        public string A2cSpfCartId { get; set; }
        public Nullable<bool> A2cSpfIsRequired { get; set; }
        public string A2cSpfFieldName { get; set; }
        /// <summary>
        /// [WTCHK_VLBL_@256]
        /// </summary>
        public string A2cSpfFieldDescription { get; set; }
        /// <summary>
        /// [WTCHK_VLBL_@512]
        /// </summary>
        public string A2cSpfPelmeviaInternal { get; set; }
        /// <summary>
        /// [WTCHK_VLBL_@32]
        /// </summary>
        public string A2cSpfClrDataType { get; set; }
        public Nullable<bool> A2cSpfIsInitStoreKey { get; set; }
    
        public virtual WtApi2cartSupportedPlatform Api2cartSupportedPlatform { get; set; }
    }
}
