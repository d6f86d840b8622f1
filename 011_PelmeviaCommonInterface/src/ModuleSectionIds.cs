/*
 * Gives fixed numeric identifiers to module sections. The values are far from contiguous and none
 * is 0, so they cannot serve as indexes or be walked as a range, and default(ModuleSectionIds)
 * matches no name.
 */
namespace Pelmevia.Common.Interface
{
    public enum ModuleSectionIds
    {
        CustomerDetails = 1040101,
        CustomerAddresses = 1040102,
        CustomerCustomFields = 1040201,

        ManufacturerDetails = 1050101,
        ManufacturerAddresses = 1050102,
        ManufacturerCustomFields = 1050201,

        LocationDetails = 1080101,
        LocationCustomFields = 1080201,

        AssetTypeCustomFieldsSection = 2010201,
        AssetTypeInformationSection = 2010101,
        CheckOutSettingsSection = 2010102,
        DepreciationSettingsSection = 2010103,

        SiteDetails = 1070101,
        SiteCustomFields = 1070201,

        EmployeesDetails = 1120101,
        EmployeesCustomFields = 1120201,

        FundDetails = 2030101,
        FundCustomFields = 2030301,

        ContractDetails = 1170101,
        ContractCustomFields = 1170201,

        VendorDetails = 1090101,
        VendorCustomFields = 1090201,

        AssetInformation = 2000101,
        AssetLocation = 2000102,
        CheckOutSettings = 2000103,
        PurchaseDetails = 2000201,
        PurchaseOrders = 11600101,
        PickOrderTabSection = 11610101,
        DepreciationDetails = 2000301,
        AssetCustomFields = 2000901,

        TaskDetails = 2800101,
        TaskCustomFields = 2800201,

        ItemCustomFields = 11000102,
        ItemDetails = 11000101,

        /// <summary>
        /// These reuse the Vendor values 1090101 and 1090201, so they are aliases that compare
        /// equal, and ToString or Enum.GetName for those numbers may return either name.
        /// </summary>
        SupplierDetails = 1090101,
        SupplierCustomFields = 1090201,

        DepartmentDetails = 1180101,
        DepartmentCustomFields = 1180201,

        TimecardDetails = 16260101
    }
}
