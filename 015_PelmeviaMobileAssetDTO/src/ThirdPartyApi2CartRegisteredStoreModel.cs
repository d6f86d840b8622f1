/*
 * Carries one registered store: assignment id, last update time, cart id (as text and as enum),
 * store URL and key, and its webhook list. GetCartId settles which cart id to use, preferring the
 * text field and falling back to the enum.
 */
using System.Collections.Generic;

using Pelmevia.Common.Class;
using System;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Data transfer object for ThirdPartyApi2CartStoreRegistration (with a subset of other fields).
    /// </summary>
    public class ThirdPartyApi2CartRegisteredStoreModel
    {
        public int AssignmentId { get; set; } = 0;

        /// <summary>
        /// A non-empty CartId wins. Otherwise, when CartIdEnumeration is not UndefinedCartId, the
        /// enum member's name is returned with leading underscores removed, so a member named _X
        /// gives X. When neither is set the result is null.
        /// </summary>
        public virtual string GetCartId()
        {
            string id = this.CartId;

            if (string.IsNullOrEmpty(id))
                id = null;

            if (id == null && this.CartIdEnumeration != ThirdPartyApi2CartSupportedCartIdEnum.UndefinedCartId)
            {
                id = this.CartIdEnumeration.ToString().TrimStart(new char[] { '_' });
            }

            return id;
        }

        public DateTime? LastUpdatedUtc { get; set; } = null;
        public ThirdPartyApi2CartSupportedCartIdEnum CartIdEnumeration { get; set; } = ThirdPartyApi2CartSupportedCartIdEnum.UndefinedCartId;
        public string CartId { get; set; } = null;
        public string StoreUrl { get; set; } = null;
        public string StoreKey { get; set; } = null;

        /// <summary>
        /// Set on its own and not computed from Webhooks, which may be null while this count is
        /// non-zero.
        /// </summary>
        public int WebhookCount { get; set; } = 0;
        public List<string> Webhooks { get; set; } = null;
   }
}
