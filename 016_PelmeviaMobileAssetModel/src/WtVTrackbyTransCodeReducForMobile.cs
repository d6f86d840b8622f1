/*
 * Holds three Int32 values per row, two identifiers and a flags value, as auto-properties with no
 * logic; no flag bits are defined or decoded here.
 */
using System;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    public class WtVTrackbyTransCodeReducForMobile : IPelmeviaEntity
    {
        public Int32 TransCodeReductionTrackbyTypeId
        {
            get;
            set;
        }

        public Int32 TransCodeReductionTransTypeNo
        {
            get;
            set;
        }

        public Int32 TransCodeReductionFlags
        {
            get;
            set;
        }

    }

}
