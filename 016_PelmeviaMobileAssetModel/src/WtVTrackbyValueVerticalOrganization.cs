/*
 * Holds one asset's track-by value as an asset id, a track-by record id, a track-by type id and
 * the value string, with no logic or checks.
 */
using System;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    public class WtVTrackbyValueVerticalOrganization : IPelmeviaEntity
    {
        public Int32 AssetId
        {
            get;
            set;
        }

        public Int32 AssetTransTrackbyId
        {
            get;
            set;
        }

        public Int32 TrackbyTypeId
        {
            get;
            set;
        }

        public String AtTrackbyValue
        {
            get;
            set;
        }

    }

}
