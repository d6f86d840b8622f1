using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Authentication.Proxy;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.Transactions;
using Pelmevia.MobileAsset.Web.Proxy.Clients;
using Pelmevia.MobileAsset.Web.Proxy.Helpers;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Typed client for the audit routes under "api/audits". Each route usually has five members.
    /// The Async method decodes into the DTO. The AsyncAs&lt;TT&gt; method decodes into a
    /// caller-chosen subtype and sends the same request. The Raw method returns the
    /// HttpResponseMessage without decoding. The sync and As forms block on the async ones. Request
    /// models that carry dates go through the In overloads first, and only when TimeZoneDifference
    /// is not null.
    /// </summary>
    public class AuditClient : ClientExtensions, IAuditClient
    {
		#region In

        /// <summary>
        /// Rewrites the date fields of the model in place through the base In overloads and returns
        /// the same instance. A null model is returned as null with nothing done. Because the
        /// caller's object is changed, it holds the converted values after the call, and passing
        /// the same instance again converts it again.
        /// </summary>
        protected AuditWindowModel In( AuditWindowModel dto )
        {
        	if ( dto != null )
        	{
		        // Notes and custom fields are nested collections. They go through their own In
		        // overloads so the dates inside each element follow the same rule as the top-level
		        // dates.
		        dto.AuditWindowComleteDate = In( dto.AuditWindowComleteDate );
		        dto.AuditWindowNotes = In( dto.AuditWindowNotes );
		        dto.CustomFields = In( dto.CustomFields );
		        dto.AuditWindowStartDate = In( dto.AuditWindowStartDate );
		        dto.AuditWindowEndDate = In( dto.AuditWindowEndDate );
		        dto.LastTransactionDate = In( dto.LastTransactionDate );
        	}

        	return dto;
        }

        /// <summary>
        /// Only NoteDate is converted. Other note fields are sent as given.
        /// </summary>
        protected NoteModel In( NoteModel dto )
        {
        	if ( dto != null )
        	{
		        dto.NoteDate = In( dto.NoteDate );
        	}

        	return dto;
        }

        /// <summary>
        /// Only the date-typed custom field value is converted. Values of other types in the same
        /// model are left alone.
        /// </summary>
        protected DcfValueModel In( DcfValueModel dto )
        {
        	if ( dto != null )
        	{
		        dto.DcfDateValue = In( dto.DcfDateValue );
        	}

        	return dto;
        }

        /// <summary>
        /// Converts the two date bounds used by the reconcile, explode and query endpoints. Every
        /// other filter field is sent unchanged.
        /// </summary>
        protected AuditTransactionsQueryRequestModel In( AuditTransactionsQueryRequestModel dto )
        {
        	if ( dto != null )
        	{
		        dto.AuditStartDateBeginDateRange = In( dto.AuditStartDateBeginDateRange );
		        dto.CutOffEndRangeUtcLimit = In( dto.CutOffEndRangeUtcLimit );
        	}

        	return dto;
        }

        /// <summary>
        /// Only the oldest-date limit of the history request is converted.
        /// </summary>
        protected AuditTransactionHistoryRequestModel In( AuditTransactionHistoryRequestModel dto )
        {
        	if ( dto != null )
        	{
		        dto.OldestDateLimit = In( dto.OldestDateLimit );
        	}

        	return dto;
        }

        /// <summary>
        /// Converts the cutoff filter date shared by all four server-grid endpoints.
        /// </summary>
        protected AuditQueryServerGridRequest In( AuditQueryServerGridRequest dto )
        {
        	if ( dto != null )
        	{
		        dto.FilterCutoffDateTimeUtc = In( dto.FilterCutoffDateTimeUtc );
        	}

        	return dto;
        }

        /// <summary>
        /// Converts the event time of a single audit start declaration. It is used through the
        /// WtGridItem wrapper overloads below.
        /// </summary>
        protected AuditDeclareStartModel In( AuditDeclareStartModel dto )
        {
        	if ( dto != null )
        	{
		        dto.UtcDateTimeOfAuditEvent = In( dto.UtcDateTimeOfAuditEvent );
        	}

        	return dto;
        }

        /// <summary>
        /// Converts the event time and the asset transaction date, then hands the nested
        /// GeoLocation to its own overload. A null GeoLocation stays null.
        /// </summary>
        protected AuditCountRequestModel In( AuditCountRequestModel dto )
        {
        	if ( dto != null )
        	{
		        dto.UtcDateTimeOfAuditEvent = In( dto.UtcDateTimeOfAuditEvent );
		        // The returned GeoLocation is the same object, so reassigning it here only matters
		        // if the overload is later changed to return a different instance.
		        dto.GeoLocation = In( dto.GeoLocation );
		        dto.AssetTransDate = In( dto.AssetTransDate );
        	}

        	return dto;
        }

        /// <summary>
        /// Converts the fix time carried by a location. Count and reconcile requests reach this
        /// through In(AuditCountRequestModel).
        /// </summary>
        protected GeoLocation In( GeoLocation dto )
        {
        	if ( dto != null )
        	{
		        dto.TimeUTC = In( dto.TimeUTC );
        	}

        	return dto;
        }

        /// <summary>
        /// Only the minimum insert date is converted before the validation history request is sent.
        /// </summary>
        protected TransactionEnMasseGetRequestModel In( TransactionEnMasseGetRequestModel dto )
        {
        	if ( dto != null )
        	{
		        dto.MinTransInsertDateUtc = In( dto.MinTransInsertDateUtc );
        	}

        	return dto;
        }

        /// <summary>
        /// The list returned by ConvertAll is discarded. Each element still changes because
        /// In(NoteModel) assigns its date fields on that same object, and this method hands back
        /// the caller's own list. If the element overload ever returns a new object instead of
        /// changing the one it got, this list will keep the unconverted items. A null list is
        /// returned as null, and an empty list comes back empty and unchanged.
        /// </summary>
        protected List<DTO.NoteModel> In( List<NoteModel> list )
        {
            if (list != null)
            {
            	list.ConvertAll( iItem =>
            	{
            		return In( iItem );
                });
            }
            return list;
        }

        /// <summary>
        /// Same pattern as the note list: the ConvertAll result is dropped and only the in-place
        /// assignment inside In(DcfValueModel) takes effect. Null elements pass through, because
        /// the element overload returns null for null.
        /// </summary>
        protected List<DTO.DcfValueModel> In( List<DcfValueModel> list )
        {
            if (list != null)
            {
            	list.ConvertAll( iItem =>
            	{
            		return In( iItem );
                });
            }
            return list;
        }

        /// <summary>
        /// Both the wrapper and its Data must be non-null before conversion. Otherwise the item is
        /// returned untouched, so a grid row without data is still sent.
        /// </summary>
        protected WtGridItem<DTO.AuditDeclareStartModel> In( WtGridItem<AuditDeclareStartModel> item )
        {
         	if ( item != null && item.Data != null ) item.Data = In( item.Data );
            return item;
        }

        /// <summary>
        /// The ConvertAll result is dropped here too. Each grid item is changed in place because
        /// In(WtGridItem) reassigns item.Data on the same wrapper. The list instance sent to the
        /// server is the caller's own list.
        /// </summary>
        protected List<WtGridItem<DTO.AuditDeclareStartModel>> In( List<WtGridItem<AuditDeclareStartModel>> list )
        {
            if (list != null)
            {
            	list.ConvertAll( iItem =>
            	{
            		return In( iItem );
                });
            }
            return list;
        }

        /// <summary>
        /// Converts each count request in place, including its nested GeoLocation. The ConvertAll
        /// result is not kept, so the change depends on In(AuditCountRequestModel) writing back
        /// into the element it receives.
        /// </summary>
        protected List<DTO.Transactions.AuditCountRequestModel> In( List<AuditCountRequestModel> list )
        {
            if (list != null)
            {
            	list.ConvertAll( iItem =>
            	{
            		return In( iItem );
                });
            }
            return list;
        }

        #endregion In

		/// <summary>
		/// Uses a trace logger built with a null argument and passes no time zone id to the base.
		/// </summary>
		public AuditClient(IPelmeviaHttpClient httpClient)
			: base( httpClient, new PelmeviaTraceLogging( null ), null )
		{
		}

		/// <summary>
		/// The time zone id is optional. Whether request dates are converted depends on the
		/// TimeZoneDifference the base exposes.
		/// </summary>
		public AuditClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log,
			TimeZoneInfoId timezoneInfoId = null)
			: base( httpClient, log, timezoneInfoId )
		{
		}

		/// <summary>
		/// REST Web API Client for EditAuditWindowForAutoFixedAssetAudit
		/// </summary>
		/// <remarks>Edit Audit Window For Fixed Asset Audit</remarks>
		/// <param name="model">Audit Window edit info</param>
		public virtual async Task<PelmeviaResult<TT>> EditAuditWindowForAutoFixedAssetAuditAsyncAs<TT>(AuditWindowModel model)
        where TT : DTO.AuditWindowModel
		{
			// The conversion has to run before PostAsync, because the body is serialized from the
			// model as it stands at that moment. When TimeZoneDifference is null, the model is
			// sent exactly as the caller built it.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				// Reassigning the model here keeps the original reference, since In returns the
				// instance it was given.
				model = In( model );
			}
			// The pending request task is passed to DecodePelmeviaResult instead of being awaited
			// here. Decoding into TT lets a caller get a subtype of AuditWindowModel from the same
			// route.
			PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>( Client.PostAsync(
				"api/audits/info/window/edit", model ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for EditAuditWindowForAutoFixedAssetAudit
		/// </summary>
		/// <remarks>Edit Audit Window For Fixed Asset Audit</remarks>
		/// <param name="model">Audit Window edit info</param>
		public virtual PelmeviaResult<TT> EditAuditWindowForAutoFixedAssetAuditAs<TT>(AuditWindowModel model)
        where TT : DTO.AuditWindowModel
		{
			// Blocks the calling thread until the async call finishes and returns its result. This
			// lets callers without async support use the client.
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<TT>>( async () =>
			{
				return await EditAuditWindowForAutoFixedAssetAuditAsyncAs<TT>( model );
			} );
		}

		/// <summary>
		/// REST Web API Client for EditAuditWindowForAutoFixedAssetAudit
		/// </summary>
		/// <remarks>Edit Audit Window For Fixed Asset Audit</remarks>
		/// <param name="model">Audit Window edit info</param>
		public virtual async Task<PelmeviaResult<DTO.AuditWindowModel>> EditAuditWindowForAutoFixedAssetAuditAsync(AuditWindowModel model)
		{
			// The same conversion rule as the generic variant applies, so every form of this call
			// sends identical bodies.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
			PelmeviaResult<DTO.AuditWindowModel> result = await DecodePelmeviaResult<DTO.AuditWindowModel>( Client.PostAsync(
				"api/audits/info/window/edit", model ) );
			return result;
		}
        /// <summary>
        /// The Raw variant converts dates the same way but returns the response undecoded. The
        /// caller owns the HttpResponseMessage and is responsible for disposing it and checking its
        /// status.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawEditAuditWindowForAutoFixedAssetAuditAsync(AuditWindowModel model)
        {
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/info/window/edit", model );
            return result;
        }

		/// <summary>
		/// REST Web API Client for EditAuditWindowForAutoFixedAssetAudit
		/// </summary>
		/// <remarks>Edit Audit Window For Fixed Asset Audit</remarks>
		/// <param name="model">Audit Window edit info</param>
		public virtual PelmeviaResult<DTO.AuditWindowModel> EditAuditWindowForAutoFixedAssetAudit(AuditWindowModel model)
		{
			// The sync wrapper adds no logic of its own. Any change to the request belongs in the
			// async method.
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<DTO.AuditWindowModel>>( async () =>
			{
				return await EditAuditWindowForAutoFixedAssetAuditAsync( model );
			} );
		}
		/// <summary>
		/// REST Web API Client for ServerSideSites
		/// </summary>
		/// <remarks>Audit Window for Fixed Asset Audit for SITE</remarks>
		/// <param name="parentAuditWindowId">Audit Window ID</param>
		/// <param name="request">Request info</param>
		public virtual async Task<PelmeviaResult<TT>> ServerSideSitesAsyncAs<TT>(int parentAuditWindowId ,GridRequestModel request)
        where TT : DTO.GridFilterResultModel
		{
	        // parentAuditWindowId goes in the query string and the grid request goes in the body.
	        // The grid request is never passed through In, so any dates in it are sent unchanged.
	        // Example: id 42 becomes
	        // "api/audits/info/window/serversidesites?parentAuditWindowId=42".
	        PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>( Client.PostAsync(
				$"api/audits/info/window/serversidesites?parentAuditWindowId={parentAuditWindowId}", request ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for ServerSideSites
		/// </summary>
		/// <remarks>Audit Window for Fixed Asset Audit for SITE</remarks>
		/// <param name="parentAuditWindowId">Audit Window ID</param>
		/// <param name="request">Request info</param>
		public virtual PelmeviaResult<TT> ServerSideSitesAs<TT>(int parentAuditWindowId ,GridRequestModel request)
        where TT : DTO.GridFilterResultModel
		{
			// Blocks until the server-side site grid call completes.
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<TT>>( async () =>
			{
				return await ServerSideSitesAsyncAs<TT>( parentAuditWindowId ,request );
			} );
		}

		/// <summary>
		/// REST Web API Client for ServerSideSites
		/// </summary>
		/// <remarks>Audit Window for Fixed Asset Audit for SITE</remarks>
		/// <param name="parentAuditWindowId">Audit Window ID</param>
		/// <param name="request">Request info</param>
		public virtual async Task<PelmeviaResult<DTO.GridFilterResultModel>> ServerSideSitesAsync(int parentAuditWindowId ,GridRequestModel request)
		{
			// The URL and body are the same as in the generic variant. Only the decode target type
			// differs.
			PelmeviaResult<DTO.GridFilterResultModel> result = await DecodePelmeviaResult<DTO.GridFilterResultModel>( Client.PostAsync(
				$"api/audits/info/window/serversidesites?parentAuditWindowId={parentAuditWindowId}", request ) );
			return result;
		}
        /// <summary>
        /// Returns the undecoded response for callers that read the grid payload themselves.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawServerSideSitesAsync(int parentAuditWindowId ,GridRequestModel request)
        {
        	HttpResponseMessage result = await Client.PostAsync(
        		$"api/audits/info/window/serversidesites?parentAuditWindowId={parentAuditWindowId}", request );
            return result;
        }

		/// <summary>
		/// REST Web API Client for ServerSideSites
		/// </summary>
		/// <remarks>Audit Window for Fixed Asset Audit for SITE</remarks>
		/// <param name="parentAuditWindowId">Audit Window ID</param>
		/// <param name="request">Request info</param>
		public virtual PelmeviaResult<DTO.GridFilterResultModel> ServerSideSites(int parentAuditWindowId ,GridRequestModel request)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<DTO.GridFilterResultModel>>( async () =>
			{
				return await ServerSideSitesAsync( parentAuditWindowId ,request );
			} );
		}
		/// <summary>
		/// REST Web API Client for AuditWindowList
		/// </summary>
		/// <remarks>List of Audit Windows</remarks>
		/// <param name="search">Search term</param>
		public virtual async Task<PelmeviaResult<List<TT>>> AuditWindowListAsyncAs<TT>(string search)
        where TT : DTO.AuditWindowModel
		{
	        // The search term becomes part of the path through Client.In and is not sent as a
	        // query parameter. This overload uses GET, while the overload without a search term
	        // POSTs to "api/audits/info/window/list". Keep each verb matched to its server route.
	        PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.GetAsync(
				$"api/audits/info/window/list/{Client.In("search", search)}" ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for AuditWindowList
		/// </summary>
		/// <remarks>List of Audit Windows</remarks>
		/// <param name="search">Search term</param>
		public virtual PelmeviaResult<List<TT>> AuditWindowListAs<TT>(string search)
        where TT : DTO.AuditWindowModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await AuditWindowListAsyncAs<TT>( search );
			} );
		}

		/// <summary>
		/// REST Web API Client for AuditWindowList
		/// </summary>
		/// <remarks>List of Audit Windows</remarks>
		/// <param name="search">Search term</param>
		public virtual async Task<PelmeviaResult<List<DTO.AuditWindowModel>>> AuditWindowListAsync(string search)
		{
			// Sent with GET and a path-built search term, like the generic variant.
			PelmeviaResult<List<DTO.AuditWindowModel>> result = await DecodePelmeviaResult<List<DTO.AuditWindowModel>>( Client.GetAsync(
				$"api/audits/info/window/list/{Client.In("search", search)}" ) );
			return result;
		}
        /// <summary>
        /// The raw GET for the searched list. The caller disposes the response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAuditWindowListAsync(string search)
        {
        	HttpResponseMessage result = await Client.GetAsync(
        		$"api/audits/info/window/list/{Client.In("search", search)}" );
            return result;
        }

		/// <summary>
		/// REST Web API Client for AuditWindowList
		/// </summary>
		/// <remarks>List of Audit Windows</remarks>
		/// <param name="search">Search term</param>
		public virtual PelmeviaResult<List<DTO.AuditWindowModel>> AuditWindowList(string search)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.AuditWindowModel>>>( async () =>
			{
				return await AuditWindowListAsync( search );
			} );
		}
		/// <summary>
		/// REST Web API Client for AuditWindowList
		/// </summary>
		/// <remarks>List of Audit Windows</remarks>
		public virtual async Task<PelmeviaResult<List<TT>>> AuditWindowListAsyncAs<TT>()
        where TT : DTO.AuditWindowModel
		{
	        // The list without a search term is fetched with a POST that has a null body, not with
	        // a GET. Changing the verb would send the request to a different server route.
	        PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				"api/audits/info/window/list", null ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for AuditWindowList
		/// </summary>
		/// <remarks>List of Audit Windows</remarks>
		public virtual PelmeviaResult<List<TT>> AuditWindowListAs<TT>()
        where TT : DTO.AuditWindowModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await AuditWindowListAsyncAs<TT>(  );
			} );
		}

		/// <summary>
		/// REST Web API Client for AuditWindowList
		/// </summary>
		/// <remarks>List of Audit Windows</remarks>
		public virtual async Task<PelmeviaResult<List<DTO.AuditWindowModel>>> AuditWindowListAsync()
		{
			// The request is a POST with a null body. The decoded result is a list of
			// AuditWindowModel.
			PelmeviaResult<List<DTO.AuditWindowModel>> result = await DecodePelmeviaResult<List<DTO.AuditWindowModel>>( Client.PostAsync(
				"api/audits/info/window/list", null ) );
			return result;
		}
        /// <summary>
        /// Raw form of the POST with a null body. No content is sent.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAuditWindowListAsync()
        {
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/info/window/list", null );
            return result;
        }

		/// <summary>
		/// REST Web API Client for AuditWindowList
		/// </summary>
		/// <remarks>List of Audit Windows</remarks>
		public virtual PelmeviaResult<List<DTO.AuditWindowModel>> AuditWindowList()
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.AuditWindowModel>>>( async () =>
			{
				return await AuditWindowListAsync(  );
			} );
		}
		/// <summary>
		/// REST Web API Client for AuditWindowListForSiteID
		/// </summary>
		/// <remarks>Audit Window Records for given site</remarks>
		/// <param name="siteid">site id</param>
		public virtual async Task<PelmeviaResult<List<TT>>> AuditWindowListForSiteIDAsyncAs<TT>(int siteid)
        where TT : DTO.AuditWindowModel
		{
	        // The site id is a path segment and the request is a POST with no body. Example: site
	        // 7 becomes "api/audits/info/window/listforsite/7".
	        PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				$"api/audits/info/window/listforsite/{siteid}", null ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for AuditWindowListForSiteID
		/// </summary>
		/// <remarks>Audit Window Records for given site</remarks>
		/// <param name="siteid">site id</param>
		public virtual PelmeviaResult<List<TT>> AuditWindowListForSiteIDAs<TT>(int siteid)
        where TT : DTO.AuditWindowModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await AuditWindowListForSiteIDAsyncAs<TT>( siteid );
			} );
		}

		/// <summary>
		/// REST Web API Client for AuditWindowListForSiteID
		/// </summary>
		/// <remarks>Audit Window Records for given site</remarks>
		/// <param name="siteid">site id</param>
		public virtual async Task<PelmeviaResult<List<DTO.AuditWindowModel>>> AuditWindowListForSiteIDAsync(int siteid)
		{
			// The request is a POST with a null body, as in the generic variant.
			PelmeviaResult<List<DTO.AuditWindowModel>> result = await DecodePelmeviaResult<List<DTO.AuditWindowModel>>( Client.PostAsync(
				$"api/audits/info/window/listforsite/{siteid}", null ) );
			return result;
		}
        /// <summary>
        /// Raw POST for a site's windows. The caller owns the returned response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAuditWindowListForSiteIDAsync(int siteid)
        {
        	HttpResponseMessage result = await Client.PostAsync(
        		$"api/audits/info/window/listforsite/{siteid}", null );
            return result;
        }

		/// <summary>
		/// REST Web API Client for AuditWindowListForSiteID
		/// </summary>
		/// <remarks>Audit Window Records for given site</remarks>
		/// <param name="siteid">site id</param>
		public virtual PelmeviaResult<List<DTO.AuditWindowModel>> AuditWindowListForSiteID(int siteid)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.AuditWindowModel>>>( async () =>
			{
				return await AuditWindowListForSiteIDAsync( siteid );
			} );
		}
		/// <summary>
		/// REST Web API Client for AuditWindowListForFundID
		/// </summary>
		/// <remarks>Audit Window Records for given fund</remarks>
		/// <param name="fundid">Fund id</param>
		public virtual async Task<PelmeviaResult<List<TT>>> AuditWindowListForFundIDAsyncAs<TT>(int fundid)
        where TT : DTO.AuditWindowModel
		{
	        // The fund id is a path segment, sent with a POST that has no body. Example: fund 3
	        // becomes "api/audits/info/window/listforfund/3".
	        PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				$"api/audits/info/window/listforfund/{fundid}", null ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for AuditWindowListForFundID
		/// </summary>
		/// <remarks>Audit Window Records for given fund</remarks>
		/// <param name="fundid">Fund id</param>
		public virtual PelmeviaResult<List<TT>> AuditWindowListForFundIDAs<TT>(int fundid)
        where TT : DTO.AuditWindowModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await AuditWindowListForFundIDAsyncAs<TT>( fundid );
			} );
		}

		/// <summary>
		/// REST Web API Client for AuditWindowListForFundID
		/// </summary>
		/// <remarks>Audit Window Records for given fund</remarks>
		/// <param name="fundid">Fund id</param>
		public virtual async Task<PelmeviaResult<List<DTO.AuditWindowModel>>> AuditWindowListForFundIDAsync(int fundid)
		{
			// The request is a POST with a null body. The decoded result is a list of
			// AuditWindowModel.
			PelmeviaResult<List<DTO.AuditWindowModel>> result = await DecodePelmeviaResult<List<DTO.AuditWindowModel>>( Client.PostAsync(
				$"api/audits/info/window/listforfund/{fundid}", null ) );
			return result;
		}
        /// <summary>
        /// Raw POST for a fund's windows. The caller owns the returned response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAuditWindowListForFundIDAsync(int fundid)
        {
        	HttpResponseMessage result = await Client.PostAsync(
        		$"api/audits/info/window/listforfund/{fundid}", null );
            return result;
        }

		/// <summary>
		/// REST Web API Client for AuditWindowListForFundID
		/// </summary>
		/// <remarks>Audit Window Records for given fund</remarks>
		/// <param name="fundid">Fund id</param>
		public virtual PelmeviaResult<List<DTO.AuditWindowModel>> AuditWindowListForFundID(int fundid)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.AuditWindowModel>>>( async () =>
			{
				return await AuditWindowListForFundIDAsync( fundid );
			} );
		}
		/// <summary>
		/// REST Web API Client for Delete
		/// </summary>
		/// <remarks>Delete multiple Audit Windows records</remarks>
		/// <param name="ids">List of ids to delete</param>
		public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids)
        where TT : WtResult
		{
	        // Each id becomes its own repeated "ids" query parameter. Example: {4, 9} becomes
	        // "api/audits?ids=4&ids=9". An empty array sends "api/audits?" with no ids, and a null
	        // array throws from Select before any request is made. Only the decoded list of
	        // WtResult comes back, and per-id outcomes are read from it.
	        PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.DeleteAsync(
				"api/audits?" + string.Join( "&",ids.Select(id => string.Format("ids={0}", id)).ToArray( ) ) ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for Delete
		/// </summary>
		/// <remarks>Delete multiple Audit Windows records</remarks>
		/// <param name="ids">List of ids to delete</param>
		public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids)
        where TT : WtResult
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await DeleteAsyncAs<TT>( ids );
			} );
		}

		/// <summary>
		/// REST Web API Client for Delete
		/// </summary>
		/// <remarks>Delete multiple Audit Windows records</remarks>
		/// <param name="ids">List of ids to delete</param>
		public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids)
		{
			// The query string is built in the same way as in the generic variant. The decoded
			// result is one WtResult list for the whole batch.
			PelmeviaResult<List<WtResult>> result = await DecodePelmeviaResult<List<WtResult>>( Client.DeleteAsync(
				"api/audits?" + string.Join( "&",ids.Select(id => string.Format("ids={0}", id)).ToArray( ) ) ) );
			return result;
		}
        /// <summary>
        /// The raw DELETE uses the same repeated "ids" query string. The caller must read the
        /// status and body itself.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
        	HttpResponseMessage result = await Client.DeleteAsync(
        		"api/audits?" + string.Join( "&",ids.Select(id => string.Format("ids={0}", id)).ToArray( ) ) );
            return result;
        }

		/// <summary>
		/// REST Web API Client for Delete
		/// </summary>
		/// <remarks>Delete multiple Audit Windows records</remarks>
		/// <param name="ids">List of ids to delete</param>
		public virtual PelmeviaResult<List<WtResult>> Delete(int[] ids)
		{
			// Blocks until the batch delete finishes. A null array fails inside the async method.
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<WtResult>>>( async () =>
			{
				return await DeleteAsync( ids );
			} );
		}
		/// <summary>
		/// REST Web API Client for AuditWindowbyId
		/// </summary>
		/// <remarks>Audit Window Record by Id</remarks>
		/// <param name="id">id of Audit Window record</param>
		public virtual async Task<PelmeviaResult<TT>> AuditWindowbyIdAsyncAs<TT>(int id)
        where TT : DTO.AuditWindowModel
		{
	        // Fetching a single window uses a POST with a null body and the id as a path segment.
	        // Example: id 15 becomes "api/audits/info/window/15".
	        PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>( Client.PostAsync(
				$"api/audits/info/window/{id}", null ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for AuditWindowbyId
		/// </summary>
		/// <remarks>Audit Window Record by Id</remarks>
		/// <param name="id">id of Audit Window record</param>
		public virtual PelmeviaResult<TT> AuditWindowbyIdAs<TT>(int id)
        where TT : DTO.AuditWindowModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<TT>>( async () =>
			{
				return await AuditWindowbyIdAsyncAs<TT>( id );
			} );
		}

		/// <summary>
		/// REST Web API Client for AuditWindowbyId
		/// </summary>
		/// <remarks>Audit Window Record by Id</remarks>
		/// <param name="id">id of Audit Window record</param>
		public virtual async Task<PelmeviaResult<DTO.AuditWindowModel>> AuditWindowbyIdAsync(int id)
		{
			// The request is a POST with no body, decoded as one AuditWindowModel.
			PelmeviaResult<DTO.AuditWindowModel> result = await DecodePelmeviaResult<DTO.AuditWindowModel>( Client.PostAsync(
				$"api/audits/info/window/{id}", null ) );
			return result;
		}
        /// <summary>
        /// Raw POST for one window. The caller owns the returned response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAuditWindowbyIdAsync(int id)
        {
        	HttpResponseMessage result = await Client.PostAsync(
        		$"api/audits/info/window/{id}", null );
            return result;
        }

		/// <summary>
		/// REST Web API Client for AuditWindowbyId
		/// </summary>
		/// <remarks>Audit Window Record by Id</remarks>
		/// <param name="id">id of Audit Window record</param>
		public virtual PelmeviaResult<DTO.AuditWindowModel> AuditWindowbyId(int id)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<DTO.AuditWindowModel>>( async () =>
			{
				return await AuditWindowbyIdAsync( id );
			} );
		}
		/// <summary>
		/// REST Web API Client for GetListOfAssetsAtLocationForReconciliation
		/// </summary>
		/// <remarks>List of Assets at a given location and context for reconcile.  Only Reconciled assets are returned with location having the new value defined by
		/// the PRE_TRANSACTION_NEW_VALUE_TO_ASSETS_WITHIN_WINDOW action rule</remarks>
		/// <param name="request">Audit WINDOW ID, site, fund, location, bExactMatch</param>
		public virtual async Task<PelmeviaResult<List<TT>>> GetListOfAssetsAtLocationForReconciliationAsyncAs<TT>(AuditTransactionsQueryRequestModel request)
        where TT : DTO.Transactions.AuditTransactionResponseFlatModel
		{
			// The request's date bounds are converted before the POST. The same instance is then
			// serialized as the body.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				request = In( request );
			}
			// The decoded result is a flat list. The nested-model query route uses a different
			// response type.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				"api/audits/list/reconcile", request ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for GetListOfAssetsAtLocationForReconciliation
		/// </summary>
		/// <remarks>List of Assets at a given location and context for reconcile.  Only Reconciled assets are returned with location having the new value defined by
		/// the PRE_TRANSACTION_NEW_VALUE_TO_ASSETS_WITHIN_WINDOW action rule</remarks>
		/// <param name="request">Audit WINDOW ID, site, fund, location, bExactMatch</param>
		public virtual PelmeviaResult<List<TT>> GetListOfAssetsAtLocationForReconciliationAs<TT>(AuditTransactionsQueryRequestModel request)
        where TT : DTO.Transactions.AuditTransactionResponseFlatModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await GetListOfAssetsAtLocationForReconciliationAsyncAs<TT>( request );
			} );
		}

		/// <summary>
		/// REST Web API Client for GetListOfAssetsAtLocationForReconciliation
		/// </summary>
		/// <remarks>List of Assets at a given location and context for reconcile.  Only Reconciled assets are returned with location having the new value defined by
		/// the PRE_TRANSACTION_NEW_VALUE_TO_ASSETS_WITHIN_WINDOW action rule</remarks>
		/// <param name="request">Audit WINDOW ID, site, fund, location, bExactMatch</param>
		public virtual async Task<PelmeviaResult<List<DTO.Transactions.AuditTransactionResponseFlatModel>>> GetListOfAssetsAtLocationForReconciliationAsync(AuditTransactionsQueryRequestModel request)
		{
			// The conversion rule is the same as in the generic variant, so typed and untyped
			// callers send identical requests.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				request = In( request );
			}
			PelmeviaResult<List<DTO.Transactions.AuditTransactionResponseFlatModel>> result = await DecodePelmeviaResult<List<DTO.Transactions.AuditTransactionResponseFlatModel>>( Client.PostAsync(
				"api/audits/list/reconcile", request ) );
			return result;
		}
        /// <summary>
        /// The raw form still converts dates, so its body matches what the decoded variants send.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetListOfAssetsAtLocationForReconciliationAsync(AuditTransactionsQueryRequestModel request)
        {
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				request = In( request );
			}
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/list/reconcile", request );
            return result;
        }

		/// <summary>
		/// REST Web API Client for GetListOfAssetsAtLocationForReconciliation
		/// </summary>
		/// <remarks>List of Assets at a given location and context for reconcile.  Only Reconciled assets are returned with location having the new value defined by
		/// the PRE_TRANSACTION_NEW_VALUE_TO_ASSETS_WITHIN_WINDOW action rule</remarks>
		/// <param name="request">Audit WINDOW ID, site, fund, location, bExactMatch</param>
		public virtual PelmeviaResult<List<DTO.Transactions.AuditTransactionResponseFlatModel>> GetListOfAssetsAtLocationForReconciliation(AuditTransactionsQueryRequestModel request)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.Transactions.AuditTransactionResponseFlatModel>>>( async () =>
			{
				return await GetListOfAssetsAtLocationForReconciliationAsync( request );
			} );
		}
		/// <summary>
		/// REST Web API Client for GetListOfExplodedTrackbyValuesForReconciliation
		/// </summary>
		/// <remarks>List of Exploded Trackby Values for Assets at a given location and context for reconcile.
		/// Only Reconciled assets are returned with location having the new value defined by
		/// the PRE_TRANSACTION_NEW_VALUE_TO_ASSETS_WITHIN_WINDOW action rule</remarks>
		/// <param name="request">Audit WINDOW ID, site, fund, location, bExactMatch</param>
		public virtual async Task<PelmeviaResult<List<TT>>> GetListOfExplodedTrackbyValuesForReconciliationAsyncAs<TT>(AuditTransactionsQueryRequestModel request)
        where TT : DTO.Transactions.AuditTransactionResponseFlatModel
		{
			// The explode route takes the same request model as the reconcile list, and its dates
			// are converted in the same way.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				request = In( request );
			}
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				"api/audits/explode/reconcile", request ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for GetListOfExplodedTrackbyValuesForReconciliation
		/// </summary>
		/// <remarks>List of Exploded Trackby Values for Assets at a given location and context for reconcile.
		/// Only Reconciled assets are returned with location having the new value defined by
		/// the PRE_TRANSACTION_NEW_VALUE_TO_ASSETS_WITHIN_WINDOW action rule</remarks>
		/// <param name="request">Audit WINDOW ID, site, fund, location, bExactMatch</param>
		public virtual PelmeviaResult<List<TT>> GetListOfExplodedTrackbyValuesForReconciliationAs<TT>(AuditTransactionsQueryRequestModel request)
        where TT : DTO.Transactions.AuditTransactionResponseFlatModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await GetListOfExplodedTrackbyValuesForReconciliationAsyncAs<TT>( request );
			} );
		}

		/// <summary>
		/// REST Web API Client for GetListOfExplodedTrackbyValuesForReconciliation
		/// </summary>
		/// <remarks>List of Exploded Trackby Values for Assets at a given location and context for reconcile.
		/// Only Reconciled assets are returned with location having the new value defined by
		/// the PRE_TRANSACTION_NEW_VALUE_TO_ASSETS_WITHIN_WINDOW action rule</remarks>
		/// <param name="request">Audit WINDOW ID, site, fund, location, bExactMatch</param>
		public virtual async Task<PelmeviaResult<List<DTO.Transactions.AuditTransactionResponseFlatModel>>> GetListOfExplodedTrackbyValuesForReconciliationAsync(AuditTransactionsQueryRequestModel request)
		{
			// The conversion is applied before the body is serialized for the explode route.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				request = In( request );
			}
			PelmeviaResult<List<DTO.Transactions.AuditTransactionResponseFlatModel>> result = await DecodePelmeviaResult<List<DTO.Transactions.AuditTransactionResponseFlatModel>>( Client.PostAsync(
				"api/audits/explode/reconcile", request ) );
			return result;
		}
        /// <summary>
        /// The raw explode call converts dates first, like the decoded forms.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetListOfExplodedTrackbyValuesForReconciliationAsync(AuditTransactionsQueryRequestModel request)
        {
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				request = In( request );
			}
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/explode/reconcile", request );
            return result;
        }

		/// <summary>
		/// REST Web API Client for GetListOfExplodedTrackbyValuesForReconciliation
		/// </summary>
		/// <remarks>List of Exploded Trackby Values for Assets at a given location and context for reconcile.
		/// Only Reconciled assets are returned with location having the new value defined by
		/// the PRE_TRANSACTION_NEW_VALUE_TO_ASSETS_WITHIN_WINDOW action rule</remarks>
		/// <param name="request">Audit WINDOW ID, site, fund, location, bExactMatch</param>
		public virtual PelmeviaResult<List<DTO.Transactions.AuditTransactionResponseFlatModel>> GetListOfExplodedTrackbyValuesForReconciliation(AuditTransactionsQueryRequestModel request)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.Transactions.AuditTransactionResponseFlatModel>>>( async () =>
			{
				return await GetListOfExplodedTrackbyValuesForReconciliationAsync( request );
			} );
		}
		/// <summary>
		/// REST Web API Client for GetAuditAssets
		/// </summary>
		/// <remarks>Audit Assets from reconciled assets matching on the part.covalue value</remarks>
		/// <param name="queryRequest">query look up information</param>
		public virtual async Task<PelmeviaResult<List<TT>>> GetAuditAssetsAsyncAs<TT>(AuditTransactionsQueryRequestModel queryRequest)
        where TT : DTO.Transactions.AuditTransactionNestedResponseModel
		{
			// The query request model is shared with the reconcile routes. Its dates are converted
			// here before the POST to "api/audits/info/query".
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				queryRequest = In( queryRequest );
			}
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				"api/audits/info/query", queryRequest ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for GetAuditAssets
		/// </summary>
		/// <remarks>Audit Assets from reconciled assets matching on the part.covalue value</remarks>
		/// <param name="queryRequest">query look up information</param>
		public virtual PelmeviaResult<List<TT>> GetAuditAssetsAs<TT>(AuditTransactionsQueryRequestModel queryRequest)
        where TT : DTO.Transactions.AuditTransactionNestedResponseModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await GetAuditAssetsAsyncAs<TT>( queryRequest );
			} );
		}

		/// <summary>
		/// REST Web API Client for GetAuditAssets
		/// </summary>
		/// <remarks>Audit Assets from reconciled assets matching on the part.covalue value</remarks>
		/// <param name="queryRequest">query look up information</param>
		public virtual async Task<PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>>> GetAuditAssetsAsync(AuditTransactionsQueryRequestModel queryRequest)
		{
			// The conversion is applied before the POST. The result decodes into nested response
			// models.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				queryRequest = In( queryRequest );
			}
			PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>> result = await DecodePelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>>( Client.PostAsync(
				"api/audits/info/query", queryRequest ) );
			return result;
		}
        /// <summary>
        /// The raw query still converts dates, so the body matches the decoded variants.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAuditAssetsAsync(AuditTransactionsQueryRequestModel queryRequest)
        {
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				queryRequest = In( queryRequest );
			}
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/info/query", queryRequest );
            return result;
        }

		/// <summary>
		/// REST Web API Client for GetAuditAssets
		/// </summary>
		/// <remarks>Audit Assets from reconciled assets matching on the part.covalue value</remarks>
		/// <param name="queryRequest">query look up information</param>
		public virtual PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>> GetAuditAssets(AuditTransactionsQueryRequestModel queryRequest)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>>>( async () =>
			{
				return await GetAuditAssetsAsync( queryRequest );
			} );
		}
		/// <summary>
		/// REST Web API Client for GetTransactionHistoryForAuditReconciliation
		/// </summary>
		/// <remarks>Transaction History for an asset</remarks>
		/// <param name="model">Asset TRACK BY value</param>
		public virtual async Task<PelmeviaResult<List<TT>>> GetTransactionHistoryForAuditReconciliationAsyncAs<TT>(AuditTransactionHistoryRequestModel model)
        where TT : DTO.AuditTransactionHistoryResponseModel
		{
			// The history request's oldest-date limit is converted before sending. The rest of the
			// model is sent as given.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				"api/audits/history", model ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for GetTransactionHistoryForAuditReconciliation
		/// </summary>
		/// <remarks>Transaction History for an asset</remarks>
		/// <param name="model">Asset TRACK BY value</param>
		public virtual PelmeviaResult<List<TT>> GetTransactionHistoryForAuditReconciliationAs<TT>(AuditTransactionHistoryRequestModel model)
        where TT : DTO.AuditTransactionHistoryResponseModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await GetTransactionHistoryForAuditReconciliationAsyncAs<TT>( model );
			} );
		}

		/// <summary>
		/// REST Web API Client for GetTransactionHistoryForAuditReconciliation
		/// </summary>
		/// <remarks>Transaction History for an asset</remarks>
		/// <param name="model">Asset TRACK BY value</param>
		public virtual async Task<PelmeviaResult<List<DTO.AuditTransactionHistoryResponseModel>>> GetTransactionHistoryForAuditReconciliationAsync(AuditTransactionHistoryRequestModel model)
		{
			// The conversion rule is the same as in the generic history variant.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
			PelmeviaResult<List<DTO.AuditTransactionHistoryResponseModel>> result = await DecodePelmeviaResult<List<DTO.AuditTransactionHistoryResponseModel>>( Client.PostAsync(
				"api/audits/history", model ) );
			return result;
		}
        /// <summary>
        /// The raw history call converts dates first. The caller disposes the response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetTransactionHistoryForAuditReconciliationAsync(AuditTransactionHistoryRequestModel model)
        {
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/history", model );
            return result;
        }

		/// <summary>
		/// REST Web API Client for GetTransactionHistoryForAuditReconciliation
		/// </summary>
		/// <remarks>Transaction History for an asset</remarks>
		/// <param name="model">Asset TRACK BY value</param>
		public virtual PelmeviaResult<List<DTO.AuditTransactionHistoryResponseModel>> GetTransactionHistoryForAuditReconciliation(AuditTransactionHistoryRequestModel model)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.AuditTransactionHistoryResponseModel>>>( async () =>
			{
				return await GetTransactionHistoryForAuditReconciliationAsync( model );
			} );
		}
		/// <summary>
		/// REST Web API Client for GetListForAuditAutoCompleteApi
		/// </summary>
		/// <remarks>List of Assets at a given location that match autocomplete</remarks>
		/// <param name="model">Audit WINDOW ID, site, fund, location</param>
		public virtual async Task<PelmeviaResult<List<TT>>> GetListForAuditAutoCompleteApiAsyncAs<TT>(AuditAutoCompleteSearchRequestModel model)
        where TT : DTO.Transactions.AuditAutoCompleteSearchResultResponseModel
		{
	        // The autocomplete request is never passed through In, so its fields are sent as the
	        // caller set them.
	        PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				"api/audits/prefetch/autocomplete", model ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for GetListForAuditAutoCompleteApi
		/// </summary>
		/// <remarks>List of Assets at a given location that match autocomplete</remarks>
		/// <param name="model">Audit WINDOW ID, site, fund, location</param>
		public virtual PelmeviaResult<List<TT>> GetListForAuditAutoCompleteApiAs<TT>(AuditAutoCompleteSearchRequestModel model)
        where TT : DTO.Transactions.AuditAutoCompleteSearchResultResponseModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await GetListForAuditAutoCompleteApiAsyncAs<TT>( model );
			} );
		}

		/// <summary>
		/// REST Web API Client for GetListForAuditAutoCompleteApi
		/// </summary>
		/// <remarks>List of Assets at a given location that match autocomplete</remarks>
		/// <param name="model">Audit WINDOW ID, site, fund, location</param>
		public virtual async Task<PelmeviaResult<List<DTO.Transactions.AuditAutoCompleteSearchResultResponseModel>>> GetListForAuditAutoCompleteApiAsync(AuditAutoCompleteSearchRequestModel model)
		{
			// The body is sent unchanged, as in the generic variant.
			PelmeviaResult<List<DTO.Transactions.AuditAutoCompleteSearchResultResponseModel>> result = await DecodePelmeviaResult<List<DTO.Transactions.AuditAutoCompleteSearchResultResponseModel>>( Client.PostAsync(
				"api/audits/prefetch/autocomplete", model ) );
			return result;
		}
        /// <summary>
        /// Raw POST of the autocomplete request without any conversion.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetListForAuditAutoCompleteApiAsync(AuditAutoCompleteSearchRequestModel model)
        {
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/prefetch/autocomplete", model );
            return result;
        }

		/// <summary>
		/// REST Web API Client for GetListForAuditAutoCompleteApi
		/// </summary>
		/// <remarks>List of Assets at a given location that match autocomplete</remarks>
		/// <param name="model">Audit WINDOW ID, site, fund, location</param>
		public virtual PelmeviaResult<List<DTO.Transactions.AuditAutoCompleteSearchResultResponseModel>> GetListForAuditAutoCompleteApi(AuditAutoCompleteSearchRequestModel model)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.Transactions.AuditAutoCompleteSearchResultResponseModel>>>( async () =>
			{
				return await GetListForAuditAutoCompleteApiAsync( model );
			} );
		}
		/// <summary>
		/// REST Web API Client for AuditReconcileInfoFromServerGrid
		/// </summary>
		/// <remarks>Audit Reconcile joined Audit Asset for Server Grid</remarks>
		/// <param name="model">Audit model info</param>
		public virtual async Task<PelmeviaResult<List<TT>>> AuditReconcileInfoFromServerGridAsyncAs<TT>(AuditQueryServerGridRequest model)
        where TT : DTO.Transactions.AuditQueryServerResponse
		{
			// All four server-grid routes take AuditQueryServerGridRequest and convert its cutoff
			// date the same way. Only the route differs.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				"api/audits/reconcile/servergrid", model ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for AuditReconcileInfoFromServerGrid
		/// </summary>
		/// <remarks>Audit Reconcile joined Audit Asset for Server Grid</remarks>
		/// <param name="model">Audit model info</param>
		public virtual PelmeviaResult<List<TT>> AuditReconcileInfoFromServerGridAs<TT>(AuditQueryServerGridRequest model)
        where TT : DTO.Transactions.AuditQueryServerResponse
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await AuditReconcileInfoFromServerGridAsyncAs<TT>( model );
			} );
		}

		/// <summary>
		/// REST Web API Client for AuditReconcileInfoFromServerGrid
		/// </summary>
		/// <remarks>Audit Reconcile joined Audit Asset for Server Grid</remarks>
		/// <param name="model">Audit model info</param>
		public virtual async Task<PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>>> AuditReconcileInfoFromServerGridAsync(AuditQueryServerGridRequest model)
		{
			// The reconcile grid conversion happens before the body is serialized.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
			PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>> result = await DecodePelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>>( Client.PostAsync(
				"api/audits/reconcile/servergrid", model ) );
			return result;
		}
        /// <summary>
        /// The raw reconcile grid call converts dates first, like the decoded forms.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAuditReconcileInfoFromServerGridAsync(AuditQueryServerGridRequest model)
        {
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/reconcile/servergrid", model );
            return result;
        }

		/// <summary>
		/// REST Web API Client for AuditReconcileInfoFromServerGrid
		/// </summary>
		/// <remarks>Audit Reconcile joined Audit Asset for Server Grid</remarks>
		/// <param name="model">Audit model info</param>
		public virtual PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>> AuditReconcileInfoFromServerGrid(AuditQueryServerGridRequest model)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>>>( async () =>
			{
				return await AuditReconcileInfoFromServerGridAsync( model );
			} );
		}
		/// <summary>
		/// REST Web API Client for AuditReconcileExplodeTrackbyFromServerGrid
		/// </summary>
		/// <remarks>Exploded Trackby Values for Server Grid</remarks>
		/// <param name="model">Audit Model Info</param>
		public virtual async Task<PelmeviaResult<List<TT>>> AuditReconcileExplodeTrackbyFromServerGridAsyncAs<TT>(AuditQueryServerGridRequest model)
        where TT : DTO.Transactions.AuditQueryServerResponse
		{
			// Same request model and conversion as the reconcile grid, sent to the explode grid
			// route.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				"api/audits/explode/servergrid", model ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for AuditReconcileExplodeTrackbyFromServerGrid
		/// </summary>
		/// <remarks>Exploded Trackby Values for Server Grid</remarks>
		/// <param name="model">Audit Model Info</param>
		public virtual PelmeviaResult<List<TT>> AuditReconcileExplodeTrackbyFromServerGridAs<TT>(AuditQueryServerGridRequest model)
        where TT : DTO.Transactions.AuditQueryServerResponse
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await AuditReconcileExplodeTrackbyFromServerGridAsyncAs<TT>( model );
			} );
		}

		/// <summary>
		/// REST Web API Client for AuditReconcileExplodeTrackbyFromServerGrid
		/// </summary>
		/// <remarks>Exploded Trackby Values for Server Grid</remarks>
		/// <param name="model">Audit Model Info</param>
		public virtual async Task<PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>>> AuditReconcileExplodeTrackbyFromServerGridAsync(AuditQueryServerGridRequest model)
		{
			// The cutoff date is converted before posting to the explode grid route.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
			PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>> result = await DecodePelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>>( Client.PostAsync(
				"api/audits/explode/servergrid", model ) );
			return result;
		}
        /// <summary>
        /// The raw explode grid call converts dates first.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAuditReconcileExplodeTrackbyFromServerGridAsync(AuditQueryServerGridRequest model)
        {
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/explode/servergrid", model );
            return result;
        }

		/// <summary>
		/// REST Web API Client for AuditReconcileExplodeTrackbyFromServerGrid
		/// </summary>
		/// <remarks>Exploded Trackby Values for Server Grid</remarks>
		/// <param name="model">Audit Model Info</param>
		public virtual PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>> AuditReconcileExplodeTrackbyFromServerGrid(AuditQueryServerGridRequest model)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>>>( async () =>
			{
				return await AuditReconcileExplodeTrackbyFromServerGridAsync( model );
			} );
		}
		/// <summary>
		/// REST Web API Client for AuditCountInfoFromServerGrid
		/// </summary>
		/// <remarks>Audit Count Not Trackby joined Audit Asset for Server Grid</remarks>
		/// <param name="model">Audit model info</param>
		public virtual async Task<PelmeviaResult<List<TT>>> AuditCountInfoFromServerGridAsyncAs<TT>(AuditQueryServerGridRequest model)
        where TT : DTO.Transactions.AuditQueryServerResponse
		{
			// The count grid route without trackby uses the same request model and conversion as
			// the other grid routes.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				"api/audits/count/notrackby/servergrid", model ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for AuditCountInfoFromServerGrid
		/// </summary>
		/// <remarks>Audit Count Not Trackby joined Audit Asset for Server Grid</remarks>
		/// <param name="model">Audit model info</param>
		public virtual PelmeviaResult<List<TT>> AuditCountInfoFromServerGridAs<TT>(AuditQueryServerGridRequest model)
        where TT : DTO.Transactions.AuditQueryServerResponse
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await AuditCountInfoFromServerGridAsyncAs<TT>( model );
			} );
		}

		/// <summary>
		/// REST Web API Client for AuditCountInfoFromServerGrid
		/// </summary>
		/// <remarks>Audit Count Not Trackby joined Audit Asset for Server Grid</remarks>
		/// <param name="model">Audit model info</param>
		public virtual async Task<PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>>> AuditCountInfoFromServerGridAsync(AuditQueryServerGridRequest model)
		{
			// The cutoff date is converted before posting to the count grid route without trackby.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
			PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>> result = await DecodePelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>>( Client.PostAsync(
				"api/audits/count/notrackby/servergrid", model ) );
			return result;
		}
        /// <summary>
        /// The raw count grid call without trackby converts dates first.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAuditCountInfoFromServerGridAsync(AuditQueryServerGridRequest model)
        {
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/count/notrackby/servergrid", model );
            return result;
        }

		/// <summary>
		/// REST Web API Client for AuditCountInfoFromServerGrid
		/// </summary>
		/// <remarks>Audit Count Not Trackby joined Audit Asset for Server Grid</remarks>
		/// <param name="model">Audit model info</param>
		public virtual PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>> AuditCountInfoFromServerGrid(AuditQueryServerGridRequest model)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>>>( async () =>
			{
				return await AuditCountInfoFromServerGridAsync( model );
			} );
		}
		/// <summary>
		/// REST Web API Client for AuditCountInfoWithExplodedTrackbyFromServerGrid
		/// </summary>
		/// <remarks>Audit Count with Trackby joined Audit Asset for Server Grid</remarks>
		/// <param name="model">Audit model info</param>
		public virtual async Task<PelmeviaResult<List<TT>>> AuditCountInfoWithExplodedTrackbyFromServerGridAsyncAs<TT>(AuditQueryServerGridRequest model)
        where TT : DTO.Transactions.AuditQueryServerResponse
		{
			// The count grid route with trackby follows the same request rules as the one without
			// it. Only the path segment differs.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				"api/audits/count/withtrackby/servergrid", model ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for AuditCountInfoWithExplodedTrackbyFromServerGrid
		/// </summary>
		/// <remarks>Audit Count with Trackby joined Audit Asset for Server Grid</remarks>
		/// <param name="model">Audit model info</param>
		public virtual PelmeviaResult<List<TT>> AuditCountInfoWithExplodedTrackbyFromServerGridAs<TT>(AuditQueryServerGridRequest model)
        where TT : DTO.Transactions.AuditQueryServerResponse
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await AuditCountInfoWithExplodedTrackbyFromServerGridAsyncAs<TT>( model );
			} );
		}

		/// <summary>
		/// REST Web API Client for AuditCountInfoWithExplodedTrackbyFromServerGrid
		/// </summary>
		/// <remarks>Audit Count with Trackby joined Audit Asset for Server Grid</remarks>
		/// <param name="model">Audit model info</param>
		public virtual async Task<PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>>> AuditCountInfoWithExplodedTrackbyFromServerGridAsync(AuditQueryServerGridRequest model)
		{
			// The cutoff date is converted before posting to the count grid route with trackby.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
			PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>> result = await DecodePelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>>( Client.PostAsync(
				"api/audits/count/withtrackby/servergrid", model ) );
			return result;
		}
        /// <summary>
        /// The raw count grid call with trackby converts dates first.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAuditCountInfoWithExplodedTrackbyFromServerGridAsync(AuditQueryServerGridRequest model)
        {
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				model = In( model );
			}
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/count/withtrackby/servergrid", model );
            return result;
        }

		/// <summary>
		/// REST Web API Client for AuditCountInfoWithExplodedTrackbyFromServerGrid
		/// </summary>
		/// <remarks>Audit Count with Trackby joined Audit Asset for Server Grid</remarks>
		/// <param name="model">Audit model info</param>
		public virtual PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>> AuditCountInfoWithExplodedTrackbyFromServerGrid(AuditQueryServerGridRequest model)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.Transactions.AuditQueryServerResponse>>>( async () =>
			{
				return await AuditCountInfoWithExplodedTrackbyFromServerGridAsync( model );
			} );
		}
		/// <summary>
		/// REST Web API Client for GetAuditInfoForScannedValue
		/// </summary>
		/// <remarks>Gets Audit Trail information for scanned value</remarks>
		/// <param name="scannedValue">Scanned value</param>
		/// <param name="isEnterKey">Entry method</param>
		/// <param name="idLocation">Location ID</param>
		/// <param name="bExactMatch">Exact Match flag</param>
		public virtual async Task<PelmeviaResult<List<TT>>> GetAuditInfoForScannedValueAsyncAs<TT>(string scannedValue ,bool isEnterKey ,int idLocation ,bool bExactMatch)
        where TT : DTO.Transactions.AuditTransactionNestedResponseModel
		{
	        // The scanned value goes into the path through Client.In. The flags and location id go
	        // into the query string. Bools are interpolated as "True" or "False". Example:
	        // location 12, Enter key used, inexact match gives
	        // "?isEnterKey=True&idLocation=12&bExactMatch=False".
	        PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.GetAsync(
				$"api/audits/info/scan/{Client.In("scannedValue", scannedValue)}?isEnterKey={isEnterKey}&idLocation={idLocation}&bExactMatch={bExactMatch}" ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for GetAuditInfoForScannedValue
		/// </summary>
		/// <remarks>Gets Audit Trail information for scanned value</remarks>
		/// <param name="scannedValue">Scanned value</param>
		/// <param name="isEnterKey">Entry method</param>
		/// <param name="idLocation">Location ID</param>
		/// <param name="bExactMatch">Exact Match flag</param>
		public virtual PelmeviaResult<List<TT>> GetAuditInfoForScannedValueAs<TT>(string scannedValue ,bool isEnterKey ,int idLocation ,bool bExactMatch)
        where TT : DTO.Transactions.AuditTransactionNestedResponseModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await GetAuditInfoForScannedValueAsyncAs<TT>( scannedValue ,isEnterKey ,idLocation ,bExactMatch );
			} );
		}

		/// <summary>
		/// REST Web API Client for GetAuditInfoForScannedValue
		/// </summary>
		/// <remarks>Gets Audit Trail information for scanned value</remarks>
		/// <param name="scannedValue">Scanned value</param>
		/// <param name="isEnterKey">Entry method</param>
		/// <param name="idLocation">Location ID</param>
		/// <param name="bExactMatch">Exact Match flag</param>
		public virtual async Task<PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>>> GetAuditInfoForScannedValueAsync(string scannedValue ,bool isEnterKey ,int idLocation ,bool bExactMatch)
		{
			// The URL is built the same way as in the generic scan variant. The result decodes
			// into nested response models.
			PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>> result = await DecodePelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>>( Client.GetAsync(
				$"api/audits/info/scan/{Client.In("scannedValue", scannedValue)}?isEnterKey={isEnterKey}&idLocation={idLocation}&bExactMatch={bExactMatch}" ) );
			return result;
		}
        /// <summary>
        /// Raw GET for a scanned value. The caller must check the status before reading the body.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAuditInfoForScannedValueAsync(string scannedValue ,bool isEnterKey ,int idLocation ,bool bExactMatch)
        {
        	HttpResponseMessage result = await Client.GetAsync(
        		$"api/audits/info/scan/{Client.In("scannedValue", scannedValue)}?isEnterKey={isEnterKey}&idLocation={idLocation}&bExactMatch={bExactMatch}" );
            return result;
        }

		/// <summary>
		/// REST Web API Client for GetAuditInfoForScannedValue
		/// </summary>
		/// <remarks>Gets Audit Trail information for scanned value</remarks>
		/// <param name="scannedValue">Scanned value</param>
		/// <param name="isEnterKey">Entry method</param>
		/// <param name="idLocation">Location ID</param>
		/// <param name="bExactMatch">Exact Match flag</param>
		public virtual PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>> GetAuditInfoForScannedValue(string scannedValue ,bool isEnterKey ,int idLocation ,bool bExactMatch)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>>>( async () =>
			{
				return await GetAuditInfoForScannedValueAsync( scannedValue ,isEnterKey ,idLocation ,bExactMatch );
			} );
		}
		/// <summary>
		/// REST Web API Client for GetAuditInfoForScannedValue
		/// </summary>
		/// <remarks>Gets Audit Trail information for scanned value</remarks>
		public virtual async Task<PelmeviaResult<List<TT>>> GetAuditInfoForScannedValueAsyncAs<TT>()
        where TT : DTO.Transactions.AuditTransactionNestedResponseModel
		{
	        // Without arguments, the scan route is called with nothing after
	        // "api/audits/info/scan". The server decides what that returns.
	        PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.GetAsync(
				"api/audits/info/scan" ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for GetAuditInfoForScannedValue
		/// </summary>
		/// <remarks>Gets Audit Trail information for scanned value</remarks>
		public virtual PelmeviaResult<List<TT>> GetAuditInfoForScannedValueAs<TT>()
        where TT : DTO.Transactions.AuditTransactionNestedResponseModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await GetAuditInfoForScannedValueAsyncAs<TT>(  );
			} );
		}

		/// <summary>
		/// REST Web API Client for GetAuditInfoForScannedValue
		/// </summary>
		/// <remarks>Gets Audit Trail information for scanned value</remarks>
		public virtual async Task<PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>>> GetAuditInfoForScannedValueAsync()
		{
			// Parameterless GET to the scan route, decoded into nested response models.
			PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>> result = await DecodePelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>>( Client.GetAsync(
				"api/audits/info/scan" ) );
			return result;
		}
        /// <summary>
        /// Raw form of the parameterless scan GET.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAuditInfoForScannedValueAsync()
        {
        	HttpResponseMessage result = await Client.GetAsync(
        		"api/audits/info/scan" );
            return result;
        }

		/// <summary>
		/// REST Web API Client for GetAuditInfoForScannedValue
		/// </summary>
		/// <remarks>Gets Audit Trail information for scanned value</remarks>
		public virtual PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>> GetAuditInfoForScannedValue()
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>>>( async () =>
			{
				return await GetAuditInfoForScannedValueAsync(  );
			} );
		}
		/// <summary>
		/// REST Web API Client for GetAuditTrailInfoForSiteId
		/// </summary>
		/// <remarks>Get Audit Trail information for scanned value</remarks>
		/// <param name="id">Site Id</param>
		public virtual async Task<PelmeviaResult<List<TT>>> GetAuditTrailInfoForSiteIdAsyncAs<TT>(int id)
        where TT : DTO.Transactions.AuditTransactionNestedResponseModel
		{
	        // The site id is a path segment on a GET. Example: id 5 becomes
	        // "api/audits/info/site/5".
	        PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.GetAsync(
				$"api/audits/info/site/{id}" ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for GetAuditTrailInfoForSiteId
		/// </summary>
		/// <remarks>Get Audit Trail information for scanned value</remarks>
		/// <param name="id">Site Id</param>
		public virtual PelmeviaResult<List<TT>> GetAuditTrailInfoForSiteIdAs<TT>(int id)
        where TT : DTO.Transactions.AuditTransactionNestedResponseModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await GetAuditTrailInfoForSiteIdAsyncAs<TT>( id );
			} );
		}

		/// <summary>
		/// REST Web API Client for GetAuditTrailInfoForSiteId
		/// </summary>
		/// <remarks>Get Audit Trail information for scanned value</remarks>
		/// <param name="id">Site Id</param>
		public virtual async Task<PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>>> GetAuditTrailInfoForSiteIdAsync(int id)
		{
			// GET by site id, decoded into nested response models.
			PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>> result = await DecodePelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>>( Client.GetAsync(
				$"api/audits/info/site/{id}" ) );
			return result;
		}
        /// <summary>
        /// Raw GET by site id. The caller owns the response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAuditTrailInfoForSiteIdAsync(int id)
        {
        	HttpResponseMessage result = await Client.GetAsync(
        		$"api/audits/info/site/{id}" );
            return result;
        }

		/// <summary>
		/// REST Web API Client for GetAuditTrailInfoForSiteId
		/// </summary>
		/// <remarks>Get Audit Trail information for scanned value</remarks>
		/// <param name="id">Site Id</param>
		public virtual PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>> GetAuditTrailInfoForSiteId(int id)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>>>( async () =>
			{
				return await GetAuditTrailInfoForSiteIdAsync( id );
			} );
		}
		/// <summary>
		/// REST Web API Client for GetAuditTrailInfoForFundingId
		/// </summary>
		/// <remarks>Get Audit Trail information for funding id</remarks>
		/// <param name="id">funding id</param>
		public virtual async Task<PelmeviaResult<List<TT>>> GetAuditTrailInfoForFundingIdAsyncAs<TT>(int id)
        where TT : DTO.Transactions.AuditTransactionNestedResponseModel
		{
	        // The funding id is a path segment on a GET. Example: id 8 becomes
	        // "api/audits/info/funding/8".
	        PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.GetAsync(
				$"api/audits/info/funding/{id}" ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for GetAuditTrailInfoForFundingId
		/// </summary>
		/// <remarks>Get Audit Trail information for funding id</remarks>
		/// <param name="id">funding id</param>
		public virtual PelmeviaResult<List<TT>> GetAuditTrailInfoForFundingIdAs<TT>(int id)
        where TT : DTO.Transactions.AuditTransactionNestedResponseModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await GetAuditTrailInfoForFundingIdAsyncAs<TT>( id );
			} );
		}

		/// <summary>
		/// REST Web API Client for GetAuditTrailInfoForFundingId
		/// </summary>
		/// <remarks>Get Audit Trail information for funding id</remarks>
		/// <param name="id">funding id</param>
		public virtual async Task<PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>>> GetAuditTrailInfoForFundingIdAsync(int id)
		{
			// GET by funding id, decoded into nested response models.
			PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>> result = await DecodePelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>>( Client.GetAsync(
				$"api/audits/info/funding/{id}" ) );
			return result;
		}
        /// <summary>
        /// Raw GET by funding id. The caller owns the response.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAuditTrailInfoForFundingIdAsync(int id)
        {
        	HttpResponseMessage result = await Client.GetAsync(
        		$"api/audits/info/funding/{id}" );
            return result;
        }

		/// <summary>
		/// REST Web API Client for GetAuditTrailInfoForFundingId
		/// </summary>
		/// <remarks>Get Audit Trail information for funding id</remarks>
		/// <param name="id">funding id</param>
		public virtual PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>> GetAuditTrailInfoForFundingId(int id)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.Transactions.AuditTransactionNestedResponseModel>>>( async () =>
			{
				return await GetAuditTrailInfoForFundingIdAsync( id );
			} );
		}
		/// <summary>
		/// REST Web API Client for AssetGetNeedAudit
		/// </summary>
		/// <remarks>Gets previously non enacted AssetAdmin audit actions</remarks>
		/// <param name="assetId">asset id</param>
		public virtual async Task<HttpResponseMessage> AssetGetNeedAuditAsync(int assetId)
        {
	        // No typed result is decoded. The response passes through DecodeVoid, which the Raw
	        // variant skips, and the message is handed back to the caller. The asset id is a query
	        // parameter, for example "?assetId=21".
	        HttpResponseMessage result = await DecodeVoid( Client.GetAsync(
        		$"api/audits/getneedaudit?assetId={assetId}" ) );
            return result;
        }

        /// <summary>
        /// Returns the response straight from GetAsync without DecodeVoid.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAssetGetNeedAuditAsync(int assetId)
        {
        	HttpResponseMessage result = await Client.GetAsync(
        		$"api/audits/getneedaudit?assetId={assetId}" );
            return result;
        }

		/// <summary>
		/// REST Web API Client for AssetGetNeedAudit
		/// </summary>
		/// <remarks>Gets previously non enacted AssetAdmin audit actions</remarks>
		/// <param name="assetId">asset id</param>
		public virtual HttpResponseMessage AssetGetNeedAudit(int assetId)
		{
			// Blocks until the DecodeVoid-wrapped call finishes and returns its
			// HttpResponseMessage.
			return Microsoft.Threading.AsyncPump.Run<HttpResponseMessage>( async () =>
			{
				return await AssetGetNeedAuditAsync( assetId );
			} );
		}
		/// <summary>
		/// REST Web API Client for AssetGetNeedReconcile
		/// </summary>
		/// <remarks>Gets previously non enacted AssetAdmin reconcile actions</remarks>
		/// <param name="assetId">asset id</param>
		public virtual async Task<HttpResponseMessage> AssetGetNeedReconcileAsync(int assetId)
        {
	        // Same shape as the need-audit call. It goes through DecodeVoid and returns the
	        // message without a typed body.
	        HttpResponseMessage result = await DecodeVoid( Client.GetAsync(
        		$"api/audits/getneedreconcile?assetId={assetId}" ) );
            return result;
        }

        /// <summary>
        /// Raw GET for reconcile actions that have not been enacted, without DecodeVoid.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawAssetGetNeedReconcileAsync(int assetId)
        {
        	HttpResponseMessage result = await Client.GetAsync(
        		$"api/audits/getneedreconcile?assetId={assetId}" );
            return result;
        }

		/// <summary>
		/// REST Web API Client for AssetGetNeedReconcile
		/// </summary>
		/// <remarks>Gets previously non enacted AssetAdmin reconcile actions</remarks>
		/// <param name="assetId">asset id</param>
		public virtual HttpResponseMessage AssetGetNeedReconcile(int assetId)
		{
			// Blocks until the need-reconcile call completes.
			return Microsoft.Threading.AsyncPump.Run<HttpResponseMessage>( async () =>
			{
				return await AssetGetNeedReconcileAsync( assetId );
			} );
		}
		/// <summary>
		/// REST Web API Client for PerformTransactionAuditStartRule
		/// </summary>
		/// <remarks>Start Transaction Audit (pre-action)</remarks>
		/// <param name="models">Start model info</param>
		public virtual async Task<PelmeviaResult<List<TT>>> PerformTransactionAuditStartRuleAsyncAs<TT>(List<WtGridItem<AuditDeclareStartModel>> models)
        where TT : DTO.AuditDeclarationResponseModel
		{
			// Every grid item's Data is converted in place before the list is posted. Items with
			// null Data are still sent.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				models = In( models );
			}
			// The response is one list of declaration results for the whole posted batch.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				"api/audits/start", models ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for PerformTransactionAuditStartRule
		/// </summary>
		/// <remarks>Start Transaction Audit (pre-action)</remarks>
		/// <param name="models">Start model info</param>
		public virtual PelmeviaResult<List<TT>> PerformTransactionAuditStartRuleAs<TT>(List<WtGridItem<AuditDeclareStartModel>> models)
        where TT : DTO.AuditDeclarationResponseModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await PerformTransactionAuditStartRuleAsyncAs<TT>( models );
			} );
		}

		/// <summary>
		/// REST Web API Client for PerformTransactionAuditStartRule
		/// </summary>
		/// <remarks>Start Transaction Audit (pre-action)</remarks>
		/// <param name="models">Start model info</param>
		public virtual async Task<PelmeviaResult<List<DTO.AuditDeclarationResponseModel>>> PerformTransactionAuditStartRuleAsync(List<WtGridItem<AuditDeclareStartModel>> models)
		{
			// The conversion rule is the same as in the generic start variant.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				models = In( models );
			}
			PelmeviaResult<List<DTO.AuditDeclarationResponseModel>> result = await DecodePelmeviaResult<List<DTO.AuditDeclarationResponseModel>>( Client.PostAsync(
				"api/audits/start", models ) );
			return result;
		}
        /// <summary>
        /// The raw start call converts each item's dates first, so its body matches the decoded
        /// forms.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPerformTransactionAuditStartRuleAsync(List<WtGridItem<AuditDeclareStartModel>> models)
        {
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				models = In( models );
			}
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/start", models );
            return result;
        }

		/// <summary>
		/// REST Web API Client for PerformTransactionAuditStartRule
		/// </summary>
		/// <remarks>Start Transaction Audit (pre-action)</remarks>
		/// <param name="models">Start model info</param>
		public virtual PelmeviaResult<List<DTO.AuditDeclarationResponseModel>> PerformTransactionAuditStartRule(List<WtGridItem<AuditDeclareStartModel>> models)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.AuditDeclarationResponseModel>>>( async () =>
			{
				return await PerformTransactionAuditStartRuleAsync( models );
			} );
		}
		/// <summary>
		/// REST Web API Client for PerformTransactionAuditCountRule
		/// </summary>
		/// <remarks>Transaction Audit Count (pre-action)</remarks>
		/// <param name="models">Count model info</param>
		public virtual async Task<PelmeviaResult<List<TT>>> PerformTransactionAuditCountRuleAsyncAs<TT>(List<AuditCountRequestModel> models)
        where TT : DTO.AuditDeclarationResponseModel
		{
			// Each count request, with its GeoLocation, is converted in place before the list is
			// posted. The caller's objects hold the converted values afterwards.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				models = In( models );
			}
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				"api/audits/count", models ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for PerformTransactionAuditCountRule
		/// </summary>
		/// <remarks>Transaction Audit Count (pre-action)</remarks>
		/// <param name="models">Count model info</param>
		public virtual PelmeviaResult<List<TT>> PerformTransactionAuditCountRuleAs<TT>(List<AuditCountRequestModel> models)
        where TT : DTO.AuditDeclarationResponseModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await PerformTransactionAuditCountRuleAsyncAs<TT>( models );
			} );
		}

		/// <summary>
		/// REST Web API Client for PerformTransactionAuditCountRule
		/// </summary>
		/// <remarks>Transaction Audit Count (pre-action)</remarks>
		/// <param name="models">Count model info</param>
		public virtual async Task<PelmeviaResult<List<DTO.AuditDeclarationResponseModel>>> PerformTransactionAuditCountRuleAsync(List<AuditCountRequestModel> models)
		{
			// The conversion is applied before the count batch is serialized.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				models = In( models );
			}
			PelmeviaResult<List<DTO.AuditDeclarationResponseModel>> result = await DecodePelmeviaResult<List<DTO.AuditDeclarationResponseModel>>( Client.PostAsync(
				"api/audits/count", models ) );
			return result;
		}
        /// <summary>
        /// The raw count call converts dates first.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPerformTransactionAuditCountRuleAsync(List<AuditCountRequestModel> models)
        {
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				models = In( models );
			}
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/count", models );
            return result;
        }

		/// <summary>
		/// REST Web API Client for PerformTransactionAuditCountRule
		/// </summary>
		/// <remarks>Transaction Audit Count (pre-action)</remarks>
		/// <param name="models">Count model info</param>
		public virtual PelmeviaResult<List<DTO.AuditDeclarationResponseModel>> PerformTransactionAuditCountRule(List<AuditCountRequestModel> models)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.AuditDeclarationResponseModel>>>( async () =>
			{
				return await PerformTransactionAuditCountRuleAsync( models );
			} );
		}
		/// <summary>
		/// REST Web API Client for TransactionReview
		/// </summary>
		/// <remarks>Get Transaction Review</remarks>
		/// <param name="request">An object containing profile index ID, TRACK BY, and TRACK BY VALUE</param>
		public virtual async Task<PelmeviaResult<TT>> TransactionReviewAsyncAs<TT>(TransactionReviewRequestModel request)
        where TT : DTO.TransactionReviewModel
		{
	        // The review request is not passed through In and is sent as given.
	        PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>( Client.PostAsync(
				"api/audits/transactionreview", request ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for TransactionReview
		/// </summary>
		/// <remarks>Get Transaction Review</remarks>
		/// <param name="request">An object containing profile index ID, TRACK BY, and TRACK BY VALUE</param>
		public virtual PelmeviaResult<TT> TransactionReviewAs<TT>(TransactionReviewRequestModel request)
        where TT : DTO.TransactionReviewModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<TT>>( async () =>
			{
				return await TransactionReviewAsyncAs<TT>( request );
			} );
		}

		/// <summary>
		/// REST Web API Client for TransactionReview
		/// </summary>
		/// <remarks>Get Transaction Review</remarks>
		/// <param name="request">An object containing profile index ID, TRACK BY, and TRACK BY VALUE</param>
		public virtual async Task<PelmeviaResult<DTO.TransactionReviewModel>> TransactionReviewAsync(TransactionReviewRequestModel request)
		{
			// The body is sent unchanged, decoded as one TransactionReviewModel.
			PelmeviaResult<DTO.TransactionReviewModel> result = await DecodePelmeviaResult<DTO.TransactionReviewModel>( Client.PostAsync(
				"api/audits/transactionreview", request ) );
			return result;
		}
        /// <summary>
        /// Raw POST of the review request.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawTransactionReviewAsync(TransactionReviewRequestModel request)
        {
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/transactionreview", request );
            return result;
        }

		/// <summary>
		/// REST Web API Client for TransactionReview
		/// </summary>
		/// <remarks>Get Transaction Review</remarks>
		/// <param name="request">An object containing profile index ID, TRACK BY, and TRACK BY VALUE</param>
		public virtual PelmeviaResult<DTO.TransactionReviewModel> TransactionReview(TransactionReviewRequestModel request)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<DTO.TransactionReviewModel>>( async () =>
			{
				return await TransactionReviewAsync( request );
			} );
		}
		/// <summary>
		/// REST Web API Client for PerformTransactionAuditReconcileRule
		/// </summary>
		/// <remarks>Transaction Audit Reconcile (pre-action)</remarks>
		/// <param name="models">Reconcile model info</param>
		public virtual async Task<PelmeviaResult<List<TT>>> PerformTransactionAuditReconcileRuleAsyncAs<TT>(List<AuditCountRequestModel> models)
        where TT : DTO.AuditDeclarationResponseModel
		{
			// Reconcile takes the same list type as count and converts it the same way. Only the
			// route differs.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				models = In( models );
			}
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				"api/audits/reconcile", models ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for PerformTransactionAuditReconcileRule
		/// </summary>
		/// <remarks>Transaction Audit Reconcile (pre-action)</remarks>
		/// <param name="models">Reconcile model info</param>
		public virtual PelmeviaResult<List<TT>> PerformTransactionAuditReconcileRuleAs<TT>(List<AuditCountRequestModel> models)
        where TT : DTO.AuditDeclarationResponseModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await PerformTransactionAuditReconcileRuleAsyncAs<TT>( models );
			} );
		}

		/// <summary>
		/// REST Web API Client for PerformTransactionAuditReconcileRule
		/// </summary>
		/// <remarks>Transaction Audit Reconcile (pre-action)</remarks>
		/// <param name="models">Reconcile model info</param>
		public virtual async Task<PelmeviaResult<List<DTO.AuditDeclarationResponseModel>>> PerformTransactionAuditReconcileRuleAsync(List<AuditCountRequestModel> models)
		{
			// The conversion is applied before the reconcile batch is serialized.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				models = In( models );
			}
			PelmeviaResult<List<DTO.AuditDeclarationResponseModel>> result = await DecodePelmeviaResult<List<DTO.AuditDeclarationResponseModel>>( Client.PostAsync(
				"api/audits/reconcile", models ) );
			return result;
		}
        /// <summary>
        /// The raw reconcile call converts dates first.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPerformTransactionAuditReconcileRuleAsync(List<AuditCountRequestModel> models)
        {
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				models = In( models );
			}
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/reconcile", models );
            return result;
        }

		/// <summary>
		/// REST Web API Client for PerformTransactionAuditReconcileRule
		/// </summary>
		/// <remarks>Transaction Audit Reconcile (pre-action)</remarks>
		/// <param name="models">Reconcile model info</param>
		public virtual PelmeviaResult<List<DTO.AuditDeclarationResponseModel>> PerformTransactionAuditReconcileRule(List<AuditCountRequestModel> models)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.AuditDeclarationResponseModel>>>( async () =>
			{
				return await PerformTransactionAuditReconcileRuleAsync( models );
			} );
		}
		/// <summary>
		/// REST Web API Client for RequestRawTransactionHistoryForValidation
		/// </summary>
		/// <remarks>Gets raw transaction information from the transaction table for specified asset.track info and audit window</remarks>
		/// <param name="request">Request Information</param>
		public virtual async Task<PelmeviaResult<TT>> RequestRawTransactionHistoryForValidationAsyncAs<TT>(TransactionEnMasseGetRequestModel request)
        where TT : DTO.Transactions.TransactionEnMasseGetResponseModel
		{
			// The minimum insert date is converted before the validation history request is sent.
			// The result is a single model, not a list.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				request = In( request );
			}
			PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>( Client.PostAsync(
				"api/audits/transhist4validation", request ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for RequestRawTransactionHistoryForValidation
		/// </summary>
		/// <remarks>Gets raw transaction information from the transaction table for specified asset.track info and audit window</remarks>
		/// <param name="request">Request Information</param>
		public virtual PelmeviaResult<TT> RequestRawTransactionHistoryForValidationAs<TT>(TransactionEnMasseGetRequestModel request)
        where TT : DTO.Transactions.TransactionEnMasseGetResponseModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<TT>>( async () =>
			{
				return await RequestRawTransactionHistoryForValidationAsyncAs<TT>( request );
			} );
		}

		/// <summary>
		/// REST Web API Client for RequestRawTransactionHistoryForValidation
		/// </summary>
		/// <remarks>Gets raw transaction information from the transaction table for specified asset.track info and audit window</remarks>
		/// <param name="request">Request Information</param>
		public virtual async Task<PelmeviaResult<DTO.Transactions.TransactionEnMasseGetResponseModel>> RequestRawTransactionHistoryForValidationAsync(TransactionEnMasseGetRequestModel request)
		{
			// The conversion rule is the same as in the generic validation history variant.
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				request = In( request );
			}
			PelmeviaResult<DTO.Transactions.TransactionEnMasseGetResponseModel> result = await DecodePelmeviaResult<DTO.Transactions.TransactionEnMasseGetResponseModel>( Client.PostAsync(
				"api/audits/transhist4validation", request ) );
			return result;
		}
        /// <summary>
        /// The raw validation history call converts dates first.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawRequestRawTransactionHistoryForValidationAsync(TransactionEnMasseGetRequestModel request)
        {
			if ( !Pelmevia.Common.Class.TimeZoneInfoId.IsNull( TimeZoneDifference ) )
			{
				request = In( request );
			}
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/transhist4validation", request );
            return result;
        }

		/// <summary>
		/// REST Web API Client for RequestRawTransactionHistoryForValidation
		/// </summary>
		/// <remarks>Gets raw transaction information from the transaction table for specified asset.track info and audit window</remarks>
		/// <param name="request">Request Information</param>
		public virtual PelmeviaResult<DTO.Transactions.TransactionEnMasseGetResponseModel> RequestRawTransactionHistoryForValidation(TransactionEnMasseGetRequestModel request)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<DTO.Transactions.TransactionEnMasseGetResponseModel>>( async () =>
			{
				return await RequestRawTransactionHistoryForValidationAsync( request );
			} );
		}
		/// <summary>
		/// REST Web API Client for GetAuditProgress
		/// </summary>
		/// <remarks>Gets progress information for audit windows</remarks>
		/// <param name="models">List of audit window info</param>
		public virtual async Task<PelmeviaResult<List<TT>>> GetAuditProgressAsyncAs<TT>(List<WtGridItem<AuditProgressQueryModel>> models)
        where TT : DTO.AuditProgressResponseModel
		{
	        // No In overload covers AuditProgressQueryModel, so the progress list is posted
	        // exactly as the caller built it, whatever TimeZoneDifference is.
	        PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>( Client.PostAsync(
				"api/audits/progress", models ) );
			return result;
		}

		/// <summary>
		/// REST Web API Client for GetAuditProgress
		/// </summary>
		/// <remarks>Gets progress information for audit windows</remarks>
		/// <param name="models">List of audit window info</param>
		public virtual PelmeviaResult<List<TT>> GetAuditProgressAs<TT>(List<WtGridItem<AuditProgressQueryModel>> models)
        where TT : DTO.AuditProgressResponseModel
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<TT>>>( async () =>
			{
				return await GetAuditProgressAsyncAs<TT>( models );
			} );
		}

		/// <summary>
		/// REST Web API Client for GetAuditProgress
		/// </summary>
		/// <remarks>Gets progress information for audit windows</remarks>
		/// <param name="models">List of audit window info</param>
		public virtual async Task<PelmeviaResult<List<DTO.AuditProgressResponseModel>>> GetAuditProgressAsync(List<WtGridItem<AuditProgressQueryModel>> models)
		{
			// The progress list is sent unchanged and decoded into one response list.
			PelmeviaResult<List<DTO.AuditProgressResponseModel>> result = await DecodePelmeviaResult<List<DTO.AuditProgressResponseModel>>( Client.PostAsync(
				"api/audits/progress", models ) );
			return result;
		}
        /// <summary>
        /// Raw POST of the progress list without conversion.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAuditProgressAsync(List<WtGridItem<AuditProgressQueryModel>> models)
        {
        	HttpResponseMessage result = await Client.PostAsync(
        		"api/audits/progress", models );
            return result;
        }

		/// <summary>
		/// REST Web API Client for GetAuditProgress
		/// </summary>
		/// <remarks>Gets progress information for audit windows</remarks>
		/// <param name="models">List of audit window info</param>
		public virtual PelmeviaResult<List<DTO.AuditProgressResponseModel>> GetAuditProgress(List<WtGridItem<AuditProgressQueryModel>> models)
		{
			return Microsoft.Threading.AsyncPump.Run<PelmeviaResult<List<DTO.AuditProgressResponseModel>>>( async () =>
			{
				return await GetAuditProgressAsync( models );
			} );
		}

    }
}
