using System;

namespace Pelmevia.MobileAsset.Model.ApiModel
{
    /// <summary>
    /// Marks a member that is used only implicitly (set and read by the data mapper, not by code),
    /// so that it is not taken for unused.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class UsedImplicitlyAttribute : Attribute
    {
    }
}
