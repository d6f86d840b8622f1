/*
 * Sends a mobile punch to the api/mobile-punch endpoint with one POST. The call comes in three
 * forms: a decoded async call, a raw-response async call and a blocking call. Before either async
 * call sends the punch, it passes the punch's two date fields through the base class's In
 * overloads, but only when TimeZoneDifference is set. The IClientBase members expose the base
 * class's client, log, response and message extraction.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Newtonsoft.Json;
using Pelmevia.Common.Class;
using Pelmevia.Common.Enum;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.DTO.WT;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Kendo.Mvc.UI;
using Pelmevia.MobileAsset.DTO;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public class MobilePunchClient : ClientExtensions, IMobilePunchClient, IClientBase
    {

        /// <summary>
        /// Overwrites GeoLocationTimeUtc and CreatedDate on the passed object itself and returns
        /// that same reference, so the caller's model is changed too. A null model comes back as
        /// null.
        /// </summary>
        protected MobilePunchModel In(MobilePunchModel dto)
        {
            if (dto != null)
            {
                dto.GeoLocationTimeUtc = this.In(dto.GeoLocationTimeUtc);
                dto.CreatedDate = this.In(dto.CreatedDate);
            }
             return dto;
        }

        public MobilePunchClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new Pelmevia.Common.Logging.PelmeviaTraceLogging())
        {
        }

        public MobilePunchClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {
        }





     
        public virtual async Task<PelmeviaResult<bool>> PostAsync(MobilePunchModel mobilePunch)

            	{
			
			// When TimeZoneDifference is null, the conversion is skipped and the dates go out
			// exactly as the caller set them.
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				mobilePunch = In(mobilePunch);
			}
				PelmeviaResult<bool> result =  await this.DecodePelmeviaResult<bool>(Client.PostAsync("api/mobile-punch", mobilePunch), "PostAsync");
				return result;
		}
		
		/// <summary>
		/// To get raw client result
		/// </summary>
		/// <returns>HttpResponseMessage</returns>	
        public virtual async Task<HttpResponseMessage> RawPostAsync(MobilePunchModel mobilePunch)

            	{
			
			if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
			{
				mobilePunch = In(mobilePunch);
			}
				// The response is returned undecoded, so status and body checks fall to the
				// caller.
				HttpResponseMessage result = await this.Client.PostAsync("api/mobile-punch", mobilePunch);
				return result;
		}
		
		public virtual PelmeviaResult<bool> Post(MobilePunchModel mobilePunch)
		{
			return AsyncPump.Run(() => this.PostAsync(mobilePunch));
		}

		IPelmeviaHttpClient IClientBase.Client
		{
			get { return base.Client; }
		}

		IPelmeviaLogging IClientBase.Log
		{
			get { return base.Log; }
		}

		HttpResponseMessage IClientBase.Response
		{
			get { return base.Response; }
		}

		string IClientBase.ExtractMessages(List<WtResult> Messages)
		{
			return base.ExtractMessages(Messages);
		}
       
    }
}
