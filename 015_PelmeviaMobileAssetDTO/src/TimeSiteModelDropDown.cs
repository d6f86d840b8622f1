/*
 * Request and row types for a site drop-down: the request carries a search text and a record
 * limit, and each row returns a site id, name and description.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class TimeSiteModelDropDownSearchRequest
    {
        #region Constructor

        public TimeSiteModelDropDownSearchRequest()
        {
        }

        /// <summary>
        /// Copies searchPattern into Search and maxRecordsToReturn into MaxCount, which defaults to
        /// 100 as the property does, so both constructors give the same limit when none is passed.
        /// </summary>
        public TimeSiteModelDropDownSearchRequest(string workingSiteCsv, string searchPattern, int maxRecordsToReturn = 100)
        {
            Search = searchPattern;
            MaxCount = maxRecordsToReturn;
        }
        #endregion Constructor

        #region Properties

        public string Search { get; set; }
        /// <summary>
        /// The initializer gives 100 when the parameterless constructor is used.
        /// </summary>
        public int MaxCount { get; set; } = 100;
        #endregion Properties
    }

    public class TimeSiteModelDropDown
    {
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }

        #region Constructor

        public TimeSiteModelDropDown()
        {
        }
        #endregion Constructor
    }
}
