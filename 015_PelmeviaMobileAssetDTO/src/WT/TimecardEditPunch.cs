/*
 * Carries a new time for an existing punch, identified by its id, along with the browser id.
 */
using System;

namespace Pelmevia.MobileAsset.DTO.WT
{
    [Serializable]
    public class TimecardEditPunch
    {
        public int PunchId { get; set; }
        public DateTimeOffset Punch { get; set; }
        public string BrowserUniqueId { get; set; }
    }
}
