using System;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// Result row of the hash-bytes procedure. HashBytes is passed through as raw bytes, and
    /// HashAlgorithm is returned beside it as text.
    /// </summary>
    public class WtSpApi2CartWebhookCalcHashBytesResult
    {
        /// <summary> Property for procedure argument Entity </summary>
        public string Entity { get; set; }
        /// <summary> Property for procedure argument Action </summary>
        public string Action { get; set; }
        /// <summary> Property for procedure argument HashBytes </summary>
        public byte[] HashBytes { get; set; }
        /// <summary> Property for procedure argument HashAlgorithm </summary>
        public string HashAlgorithm { get; set; }
        /// <summary> Property for procedure argument Tenant </summary>
        public string Tenant { get; set; }
        /// <summary> Property for procedure argument Schema </summary>
        public string Schema { get; set; }
        /// <summary> Property for procedure argument StoreUrl </summary>
        public string StoreUrl { get; set; }
        /// <summary> Property for procedure argument _CDebugSuppressionEntityList_ </summary>
        public string CDebugSuppressionEntityList_ { get; set; }

        // !!! GenXSource: Ctor-Main(0) +++
        public WtSpApi2CartWebhookCalcHashBytesResult()
        {
        }
        // !!! GenXSource: Ctor-Main(0) ---
    }
}
