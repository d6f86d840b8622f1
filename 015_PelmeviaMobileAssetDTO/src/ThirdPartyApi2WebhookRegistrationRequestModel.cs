/*
 * Pairs a store key with a NewQuadeTiaPublicApiToken string.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class ThirdPartyApi2WebhookRegistrationRequestModel
    {
        public string StoreKey { get; set; }
        public string NewQuadeTiaPublicApiToken { get; set; }
    }
}
