using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>A location as the locations API creates and updates it, with its notes and custom fields.</summary>
    [Serializable]
    public class LocationModelInfo
    {
        public List<NoteInfo> AllLocationNotes { get; set; }
        public List<DcfValueInfo> CustomFields { get; set; }
    }
}
