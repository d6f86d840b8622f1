/*
 * Declares how a MobilePunchModel is posted: a bool wrapped in a PelmeviaResult comes back,
 * through either an async or a sync call.
 */
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.WT;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
	public interface IMobilePunchClient : IClientBase
	{
		Task<PelmeviaResult<bool>> PostAsync( MobilePunchModel mobilePunch );

		PelmeviaResult<bool> Post( MobilePunchModel mobilePunch );
	}
}
