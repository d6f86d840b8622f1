/*
 * Paging and filter fields for an asset transaction search: an asset tag, an optional start and
 * end date, a page number and a page size.
 */
using System;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.DTO
{
    public class AssetTransactionSearch
    {
        public int PageNumber;
        public int PageSize;
        public string AssetTag;
        public DateTime? StartDate;
        public DateTime? EndDate;
        /// <summary>
        /// With no values given, the search asks for page 0 with 20 rows per page.
        /// </summary>
        public AssetTransactionSearch()
        {
            PageNumber = 0;
            PageSize = 20;
        }
    }
}
