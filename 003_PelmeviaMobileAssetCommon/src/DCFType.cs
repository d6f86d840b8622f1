/*
 * Scope of a DCF: global (1) or tied to asset type (2).
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum DCFType
    {
        Global = 1,
        AssetTypeDependent = 2,
    }
}
