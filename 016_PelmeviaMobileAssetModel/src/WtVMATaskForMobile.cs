/*
 * Describes a task that may be marked required, with name, description, instructions, and optional
 * time in minutes and cost.
 */
namespace Pelmevia.MobileAsset.Model;

using Pelmevia.Common.Interface;

public class WtVMATaskForMobile : IPelmeviaEntity
{
    public int TaskId { get; set; }
    public bool IsRequired { get; set; }
    public string TaskName { get; set; }
    public string TaskDescription { get; set; }
    public int? TimeRequiredMinutes { get; set; }
    public decimal? Cost { get; set; }
    public string Instruction { get; set; }
}
