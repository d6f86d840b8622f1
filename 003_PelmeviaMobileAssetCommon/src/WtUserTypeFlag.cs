using System;

namespace Pelmevia.MobileAsset.Common
{
    [Flags]
    public enum WtUserTypeFlag : short
    {
        NormalLicensedUser = 0, 
        AdminUser = 1, 
        Service = 2, 
        ImpersonateUser = 4, 
        APIUser = 8, 
        /// <summary>
        /// 2 + 1 + 4 = 7, which is AdminUser|Service|ImpersonateUser. APIUser (8) is not included.
        /// </summary>
        PelmeviaService = Service + AdminUser + 4, 
        /// <summary>
        /// Names 015's user models test: Admin is the AdminUser bit; ServiceUserMask is the Service
        /// bit (as TimeEmployeeModel.IsService tests it); ServiceExternal is a service user that
        /// comes in through the API.
        /// </summary>
        Admin = AdminUser,
        ServiceUserMask = Service,
        ServiceExternal = Service | APIUser,
    }
}
