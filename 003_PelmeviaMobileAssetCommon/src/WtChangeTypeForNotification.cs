/*
 * Numbers the changes that can raise a notification, 1 to 50 with no gaps and Nothing at 0. Values
 * follow listing order rather than entity, so the add, update and delete of one entity lie apart,
 * as with AddOrder 1, UpdateOrder 3 and ModifyOrder 43.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtChangeTypeForNotification
    {
        Nothing = 0,
        AddOrder = 1,
        DeleteOrder = 2,
        UpdateOrder = 3,
        AddItem = 4,
        DeleteItem = 5,
        AddAsset = 6,
        AddSite = 7,
        DeleteSite = 8,
        AddLocation = 9,
        DeleteLocation = 10,
        AddCustomer = 11,
        DeleteCustomer = 12,
        AddVendor = 13,
        DeleteVendor = 14,
        AddEmployee = 15,
        DeleteEmployee = 16,
        AddManufacturer = 17,
        DeleteManufacturer = 18,
        AddContract = 19,
        DeleteContract = 20,
        UpdateContract = 21,
        AddFunding = 22,
        DeleteFunding = 23,
        UpdateFunding = 24,
        AddAuditWindow = 25,
        /// <summary>
        /// DeletedAuditWindow keeps the past-tense spelling, unlike the other Delete members.
        /// </summary>
        DeletedAuditWindow = 26,
        UpdateAuditWindow = 27,
        AddLicense = 28,
        UpdateLicense = 29,
        AddPlainText = 30,
        DepreciateAsset = 31,
        UpdateAsset = 32,
        UpdateSite = 33,
        UpdateLocation = 34,
        UpdateEmployee = 35,
        UpdateCustomer = 36,
        UpdateVendor = 37,
        UpdateManufacturer = 38,
        UpdateItem = 39,
        AddAssetType = 40,
        UpdateAssetType = 41,
        DeleteAssetType = 42,
        /// <summary>
        /// ModifyOrder (43) and UpdateOrder (3) are distinct values; code matching one does not
        /// match the other.
        /// </summary>
        ModifyOrder = 43,
        AddDepartment = 44,
        DeleteDepartment = 45,
        UpdateDepartment = 46,
        ShippedPickOrder = 47,
        PunchOutsideGeoFence = 48,
        TimeCardSubmitted = 49,
        TimeCardSubmittedManager = 50,
    }
}
