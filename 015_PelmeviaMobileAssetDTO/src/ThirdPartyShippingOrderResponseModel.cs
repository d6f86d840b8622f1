namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// A model to capture the updates of carrier codes from the upstream origins.
    ///
    /// The only required field is CarrierExternalId - and this is not necessarily the primary key because in the
    /// platform, carrier Ids cannot be globally unique (they depend on the cloud region - North America vs. etc.
    /// </summary>
    public class ThirdPartyShippingOrderResponseModel
    {
        /// <summary>
        ///For response from cart this carrier code in their system - related to if the carrier is already issues by the upstream catalogues.
        /// </summary>
        public string CarrierCode { get; set; } = null;

        /// <summary>
        /// For response from cart carrier service code in their system.
        /// </summary>
        public string CarrierService { get; set; } = null;

        /// <summary>
        /// Null when the cart reports no package type.
        /// </summary>
        public string CarrierPackage { get; set; } = null;

        /// <summary>
        /// May need map to our own id or for uniquness assigned after calling this model - this field may not be unique universally.
        /// </summary>
        public virtual string CarrierExternalId { get; set; } = string.Empty;

        /// <summary>
        /// Null until the cart supplies a tracking number.
        /// </summary>
        public string TrackingNumber { get; set; } = null;
    }
}
