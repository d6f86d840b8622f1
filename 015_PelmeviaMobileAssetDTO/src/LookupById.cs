/*
 * Lookup request carrying an integer id and a workingSites string.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    public class LookupById
    {
        public int id { get; set; }
        public string workingSites { get; set; }
    }
}
