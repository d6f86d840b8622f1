/*
 * Numbers the supported cart platforms 1 through 52, with UndefinedCartId at 0 as the value an
 * unset field holds. Every value is explicit, so a new member needs its own number, and reusing
 * one would alias two names.
 */
namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Please refer to API2Cart documentation for cart platform types (e.g., see GetGuide_Store_Create response).
    /// </summary>
    public enum ThirdPartyApi2CartSupportedCartIdEnum
    {
        UndefinedCartId = 0,
        /// <summary>
        /// A leading underscore makes a name that starts with a digit a legal identifier.
        /// </summary>
        _3DCart = 1,
        _3DCartApi = 2,
        AceShop = 3,
        Amazon = 4,
        AmazonSP = 5,
        AspDotNetStorefront = 6,
        BigcommerceApi = 7,
        CommerceHQ = 8,
        Creloaded = 9,
        Cscart = 10,
        Cubecart = 11,
        Demandware = 12,
        EBay = 13,
        Ecwid = 14,
        Etsy = 15,
        EtsyAPIv3 = 16,
        Gambio = 17,
        Hybris = 18,
        Interspire = 19,
        JooCart = 20,
        LightSpeed = 21,
        Magento1212 = 22,
        Magento2Api = 23,
        MercadoLibre = 24,
        MijoShop = 25,
        Neto = 26,
        Opencart14 = 27,
        Oscmax2 = 28,
        Oscommerce22ms2 = 29,
        Oxid = 30,
        Pinnacle = 31,
        Prestashop = 32,
        PrestashopApi = 33,
        Shopify = 34,
        Shopware = 35,
        ShopwareApi = 36,
        Squarespace = 37,
        SSPremium = 38,
        Tomatocart = 39,
        Ubercart = 40,
        Virtuemart = 41,
        Volusion = 42,
        Walmart = 43,
        WebAsyst = 44,
        Wix = 45,
        Woocommerce = 46,
        WoocommerceApi = 47,
        WPecommerce = 48,
        Xcart = 49,
        Xtcommerce = 50,
        XtcommerceVeyton = 51,
        Zencart137 = 52
    }
}
