using System;

namespace Pelmevia.MobileAsset.Model.Exceptions
{
    /// <summary>
    /// Argument checks (written from Proxies/CustomerManagementClient.cs, the one caller, which imports
    /// this namespace for it).
    /// </summary>
    public static class Assert
    {
        public static void IsNotNull(object value)
        {
            if (null == value)
                throw new ArgumentNullException(nameof(value));
        }
    }
}
