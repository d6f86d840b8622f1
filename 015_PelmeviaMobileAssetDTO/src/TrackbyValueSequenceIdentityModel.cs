using System;
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// The track-by values of one transaction row (by track-by type id) and the sequence identity
    /// generated for them.
    /// </summary>
    [Serializable]
    public class TrackbyValueSequenceIdentityModel
    {
        public Dictionary<int, string> TrackbyValues { get; } = new Dictionary<int, string>();

        public int? GeneratedTrackbySequenceIdentity { get; set; }
    }
}
