/*
 * Serializable pair of current and other application license counts.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [Serializable]
    public class ProductLicenseCount
    {
        public int CurrentAppCount { get; set; }

        public int OtherAppCount { get; set; }
    }
}
