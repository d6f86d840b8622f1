/*
 * Search input for reasons: a text value and a form number.
 */
using System.Web;
using System.Web.Mvc;

using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.DTO
{
    public class ReasonModelSearch
    {
        public string searchValue { get; set; }

        public int searchForm { get; set; }
    }
}
