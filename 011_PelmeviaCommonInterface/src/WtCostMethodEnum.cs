/*
 * Cost methods as integer codes spaced by ten, with None as 0; the attribute's note names the
 * cost_method_id column of [dbo].[cost_method].
 */
using Pelmevia.Common.Attributes;

namespace Pelmevia.Common.Interface
{
    [ReviewComments(By = "smithj", Date = "2016/06/23", Notes = "[dbo].[cost_method](cost_method_id)")]
    public enum WtCostMethodEnum
    {
        None = 0,
        MovingAverageSiteAgnostic = 10,
        FifoSiteAgnostic = 20,
        LastInFirstOutSiteAgnostic = 30
    }
}
