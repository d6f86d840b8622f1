/*
 * Names the form and the filter for a mobile data download request.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class MobileDownloadDataModel
    {
        public string FormName { get; set; }
        public string FilterName { get; set; }
    }
}
