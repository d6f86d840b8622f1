/*
 * Supplies the In step that the punch-adding methods use. It rewrites a new punch's
 * GeoLocationTimeUtc in place through an inherited In overload and returns the same object, and a
 * null punch passes through untouched.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	using Builder;
	using Common;
	using Pelmevia.Common.Class;
	using Interfaces;
	using Pelmevia.MobileAsset.DTO;
	using Pelmevia.MobileAsset.DTO.WT;
	using Microsoft.Owin;

    public partial class TimecardClient:ClientExtensions
    {
        protected TimecardNewPunch In( TimecardNewPunch dto )
        {
            if( null != dto ) dto.GeoLocationTimeUtc = In( dto.GeoLocationTimeUtc );
            return dto;
        }
    }
}
