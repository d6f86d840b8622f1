/*
 * Filter criterion ids; the asset criteria take 20001 to 20005, the others sit between 10401 and
 * 11801, and all values are distinct.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtMobileFilterCriterionId
    {

        AssetSite = 20001,
        AssetLocation = 20002,
        AssetAssetType = 20003,
        AssetCategory = 20004,
        AssetDepartment = 20005,
        LocationSite = 10801,
        LocationLocation = 10802,
        Employee = 11201,
        Customer = 10401,
        Manufacturer = 10501,
        Department = 11801,
        Supplier = 10901

    }
}
