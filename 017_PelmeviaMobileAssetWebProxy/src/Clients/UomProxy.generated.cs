/*
 * Wraps the unit-of-measure HTTP endpoints under api/ic/uom, along with unit conversions and a
 * configuration call, in a client built on ClientExtensions. Operations come in several forms. An
 * ...AsyncAs<TT> method decodes the reply into a subtype the caller picks, through
 * DecodePelmeviaResult. An ...Async method decodes into the default type. A Raw...Async method
 * returns the undecoded HttpResponseMessage. Blocking wrappers run the async forms through
 * AsyncPump. Create and update calls that send a UomModel first pass it through In to adjust its
 * two date fields when the base reports a time-zone difference, and all calls share the HTTP
 * client, logger and time-zone id the constructors hand to the base.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Threading.Tasks;
	using System.Net.Http.Headers;
	using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
	using Pelmevia.Common.Class;
	using Pelmevia.Common.Reports.DTO;
	using Pelmevia.Common.Interface;
	using Pelmevia.Common.ExtMethods;
	using WC = Pelmevia.Common.Class;
	using Pelmevia.Common.Logging;
    
	using Pelmevia.MobileAsset.Common;
	using Pelmevia.MobileAsset.DTO;
	using Model=Pelmevia.MobileAsset.Model;
	using Pelmevia.MobileAsset.DTO.IC;
    
	public class UomClient : ClientExtensions, IUomClient, IClientBase
	{		
		/// <summary>
		/// Replaces the creation and last-update dates with the values from the base class's In
		/// conversion and returns the same object; a null dto comes back as null. The change is
		/// made on the caller's own object, so the caller sees the new dates afterwards, and
		/// sending that object through a create or update again converts its dates a second time.
		/// </summary>
		protected UomModel In(Pelmevia.MobileAsset.DTO.IC.UomModel dto)
		{
			if (dto != null)
			{
				dto.UomCreatedDate = base.In(dto.UomCreatedDate);dto.UomLastUpdatedDate = base.In(dto.UomLastUpdatedDate);
			}
			return dto;
		}
		
		/// <summary>
		/// Builds a trace logger with a null argument and passes no time-zone id, then delegates to
		/// the three-argument constructor.
		/// </summary>
		public UomClient(IPelmeviaHttpClient httpClient) : this(httpClient, new PelmeviaTraceLogging(null), null) {	}
		
		/// <summary>
		/// The time-zone id is optional and goes straight to the base; the create and update
		/// methods later test TimeZoneDifference to decide whether to call In.
		/// </summary>
		public UomClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, WC.TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) {	}
		
		/// <summary>
		/// The id is appended to the path unchanged, so 42 requests api/ic/uom/42 and -5 requests
		/// api/ic/uom/-5; TT lets the caller decode into a subtype of UomModel.
		/// </summary>
		public async virtual Task<PelmeviaResult<TT>> GetUomAsyncAs<TT>(int id) where TT : UomModel
		{
			var result = await this.DecodePelmeviaResult<TT>(this.Client.GetAsync("api/ic/uom/" + id), "GetUomAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92457);
			return result;
		}
		
		/// <summary>
		/// Blocks the calling thread until the async form completes by running it through
		/// AsyncPump, then returns its decoded result.
		/// </summary>
		public virtual PelmeviaResult<TT> GetUomAs<TT>(int id) where TT : UomModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<TT>>(() => this.GetUomAsyncAs<TT>(id));
		}
		
		public async virtual Task<PelmeviaResult<UomModel>> GetUomAsync(int id)
		{
			var result = await this.DecodePelmeviaResult<UomModel>(this.Client.GetAsync("api/ic/uom/" + id), "GetUomAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92477);
			return result;
		}
		
		/// <summary>
		/// Sends the same GET as GetUomAsync but skips decoding, so the caller reads the status and
		/// content itself and owns the disposable response.
		/// </summary>
		public async virtual Task<HttpResponseMessage> RawGetUomAsync(int id)
		{
			var result = await this.Client.GetAsync("api/ic/uom/" + id);
			return result;
		}
		
		/// <summary>
		/// Same blocking pattern as GetUomAs, fixed to UomModel.
		/// </summary>
		public virtual PelmeviaResult<UomModel> GetUom(int id)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<UomModel>>(async () => await this.GetUomAsync(id));
		}

		/// <summary>
		/// The request body is a UomModel, but the reply is decoded as UomConfigurationModel or the
		/// chosen subtype of it, not as a UomModel.
		/// </summary>
		public async virtual Task<PelmeviaResult<TT>> CreateUomAsyncAs<TT>(UomModel data) where TT : UomConfigurationModel
		{
			
			// Dates are converted only when the base holds a time-zone difference; otherwise the
			// model is posted with the dates exactly as the caller set them.
			if (!WC.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
			{
				data = In(data);
			}

			var result = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync("api/ic/uom", data), "CreateUomAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92513);
			return result;
		}
		
		public virtual PelmeviaResult<TT> CreateUomAs<TT>(UomModel data) where TT : UomConfigurationModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<TT>>(() => this.CreateUomAsyncAs<TT>(data));
		}
		
		/// <summary>
		/// Same POST and conversion as CreateUomAsyncAs, decoded as the base UomConfigurationModel.
		/// </summary>
		public async virtual Task<PelmeviaResult<UomConfigurationModel>> CreateUomAsync(UomModel data)
		{
			
			if (!WC.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
			{
				data = In(data);
			}

			var result = await this.DecodePelmeviaResult<UomConfigurationModel>(this.Client.PostAsync("api/ic/uom", data), "CreateUomAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92537);
			return result;
		}
		
		public async virtual Task<HttpResponseMessage> RawCreateUomAsync(UomModel data)
		{
			
			// Applies the same conversion as the decoded create, so raw and decoded creates send
			// the same body.
			if (!WC.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
			{
				data = In(data);
			}

			var result = await this.Client.PostAsync("api/ic/uom", data);
			return result;
		}

		public virtual PelmeviaResult<UomConfigurationModel> CreateUom(UomModel data)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<UomConfigurationModel>>(async () => await this.CreateUomAsync(data));
		}

		/// <summary>
		/// Sends the ids as the POST body and decodes the reply as a list of UomUserIds, or of TT.
		/// </summary>
		public async virtual Task<PelmeviaResult<List<TT>>> CanDeleteUomAsyncAs<TT>(Int32[] aIds) where TT : UomUserIds
		{
			
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync("api/ic/uom/candeleteuom", aIds), "CanDeleteUomAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92575);
			return result;
		}
		
		public virtual PelmeviaResult<List<TT>> CanDeleteUomAs<TT>(Int32[] aIds) where TT : UomUserIds
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>(() => this.CanDeleteUomAsyncAs<TT>(aIds));
		}
		
		public async virtual Task<PelmeviaResult<List<UomUserIds>>> CanDeleteUomAsync(Int32[] aIds)
		{
			
			var result = await this.DecodePelmeviaResult<List<UomUserIds>>(this.Client.PostAsync("api/ic/uom/candeleteuom", aIds), "CanDeleteUomAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92599);
			return result;
		}

		
		public async virtual Task<HttpResponseMessage> RawCanDeleteUomAsync(Int32[] aIds)
		{
			
			// Undecoded form of the check; the response belongs to the caller.
			var result = await this.Client.PostAsync("api/ic/uom/candeleteuom", aIds);
			return result;
		}

		public virtual PelmeviaResult<List<UomUserIds>> CanDeleteUom(Int32[] aIds)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<UomUserIds>>>(async () => await this.CanDeleteUomAsync(aIds));
		}

		/// <summary>
		/// Unlike the can-delete check, the ids go in the query string of a DELETE request rather
		/// than in a body, and the reply decodes to an int.
		/// </summary>
		public async virtual Task<PelmeviaResult<int>> DeleteUomAsync(Int32[] aIds)
		{
			
			// Each id becomes its own aIds pair, so {3, 7} builds
			// api/ic/uom/deleteuom?aIds=3&aIds=7; an empty array leaves a bare trailing question
			// mark, and a null array makes Select throw before any request is sent.
			var result = await this.DecodePelmeviaResult<int>(this.Client.DeleteAsync("api/ic/uom/deleteuom?" + string.Join("&", aIds.Select(id => string.Format("aIds={0}", id)).ToArray())), "DeleteUomAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92638);
			return result;
		}

		
		public async virtual Task<HttpResponseMessage> RawDeleteUomAsync(Int32[] aIds)
		{
			
			// Builds the same query string as DeleteUomAsync and returns the response without
			// decoding.
			var result = await this.Client.DeleteAsync("api/ic/uom/deleteuom?" + string.Join("&", aIds.Select(id => string.Format("aIds={0}", id)).ToArray()));
			return result;
		}

		public virtual PelmeviaResult<int> DeleteUom(Int32[] aIds)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<int>>(async () => await this.DeleteUomAsync(aIds));
		}

		/// <summary>
		/// Updates use PUT to the updateuom path, after the same optional date conversion as
		/// create, and decode to UomConfigurationModel or TT.
		/// </summary>
		public async virtual Task<PelmeviaResult<TT>> UpdateUomAsyncAs<TT>(UomModel data) where TT : UomConfigurationModel
		{
			
			if (!WC.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
			{
				data = In(data);
			}

			var result = await this.DecodePelmeviaResult<TT>(this.Client.PutAsync("api/ic/uom/updateuom", data), "UpdateUomAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92678);
			return result;
		}
		
		public virtual PelmeviaResult<TT> UpdateUomAs<TT>(UomModel data) where TT : UomConfigurationModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<TT>>(() => this.UpdateUomAsyncAs<TT>(data));
		}
		
		public async virtual Task<PelmeviaResult<UomConfigurationModel>> UpdateUomAsync(UomModel data)
		{
			
			if (!WC.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
			{
				data = In(data);
			}

			var result = await this.DecodePelmeviaResult<UomConfigurationModel>(this.Client.PutAsync("api/ic/uom/updateuom", data), "UpdateUomAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92702);
			return result;
		}
		
		public async virtual Task<HttpResponseMessage> RawUpdateUomAsync(UomModel data)
		{
			
			// Converts dates before the raw PUT so it sends the same body as the decoded update.
			if (!WC.TimeZoneInfoId.IsNull(this.TimeZoneDifference))
			{
				data = In(data);
			}

			var result = await this.Client.PutAsync("api/ic/uom/updateuom", data);
			return result;
		}

		public virtual PelmeviaResult<UomConfigurationModel> UpdateUom(UomModel data)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<UomConfigurationModel>>(async () => await this.UpdateUomAsync(data));
		}

		public async virtual Task<PelmeviaResult<List<TT>>> SearchForUomsAsyncAs<TT>(String searchData) where TT : UomModel
		{
			
			// The search text is passed through the client's In together with its parameter name,
			// and that result is appended directly after searchData= in the path.
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.GetAsync("api/ic/uom/search?searchData=" + this.Client.In("searchData", searchData)), "SearchForUomsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92739);
			return result;
		}
		
		public virtual PelmeviaResult<List<TT>> SearchForUomsAs<TT>(String searchData) where TT : UomModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>(() => this.SearchForUomsAsyncAs<TT>(searchData));
		}
		
		public async virtual Task<PelmeviaResult<List<UomModel>>> SearchForUomsAsync(String searchData)
		{
			
			var result = await this.DecodePelmeviaResult<List<UomModel>>(this.Client.GetAsync("api/ic/uom/search?searchData=" + this.Client.In("searchData", searchData)), "SearchForUomsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92761);
			return result;
		}

		
		/// <summary>
		/// Builds the same search URL as the decoded forms but returns the response unread.
		/// </summary>
		public async virtual Task<HttpResponseMessage> RawSearchForUomsAsync(String searchData)
		{
			
			var result = await this.Client.GetAsync("api/ic/uom/search?searchData=" + this.Client.In("searchData", searchData));
			return result;
		}

		public virtual PelmeviaResult<List<UomModel>> SearchForUoms(String searchData)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<UomModel>>>(async () => await this.SearchForUomsAsync(searchData));
		}

		public async virtual Task<PelmeviaResult<TT>> GetConfigurationModelAsyncAs<TT>() where TT : UomConfigurationModel
		{
			
			// Fetches the configuration with a POST whose content is null rather than with a GET.
			var result = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync("api/ic/uom/configuration", null), "GetConfigurationModelAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92794);
			return result;
		}
		
		public virtual PelmeviaResult<TT> GetConfigurationModelAs<TT>() where TT : UomConfigurationModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<TT>>(() => this.GetConfigurationModelAsyncAs<TT>());
		}
		
		public async virtual Task<PelmeviaResult<UomConfigurationModel>> GetConfigurationModelAsync()
		{
			
			var result = await this.DecodePelmeviaResult<UomConfigurationModel>(this.Client.PostAsync("api/ic/uom/configuration", null), "GetConfigurationModelAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92812);
			return result;
		}
		
		public async virtual Task<HttpResponseMessage> RawGetConfigurationModelAsync()
		{
			
			// Same bodiless POST, returned without decoding.
			var result = await this.Client.PostAsync("api/ic/uom/configuration", null);
			return result;
		}
		
		public virtual PelmeviaResult<UomConfigurationModel> GetConfigurationModel()
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<UomConfigurationModel>>(async () => await this.GetConfigurationModelAsync());
		}

		/// <summary>
		/// The conversion model is posted without any date adjustment, unlike UomModel, and the
		/// reply decodes to UomConfigurationModel or TT.
		/// </summary>
		public async virtual Task<PelmeviaResult<TT>> CreateUpdateUomConversionAsyncAs<TT>(UomConversionModel uomConversion) where TT : UomConfigurationModel
		{
			
			var result = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync("api/ic/uom/createuomconversion", uomConversion), "CreateUpdateUomConversionAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92845);
			return result;
		}
		
		public virtual PelmeviaResult<TT> CreateUpdateUomConversionAs<TT>(UomConversionModel uomConversion) where TT : UomConfigurationModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<TT>>(() => this.CreateUpdateUomConversionAsyncAs<TT>(uomConversion));
		}
		
		public async virtual Task<PelmeviaResult<UomConfigurationModel>> CreateUpdateUomConversionAsync(UomConversionModel uomConversion)
		{
			
			var result = await this.DecodePelmeviaResult<UomConfigurationModel>(this.Client.PostAsync("api/ic/uom/createuomconversion", uomConversion), "CreateUpdateUomConversionAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92871);
			return result;
		}

		
		public async virtual Task<HttpResponseMessage> RawCreateUpdateUomConversionAsync(UomConversionModel uomConversion)
		{
			
			// Undecoded form of the conversion post; the caller handles the response.
			var result = await this.Client.PostAsync("api/ic/uom/createuomconversion", uomConversion);
			return result;
		}

		public virtual PelmeviaResult<UomConfigurationModel> CreateUpdateUomConversion(UomConversionModel uomConversion)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<UomConfigurationModel>>(async () => await this.CreateUpdateUomConversionAsync(uomConversion));
		}

		/// <summary>
		/// Conversion deletes post the full models in the body rather than ids in a query string as
		/// DeleteUomAsync does, and the reply decodes to an int.
		/// </summary>
		public async virtual Task<PelmeviaResult<int>> DeleteUomConversionAsync(UomConversionModel[] aUomConversionModels)
		{
			
			var result = await this.DecodePelmeviaResult<int>(this.Client.PostAsync("api/ic/uom/deleteuomconversion", aUomConversionModels), "DeleteUomConversionAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92914);
			return result;
		}

		
		public async virtual Task<HttpResponseMessage> RawDeleteUomConversionAsync(UomConversionModel[] aUomConversionModels)
		{
			
			var result = await this.Client.PostAsync("api/ic/uom/deleteuomconversion", aUomConversionModels);
			return result;
		}

		/// <summary>
		/// Blocks on DeleteUomConversionAsync through AsyncPump and returns its int result.
		/// </summary>
		public virtual PelmeviaResult<int> DeleteUomConversion(UomConversionModel[] aUomConversionModels)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<int>>(async () => await this.DeleteUomConversionAsync(aUomConversionModels));
		}
		
		/// <summary>
		/// These explicit IClientBase members forward to the base, so code that holds only the
		/// interface can reach the shared HTTP client, logger and last response.
		/// </summary>
		IPelmeviaHttpClient IClientBase.Client { get { return base.Client; } }
		
		IPelmeviaLogging IClientBase.Log { get { return base.Log; } }
		
		HttpResponseMessage IClientBase.Response { get { return base.Response; } }
		
		/// <summary>
		/// Hands the message list to the base class's ExtractMessages and returns its string
		/// unchanged.
		/// </summary>
		string IClientBase.ExtractMessages(List<WtResult> Messages)
		{
			return base.ExtractMessages(Messages);
		}
	}
}
