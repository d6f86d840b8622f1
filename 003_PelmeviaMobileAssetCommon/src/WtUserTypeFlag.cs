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
    }
}
