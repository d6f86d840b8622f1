/*
 * Has the same four members as WtVTrackbyValueVerticalOrganization: asset, track-by record and
 * type ids plus a value string, as plain auto-properties. The class itself does no filtering of
 * values.
 */
using System;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    public class WtVTrackbyValueVerticalOrganizationSparseValuesOnly : IPelmeviaEntity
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
