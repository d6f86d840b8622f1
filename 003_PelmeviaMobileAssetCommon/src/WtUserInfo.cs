using System;

namespace Pelmevia.MobileAsset.Common
{
    public class WtUserInfo
    {
        public WtUserTypeFlag Type { get; set; }
        public string Name { get; set; }
        public Guid Id { get; set; }
        public string License { get; set; }
    }

    public static class WtUserTypeFlagExtension
    {
        /// <summary>
        /// All four checks require every bit of the named flag to be set, not just any of them.
        /// </summary>
        public static bool IsAppAdmin(this WtUserTypeFlag flag)
        {
            return (flag & WtUserTypeFlag.AdminUser) == WtUserTypeFlag.AdminUser;
        }

        public static bool IsService(this WtUserTypeFlag flag)
        {
            return (flag & WtUserTypeFlag.Service) == WtUserTypeFlag.Service;
        }

        public static bool IsPelmeviaService(this WtUserTypeFlag flag)
        {
            // PelmeviaService is Admin|Service|ImpersonateUser (7). This test passes only when all
            // three bits are set, while IsAppAdmin and IsService also pass for such a user.
            return (flag & WtUserTypeFlag.PelmeviaService) == WtUserTypeFlag.PelmeviaService;
        }

        public static bool MayImpersonateUser(this WtUserTypeFlag flag)
        {
            return (flag & WtUserTypeFlag.ImpersonateUser) == WtUserTypeFlag.ImpersonateUser;
        }
    }
}
