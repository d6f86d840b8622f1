/*
 * Numbers phone kinds from 1 to 22 by owner: company 1 to 2, customer 3 to 9, manufacturer 10 to
 * 14, supplier 15 to 19 and employee 20 to 22. Values are explicit, so a new kind must take an
 * unused number rather than shift the rest.
 */
namespace Pelmevia.MobileAsset.Common
{
    public enum WtPhoneTypeId
    {
        CompanyPhone = 1,
        CompanyFax = 2,
        CustomerCell = 3,
        CustomerHomePhone = 4,
        CustomerPhone = 5,
        CustomerFax = 6,
        CustomerContactPhone = 7,
        CustomerContactCell = 8,
        CustomerContactFax = 9,
        ManufacturerPhone = 10,
        ManufacturerFax = 11,
        ManufacturerContactPhone = 12,
        ManufacturerContactCell = 13,
        ManufacturerContactFax = 14,
        SupplierPhone = 15,
        SupplierFax = 16,
        SupplierContactPhone = 17,
        SupplierContactCell = 18,
        SupplierContactFax = 19,
        EmployeeWorkPhone = 20,
        EmployeeHomePhone = 21,
        EmployeeCellPhone = 22,

    }
}
