/*
 * Serializable holder for one sales code search pattern.
 */
namespace Pelmevia.MobileAsset.DTO.IC
{
    using System;

    [Serializable]
    public class SalesCodeSearchParameters
    {
        public string SearchPattern { get; set; }
    }
}
