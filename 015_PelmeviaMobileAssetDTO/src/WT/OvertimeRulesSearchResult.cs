/*
 * OvertimeRulesSearchResult pairs an overtime rule set's id with its name.
 */
namespace Pelmevia.MobileAsset.DTO.WT
{
    public class OvertimeRulesSearchResult
    {
        public int OvertimeRulesId { get; set; }

        public string OvertimeRulesName { get; set; }
    }
}
