/*
 * Timecard list row for grids. Hours returns the inherited TotalMinutes unchanged.
 */
namespace Pelmevia.MobileAsset.DTO.WT
{
    public class TimecardGridModel : TimecardListVirtualDtoModel
    {
        public int? Hours
        {
            get
            {
                return TotalMinutes;
            }
        }
    }
}
