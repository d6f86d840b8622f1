/*
 * Kinds of number a number series can generate, each tagged with a Description key read through
 * System.ComponentModel. Only LicensePlateNumber has an explicit value (1), and each later name
 * takes the next, so WorkOrderNumber is 11 and inserting a name mid-list changes every value after
 * it. No member is 0, so an unassigned field matches none.
 */
namespace Pelmevia.Common.Class.Classes
{
    public enum TypeOfGeneratedNumber
    {
        [System.ComponentModel.Description("NUMBER_SERIES_LICENSEPLATE_NUMBER")]
        LicensePlateNumber = 1,
        [System.ComponentModel.Description("NUMBER_SERIES_SERIAL_NUMBER")]
        SerialNumber,
        [System.ComponentModel.Description("NUMBER_SERIES_SALES_ORDER_NUMBER")]
        SalesOrderNumber,
        [System.ComponentModel.Description("NUMBER_SERIES_PURCHASE_ORDER_NUMBER")]
        PurchaseOrderNumber,
        [System.ComponentModel.Description("NUMBER_SERIES_ITEM_NUMBER")]
        ItemNumber,
        [System.ComponentModel.Description("NUMBER_SERIES_PICK_ORDER_NUMBER")]
        PickOrderNumber,
        [System.ComponentModel.Description("NUMBER_SERIES_ASSET_TAG_NUMBER")]
        AssetTagNumber,
        [System.ComponentModel.Description("NUMBER_SERIES_CUSTOMER_NUMBER")]
        CustomerNumber,
        [System.ComponentModel.Description("NUMBER_SERIES_SUPPLIER_NUMBER")]
        SupplierNumber,
        [System.ComponentModel.Description("NUMBER_SERIES_EMPLOYEE_NUMBER")]
        EmployeeNumber,
        [System.ComponentModel.Description("NUMBER_SERIES_WORK_ORDER_NUMBER")]
        WorkOrderNumber
    }
}
