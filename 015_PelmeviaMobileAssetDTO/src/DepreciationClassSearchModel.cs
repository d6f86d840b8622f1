/*
 * Search result pairing a depreciation class id with its name.
 */
namespace Pelmevia.MobileAsset.DTO
{
    public class DepreciationClassSearchModel
    {
        public DepreciationClassSearchModel()
        { }

        public int DepreciationClassId { get; set; }

        public string DepreciationClassName { get; set; }
    }
}
