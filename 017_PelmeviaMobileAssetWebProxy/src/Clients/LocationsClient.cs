/*
 * Wraps the server's location endpoints as typed HTTP calls, turning each route into methods that
 * build the path or body, send it through the inherited Client and decode the reply. Most routes
 * come in five forms: a generic async call decoded into a caller-chosen subtype, a blocking twin
 * of it, a non-generic async call, a Raw async call that returns the undecoded
 * HttpResponseMessage, and a blocking non-generic call. Each blocking method only hands its async
 * counterpart to AsyncPump.Run, so every request is built in the async methods. Before create,
 * update, POST, PUT and sequence-save requests go out, the protected In overloads walk the
 * outgoing objects and reassign their note and custom-field date values in place. That pass runs
 * only when TimeZoneInfoId.IsNull reports the inherited TimeZoneDifference as not null, and no
 * reply is ever passed through In.
 */
using Pelmevia.MobileAsset.DTO;
using Pelmevia.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using Pelmevia.Authentication.Proxy;
using Pelmevia.Common.Logging;


using Microsoft.Threading;
using Pelmevia.MobileAsset.Common;
using Microsoft.Owin;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	/// <summary>
	/// Client, TimeZoneDifference, DecodePelmeviaResult, DecodeResult and the In overload for date
	/// values are all used here without being declared, so they come from ClientExtensions. The
	/// constructors only forward to it, and this class keeps no state of its own.
	/// </summary>
	public class LocationsClient : ClientExtensions, Interfaces.ILocationsClient
	{
	    /// <summary>
	    /// Returns the same instance it was given, after its notes and custom-field collections are
	    /// reassigned with what the matching In overloads return. A null location comes back as
	    /// null with nothing touched. The assignments land on the caller's own object, so a caller
	    /// sees the changed values after any request method that calls this.
	    /// </summary>
	    protected LocationModelInfo In(LocationModelInfo dto)
	    {
	        if( dto != null )
	        {
	            // The list overloads call the per-item overloads in turn, so this one line reaches
	            // every note in the location.
	            dto.AllLocationNotes = In(dto.AllLocationNotes);
	            // Custom fields follow the same route as notes, so each custom value's date is
	            // reassigned as well.
	            dto.CustomFields = In(dto.CustomFields);
	        }
	        return dto;
	    }

	    /// <summary>
	    /// The date goes through the inherited In overload for dates. This method only picks the
	    /// field and writes the result back onto the same note.
	    /// </summary>
	    protected NoteInfo In(NoteInfo dto)
	    {
	        if( dto != null )
	        {
	            dto.NoteDate = In(dto.NoteDate);
	        }
	        return dto;
	    }

	    /// <summary>
	    /// Only the date value is read and reassigned. No other field of the custom value is
	    /// touched.
	    /// </summary>
	    protected DcfValueInfo In(DcfValueInfo dto)
	    {
	        if( dto != null )
	        {
	            dto.DcfDateValue = In(dto.DcfDateValue);
	        }
	        return dto;
	    }

	    /// <summary>
	    /// Used by the POST and PUT calls. Mirrors the LocationModelInfo overload, but reads
	    /// LocationNotes where that one reads AllLocationNotes.
	    /// </summary>
	    protected LocationModel In(LocationModel dto)
	    {
	        if( dto != null )
	        {
	            dto.LocationNotes = In(dto.LocationNotes);
	            dto.CustomFields = In(dto.CustomFields);
	        }
	        return dto;
	    }

	    /// <summary>
	    /// Same pattern as the NoteInfo overload, applied to the note type that LocationModel and
	    /// LocationDetailsModel carry.
	    /// </summary>
	    protected NoteModel In(NoteModel dto)
	    {
	        if( dto != null )
	        {
	            dto.NoteDate = In(dto.NoteDate);
	        }
	        return dto;
	    }

	    /// <summary>
	    /// Same as the DcfValueInfo overload, for the custom-field type that LocationModel and
	    /// LocationDetailsModel carry.
	    /// </summary>
	    protected DcfValueModel In(DcfValueModel dto)
	    {
	        if( dto != null )
	        {
	            dto.DcfDateValue = In(dto.DcfDateValue);
	        }
	        return dto;
	    }

	    /// <summary>
	    /// Reached only through the LocationDetailsModel list overload used by the sequence-save
	    /// calls. It walks the same two collections as the LocationModel overload.
	    /// </summary>
	    protected LocationDetailsModel In(LocationDetailsModel dto)
	    {
	        if( dto != null )
	        {
	            dto.LocationNotes = In(dto.LocationNotes);
	            dto.CustomFields = In(dto.CustomFields);
	        }
	        return dto;
	    }

	    /// <summary>
	    /// Returns the list it was given, not a new one. ConvertAll runs the per-item In on each
	    /// element, and that method changes the element in place and returns it, so the elements of
	    /// this list end up changed. The list that ConvertAll builds is not kept. A null list comes
	    /// back as null, and null elements pass through the per-item null check untouched.
	    /// </summary>
	    protected List<LocationModelInfo> In(List<LocationModelInfo> list)
	    {
	        if( list != null )
	        {
	            // Example: for a list of two locations, both have their notes and custom fields
	            // visited, and the same two-element list object is returned.
	            list.ConvertAll( iItem => In(iItem) );
	        }
	        return list;
	    }

	    /// <summary>
	    /// Same pattern as the location list overload: each note is changed in place and the
	    /// original list is returned.
	    /// </summary>
	    protected List<NoteInfo> In(List<NoteInfo> list)
	    {
	        if( list != null )
	        {
	            list.ConvertAll( iItem => In(iItem) );
	        }
	        return list;
	    }

	    /// <summary>
	    /// The custom values are changed in place through the per-item overload, and the caller's
	    /// list instance is returned.
	    /// </summary>
	    protected List<DcfValueInfo> In(List<DcfValueInfo> list)
	    {
	        if( list != null )
	        {
	            list.ConvertAll( iItem => In(iItem) );
	        }
	        return list;
	    }

	    /// <summary>
	    /// Per-item changes happen in place, and the returned list is the argument itself.
	    /// </summary>
	    protected List<NoteModel> In(List<NoteModel> list)
	    {
	        if( list != null )
	        {
	            list.ConvertAll( iItem => In(iItem) );
	        }
	        return list;
	    }

	    /// <summary>
	    /// Same as the other list overloads: each element is changed in place and the list is
	    /// returned unchanged as an object.
	    /// </summary>
	    protected List<DcfValueModel> In(List<DcfValueModel> list)
	    {
	        if( list != null )
	        {
	            list.ConvertAll( iItem => In(iItem) );
	        }
	        return list;
	    }

	    /// <summary>
	    /// Used by the sequence-save calls. Each location's notes and custom fields are visited,
	    /// and the same list instance is returned.
	    /// </summary>
	    protected List<LocationDetailsModel> In(List<LocationDetailsModel> list)
	    {
	        if( list != null )
	        {
	            list.ConvertAll( iItem => In(iItem) );
	        }
	        return list;
	    }

		/// <summary>
		/// Uses PelmeviaTraceLogging for logging and passes no time zone id.
		/// </summary>
		public LocationsClient(IPelmeviaHttpClient httpClient)
		: base(httpClient, new PelmeviaTraceLogging(), null)
		{
		}

		/// <summary>
		/// Hands all three values to the base class unchanged. timezoneInfoId defaults to null, the
		/// same value the one-argument constructor passes.
		/// </summary>
		public LocationsClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
		: base(httpClient, log, timezoneInfoId)
		{
		}

 

		/// <summary>
		/// Calls api/locations/create
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> CreateAsyncAs<TT>(List<LocationModelInfo> listLocations) where TT : Results
		{
            // The In pass runs only when TimeZoneInfoId.IsNull reports the inherited
            // TimeZoneDifference as not null. Otherwise the list is sent exactly as the caller
            // built it.
            if( !TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                // In returns the same list instance, so listLocations still points at the caller's
                // list, now with its date values reassigned.
                listLocations = In(listLocations);
            }
			// The task from Client.PostAsync is handed, not yet awaited, to DecodePelmeviaResult,
			// which is awaited and yields a PelmeviaResult of the caller's TT. TT must derive from
			// Results.
			PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/locations/create", listLocations));



			return result;
		}

        /// <summary>
		/// Calls api/locations/create
		/// </summary>
		public virtual PelmeviaResult<TT> CreateAs<TT>(List<LocationModelInfo> listLocations) where TT : Results
		{
			// AsyncPump.Run blocks the calling thread until CreateAsyncAs completes, then returns
			// its result.
			return AsyncPump.Run(() => CreateAsyncAs<TT>(listLocations));
		}

		/// <summary>
		/// Calls api/locations/create
		/// </summary>
		public virtual async Task<PelmeviaResult<Results>> CreateAsync(List<LocationModelInfo> listLocations)
		{
            // Same guard as CreateAsyncAs, so both decoded forms send an identical body.
            if( !TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                listLocations = In(listLocations);
            }
			// Same request as the generic form, with the reply decoded as plain Results.
			PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/locations/create", listLocations));



			return result;
		}

        /// <summary>
		/// Calls api/locations/create
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawCreateAsync(List<LocationModelInfo> listLocations)
		{
            // The Raw form still applies the In pass, so the body it sends matches the decoded
            // forms.
            if( !TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                listLocations = In(listLocations);
            }
			// Nothing is decoded: the response, with its status and unread content, goes straight
			// back. It is IDisposable and not disposed here, so disposing it falls to the caller.
			HttpResponseMessage result = await Client.PostAsync("api/locations/create", listLocations);



			return result;
		}

		/// <summary>
		/// Calls api/locations/create
		/// </summary>
		public virtual PelmeviaResult<Results> Create(List<LocationModelInfo> listLocations)
		{
			// Blocking wrapper over CreateAsync.
			return AsyncPump.Run(() => CreateAsync(listLocations));
		}
		/// <summary>
		/// Calls api/locations/update
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<LocationModelInfo> listLocations) where TT : Results
		{
            // Update uses the same body shape and the same In guard as create. Only the route
            // differs.
            if( !TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                listLocations = In(listLocations);
            }
			// The reply is decoded into the caller's Results-derived TT.
			PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/locations/update", listLocations));



			return result;
		}

        /// <summary>
		/// Calls api/locations/update
		/// </summary>
		public virtual PelmeviaResult<TT> UpdateAs<TT>(List<LocationModelInfo> listLocations) where TT : Results
		{
			// Blocks until UpdateAsyncAs completes.
			return AsyncPump.Run(() => UpdateAsyncAs<TT>(listLocations));
		}

		/// <summary>
		/// Calls api/locations/update
		/// </summary>
		public virtual async Task<PelmeviaResult<Results>> UpdateAsync(List<LocationModelInfo> listLocations)
		{
            // Guard and In pass as in UpdateAsyncAs.
            if( !TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                listLocations = In(listLocations);
            }
			// Same request as UpdateAsyncAs, decoded as plain Results.
			PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/locations/update", listLocations));



			return result;
		}

        /// <summary>
		/// Calls api/locations/update
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawUpdateAsync(List<LocationModelInfo> listLocations)
		{
            // Applies the same In pass as the decoded forms before posting.
            if( !TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                listLocations = In(listLocations);
            }
			// The undecoded response goes back to the caller, which disposes it.
			HttpResponseMessage result = await Client.PostAsync("api/locations/update", listLocations);



			return result;
		}

		/// <summary>
		/// Calls api/locations/update
		/// </summary>
		public virtual PelmeviaResult<Results> Update(List<LocationModelInfo> listLocations)
		{
			// Blocking wrapper over UpdateAsync.
			return AsyncPump.Run(() => UpdateAsync(listLocations));
		}
		/// <summary>
		/// Calls api/locations/search/exact
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetExactLocationApiAsyncAs<TT>(LocationSearchSimpleModel locationCode) where TT : LocationModelSimple
		{
			// No In pass here: the search model is posted as it is. The route is a POST with the
			// search model as the body, and the reply is one LocationModelSimple-based value.
			PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/locations/search/exact", locationCode));



			return result;
		}

        /// <summary>
		/// Calls api/locations/search/exact
		/// </summary>
		public virtual PelmeviaResult<TT> GetExactLocationApiAs<TT>(LocationSearchSimpleModel locationCode) where TT : LocationModelSimple
		{
			// Blocks until the generic exact-search call completes.
			return AsyncPump.Run(() => GetExactLocationApiAsyncAs<TT>(locationCode));
		}

		/// <summary>
		/// Calls api/locations/search/exact
		/// </summary>
		public virtual async Task<PelmeviaResult<LocationModelSimple>> GetExactLocationApiAsync(LocationSearchSimpleModel locationCode)
		{
			// Same POST, decoded as LocationModelSimple itself.
			PelmeviaResult<LocationModelSimple> result = await DecodePelmeviaResult<LocationModelSimple>(Client.PostAsync("api/locations/search/exact", locationCode));



			return result;
		}

        /// <summary>
		/// Calls api/locations/search/exact
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetExactLocationApiAsync(LocationSearchSimpleModel locationCode)
		{
			// Raw response from the exact-search POST, left for the caller to read and dispose.
			HttpResponseMessage result = await Client.PostAsync("api/locations/search/exact", locationCode);



			return result;
		}

		/// <summary>
		/// Calls api/locations/search/exact
		/// </summary>
		public virtual PelmeviaResult<LocationModelSimple> GetExactLocationApi(LocationSearchSimpleModel locationCode)
		{
			// Blocking wrapper over GetExactLocationApiAsync.
			return AsyncPump.Run(() => GetExactLocationApiAsync(locationCode));
		}
		/// <summary>
		/// Calls api/locations/advancedinfosearch
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> LocationModelInfoAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : LocationModelInfo
		{
			// The reply is decoded into a list whose element type the caller picks, bounded by
			// LocationModelInfo. The returned locations are not passed through In, so their dates
			// come back as the server sent them.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/locations/advancedinfosearch", model));



			return result;
		}

        /// <summary>
		/// Calls api/locations/advancedinfosearch
		/// </summary>
		public virtual PelmeviaResult<List<TT>> LocationModelInfoAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : LocationModelInfo
		{
			// Blocks until the generic advanced search completes.
			return AsyncPump.Run(() => LocationModelInfoAdvancedSearchAsyncAs<TT>(model));
		}

		/// <summary>
		/// Calls api/locations/advancedinfosearch
		/// </summary>
		public virtual async Task<PelmeviaResult<List<LocationModelInfo>>> LocationModelInfoAdvancedSearchAsync(AdvancedSearchParameters model)
		{
			// Same POST, with elements decoded as LocationModelInfo.
			PelmeviaResult<List<LocationModelInfo>> result = await DecodePelmeviaResult<List<LocationModelInfo>>(Client.PostAsync("api/locations/advancedinfosearch", model));



			return result;
		}

        /// <summary>
		/// Calls api/locations/advancedinfosearch
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawLocationModelInfoAdvancedSearchAsync(AdvancedSearchParameters model)
		{
			// Raw response from the advanced-search POST.
			HttpResponseMessage result = await Client.PostAsync("api/locations/advancedinfosearch", model);



			return result;
		}

		/// <summary>
		/// Calls api/locations/advancedinfosearch
		/// </summary>
		public virtual PelmeviaResult<List<LocationModelInfo>> LocationModelInfoAdvancedSearch(AdvancedSearchParameters model)
		{
			// Blocking wrapper over LocationModelInfoAdvancedSearchAsync.
			return AsyncPump.Run(() => LocationModelInfoAdvancedSearchAsync(model));
		}
		/// <summary>
		/// Calls api/locations/getlocationsbycode
		/// </summary>
		public virtual async Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetLocationsByCodeAsyncAs<TT>(List<LocationCodeWithSiteName> listLocationsRequest) where TT : LocationModelInfo
		{
			// The reply nests results: an outer PelmeviaResult wraps a list whose elements are
			// PelmeviaResult values themselves. Callers need to check both levels.
			PelmeviaResult<List<PelmeviaResult<TT>>> result = await DecodePelmeviaResult<List<PelmeviaResult<TT>>>(Client.PostAsync("api/locations/getlocationsbycode", listLocationsRequest));



			return result;
		}

        /// <summary>
		/// Calls api/locations/getlocationsbycode
		/// </summary>
		public virtual PelmeviaResult<List<PelmeviaResult<TT>>> GetLocationsByCodeAs<TT>(List<LocationCodeWithSiteName> listLocationsRequest) where TT : LocationModelInfo
		{
			// Blocks until the generic by-code lookup completes. The nested result shape is kept
			// unchanged.
			return AsyncPump.Run(() => GetLocationsByCodeAsyncAs<TT>(listLocationsRequest));
		}

		/// <summary>
		/// Calls api/locations/getlocationsbycode
		/// </summary>
		public virtual async Task<PelmeviaResult<List<PelmeviaResult<LocationModelInfo>>>> GetLocationsByCodeAsync(List<LocationCodeWithSiteName> listLocationsRequest)
		{
			// Same POST and nesting as the generic form, with inner values decoded as
			// LocationModelInfo.
			PelmeviaResult<List<PelmeviaResult<LocationModelInfo>>> result = await DecodePelmeviaResult<List<PelmeviaResult<LocationModelInfo>>>(Client.PostAsync("api/locations/getlocationsbycode", listLocationsRequest));



			return result;
		}

        /// <summary>
		/// Calls api/locations/getlocationsbycode
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetLocationsByCodeAsync(List<LocationCodeWithSiteName> listLocationsRequest)
		{
			// Raw response from the by-code lookup. Its body holds the nested results undecoded.
			HttpResponseMessage result = await Client.PostAsync("api/locations/getlocationsbycode", listLocationsRequest);



			return result;
		}

		/// <summary>
		/// Calls api/locations/getlocationsbycode
		/// </summary>
		public virtual PelmeviaResult<List<PelmeviaResult<LocationModelInfo>>> GetLocationsByCode(List<LocationCodeWithSiteName> listLocationsRequest)
		{
			// Blocking wrapper over GetLocationsByCodeAsync.
			return AsyncPump.Run(() => GetLocationsByCodeAsync(listLocationsRequest));
		}
		/// <summary>
		/// Calls api/locations/infosearch
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> LocationModelInfoSearchAsyncAs<TT>(LocationCodeWithSiteName param) where TT : LocationModelInfo
		{
			// Sends a single LocationCodeWithSiteName, the type that getlocationsbycode takes in a
			// list. Here the reply is a flat list, not nested results.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/locations/infosearch", param));



			return result;
		}

        /// <summary>
		/// Calls api/locations/infosearch
		/// </summary>
		public virtual PelmeviaResult<List<TT>> LocationModelInfoSearchAs<TT>(LocationCodeWithSiteName param) where TT : LocationModelInfo
		{
			// Blocks until the generic info search completes.
			return AsyncPump.Run(() => LocationModelInfoSearchAsyncAs<TT>(param));
		}

		/// <summary>
		/// Calls api/locations/infosearch
		/// </summary>
		public virtual async Task<PelmeviaResult<List<LocationModelInfo>>> LocationModelInfoSearchAsync(LocationCodeWithSiteName param)
		{
			// Same POST, decoded as a list of LocationModelInfo.
			PelmeviaResult<List<LocationModelInfo>> result = await DecodePelmeviaResult<List<LocationModelInfo>>(Client.PostAsync("api/locations/infosearch", param));



			return result;
		}

        /// <summary>
		/// Calls api/locations/infosearch
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawLocationModelInfoSearchAsync(LocationCodeWithSiteName param)
		{
			// Raw response from the info-search POST.
			HttpResponseMessage result = await Client.PostAsync("api/locations/infosearch", param);



			return result;
		}

		/// <summary>
		/// Calls api/locations/infosearch
		/// </summary>
		public virtual PelmeviaResult<List<LocationModelInfo>> LocationModelInfoSearch(LocationCodeWithSiteName param)
		{
			// Blocking wrapper over LocationModelInfoSearchAsync.
			return AsyncPump.Run(() => LocationModelInfoSearchAsync(param));
		}
		/// <summary>
		/// Calls api/locations/deletelocationsbycode
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> DeleteLocationByCodeAsyncAs<TT>(List<LocationCodeWithSiteName> listLocationsRequest) where TT : Results
		{
			// Sent as a POST with the list of codes as the body. The reply is decoded into one
			// Results-based TT for the whole list, not one value per code.
			PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/locations/deletelocationsbycode", listLocationsRequest));



			return result;
		}

        /// <summary>
		/// Calls api/locations/deletelocationsbycode
		/// </summary>
		public virtual PelmeviaResult<TT> DeleteLocationByCodeAs<TT>(List<LocationCodeWithSiteName> listLocationsRequest) where TT : Results
		{
			// Blocks until the generic delete-by-code call completes.
			return AsyncPump.Run(() => DeleteLocationByCodeAsyncAs<TT>(listLocationsRequest));
		}

		/// <summary>
		/// Calls api/locations/deletelocationsbycode
		/// </summary>
		public virtual async Task<PelmeviaResult<Results>> DeleteLocationByCodeAsync(List<LocationCodeWithSiteName> listLocationsRequest)
		{
			// Same POST, decoded as plain Results.
			PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/locations/deletelocationsbycode", listLocationsRequest));



			return result;
		}

        /// <summary>
		/// Calls api/locations/deletelocationsbycode
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawDeleteLocationByCodeAsync(List<LocationCodeWithSiteName> listLocationsRequest)
		{
			// Raw response from the delete-by-code POST.
			HttpResponseMessage result = await Client.PostAsync("api/locations/deletelocationsbycode", listLocationsRequest);



			return result;
		}

		/// <summary>
		/// Calls api/locations/deletelocationsbycode
		/// </summary>
		public virtual PelmeviaResult<Results> DeleteLocationByCode(List<LocationCodeWithSiteName> listLocationsRequest)
		{
			// Blocking wrapper over DeleteLocationByCodeAsync.
			return AsyncPump.Run(() => DeleteLocationByCodeAsync(listLocationsRequest));
		}
		/// <summary>
		/// Calls api/sites/{id}/locations/search/{val}
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetLocationsAtSiteAsyncAs<TT>(int id, string val, WtUsageType type, bool bAllSites) where TT : LocationWithSiteSearchModel
		{
			// The path is built by concatenation. With id 12 and bAllSites true it reads
			// api/sites/12/locations/search/, then whatever Client.In returns for val, then ?type=
			// and the enum's ToString name, then &bAllSites=True, since bool.ToString yields True
			// or False.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/sites/" + id.ToString() + "/locations/search/" + Client.In("val", val) + "?type=" + type.ToString() + "&bAllSites=" + bAllSites.ToString()));

			return result;
		}

        /// <summary>
		/// Calls api/sites/{id}/locations/search/{val}
		/// </summary>
		public virtual PelmeviaResult<List<TT>> GetLocationsAtSiteAs<TT>(int id, string val, WtUsageType type, bool bAllSites) where TT : LocationWithSiteSearchModel
		{
			// Blocks until the generic site search completes.
			return AsyncPump.Run(() => GetLocationsAtSiteAsyncAs<TT>(id, val, type, bAllSites));
		}

		/// <summary>
		/// Calls api/sites/{id}/locations/search/{val}
		/// </summary>
		public virtual async Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsAtSiteAsync(int id, string val, WtUsageType type, bool bAllSites)
		{
			// Same URL as the generic form, decoded as LocationWithSiteSearchModel.
			PelmeviaResult<List<LocationWithSiteSearchModel>> result = await DecodePelmeviaResult<List<LocationWithSiteSearchModel>>(Client.GetAsync("api/sites/" + id.ToString() + "/locations/search/" + Client.In("val", val) + "?type=" + type.ToString() + "&bAllSites=" + bAllSites.ToString()));

			return result;
		}

        /// <summary>
		/// Calls api/sites/{id}/locations/search/{val}
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetLocationsAtSiteAsync(int id, string val, WtUsageType type, bool bAllSites)
		{
			// Same URL, with the response returned undecoded.
			HttpResponseMessage result = await Client.GetAsync("api/sites/" + id.ToString() + "/locations/search/" + Client.In("val", val) + "?type=" + type.ToString() + "&bAllSites=" + bAllSites.ToString());

			return result;
		}

		/// <summary>
		/// Calls api/sites/{id}/locations/search/{val}
		/// </summary>
		public virtual PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocationsAtSite(int id, string val, WtUsageType type, bool bAllSites)
		{
			// Blocking wrapper over GetLocationsAtSiteAsync.
			return AsyncPump.Run(() => GetLocationsAtSiteAsync(id, val, type, bAllSites));
		}
		/// <summary>
		/// Calls api/sites/{id}/locations/search/path/{val}
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetLocationsAtSiteByCodeDescAndPathAsyncAs<TT>(int id, string val, WtUsageType type, bool bAllSites) where TT : LocationWithSiteSearchModel
		{
			// Differs from the site search only by the extra path segment before the search text.
			// Query string and decoding are built the same way.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/sites/" + id.ToString() + "/locations/search/path/" + Client.In("val", val) + "?type=" + type.ToString() + "&bAllSites=" + bAllSites.ToString()));

			return result;
		}

        /// <summary>
		/// Calls api/sites/{id}/locations/search/path/{val}
		/// </summary>
		public virtual PelmeviaResult<List<TT>> GetLocationsAtSiteByCodeDescAndPathAs<TT>(int id, string val, WtUsageType type, bool bAllSites) where TT : LocationWithSiteSearchModel
		{
			// Blocks until the generic path search completes.
			return AsyncPump.Run(() => GetLocationsAtSiteByCodeDescAndPathAsyncAs<TT>(id, val, type, bAllSites));
		}

		/// <summary>
		/// Calls api/sites/{id}/locations/search/path/{val}
		/// </summary>
		public virtual async Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsAtSiteByCodeDescAndPathAsync(int id, string val, WtUsageType type, bool bAllSites)
		{
			// Same URL, decoded as LocationWithSiteSearchModel.
			PelmeviaResult<List<LocationWithSiteSearchModel>> result = await DecodePelmeviaResult<List<LocationWithSiteSearchModel>>(Client.GetAsync("api/sites/" + id.ToString() + "/locations/search/path/" + Client.In("val", val) + "?type=" + type.ToString() + "&bAllSites=" + bAllSites.ToString()));

			return result;
		}

        /// <summary>
		/// Calls api/sites/{id}/locations/search/path/{val}
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetLocationsAtSiteByCodeDescAndPathAsync(int id, string val, WtUsageType type, bool bAllSites)
		{
			// Raw response from the path search.
			HttpResponseMessage result = await Client.GetAsync("api/sites/" + id.ToString() + "/locations/search/path/" + Client.In("val", val) + "?type=" + type.ToString() + "&bAllSites=" + bAllSites.ToString());

			return result;
		}

		/// <summary>
		/// Calls api/sites/{id}/locations/search/path/{val}
		/// </summary>
		public virtual PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocationsAtSiteByCodeDescAndPath(int id, string val, WtUsageType type, bool bAllSites)
		{
			// Blocking wrapper over GetLocationsAtSiteByCodeDescAndPathAsync.
			return AsyncPump.Run(() => GetLocationsAtSiteByCodeDescAndPathAsync(id, val, type, bAllSites));
		}
		/// <summary>
		/// Calls api/zones/{id}/locations/search/{val}
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetLocationsAtZoneAsyncAs<TT>(int id, string val, WtUsageType type) where TT : LocationSearchModel
		{
			// No bAllSites here, so the query carries only type. TT is bounded by
			// LocationSearchModel rather than the site-aware model.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/zones/" + id.ToString() + "/locations/search/" + Client.In("val", val) + "?type=" + type.ToString()));

			return result;
		}

        /// <summary>
		/// Calls api/zones/{id}/locations/search/{val}
		/// </summary>
		public virtual PelmeviaResult<List<TT>> GetLocationsAtZoneAs<TT>(int id, string val, WtUsageType type) where TT : LocationSearchModel
		{
			// Blocks until the generic zone search completes.
			return AsyncPump.Run(() => GetLocationsAtZoneAsyncAs<TT>(id, val, type));
		}

		/// <summary>
		/// Calls api/zones/{id}/locations/search/{val}
		/// </summary>
		public virtual async Task<PelmeviaResult<List<LocationSearchModel>>> GetLocationsAtZoneAsync(int id, string val, WtUsageType type)
		{
			// Same URL, decoded as LocationSearchModel.
			PelmeviaResult<List<LocationSearchModel>> result = await DecodePelmeviaResult<List<LocationSearchModel>>(Client.GetAsync("api/zones/" + id.ToString() + "/locations/search/" + Client.In("val", val) + "?type=" + type.ToString()));

			return result;
		}

        /// <summary>
		/// Calls api/zones/{id}/locations/search/{val}
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetLocationsAtZoneAsync(int id, string val, WtUsageType type)
		{
			// Raw response from the zone search.
			HttpResponseMessage result = await Client.GetAsync("api/zones/" + id.ToString() + "/locations/search/" + Client.In("val", val) + "?type=" + type.ToString());

			return result;
		}

		/// <summary>
		/// Calls api/zones/{id}/locations/search/{val}
		/// </summary>
		public virtual PelmeviaResult<List<LocationSearchModel>> GetLocationsAtZone(int id, string val, WtUsageType type)
		{
			// Blocking wrapper over GetLocationsAtZoneAsync.
			return AsyncPump.Run(() => GetLocationsAtZoneAsync(id, val, type));
		}
		/// <summary>
		/// Calls api/locations/bysite/{id}
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetLocationsBySiteAsyncAs<TT>(int id, WtUsageType type, bool bAllSites) where TT : LocationWithSiteSearchModel
		{
			// No search text: id goes into the path and both flags into the query, so id 3 with
			// bAllSites false gives api/locations/bysite/3?type= followed by the enum name and
			// &bAllSites=False.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/locations/bysite/" + id.ToString() + "?type=" + type.ToString() + "&bAllSites=" + bAllSites.ToString()));

			return result;
		}

        /// <summary>
		/// Calls api/locations/bysite/{id}
		/// </summary>
		public virtual PelmeviaResult<List<TT>> GetLocationsBySiteAs<TT>(int id, WtUsageType type, bool bAllSites) where TT : LocationWithSiteSearchModel
		{
			// Blocks until the generic by-site listing completes.
			return AsyncPump.Run(() => GetLocationsBySiteAsyncAs<TT>(id, type, bAllSites));
		}

		/// <summary>
		/// Calls api/locations/bysite/{id}
		/// </summary>
		public virtual async Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsBySiteAsync(int id, WtUsageType type, bool bAllSites)
		{
			// Same URL, decoded as LocationWithSiteSearchModel.
			PelmeviaResult<List<LocationWithSiteSearchModel>> result = await DecodePelmeviaResult<List<LocationWithSiteSearchModel>>(Client.GetAsync("api/locations/bysite/" + id.ToString() + "?type=" + type.ToString() + "&bAllSites=" + bAllSites.ToString()));

			return result;
		}

        /// <summary>
		/// Calls api/locations/bysite/{id}
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetLocationsBySiteAsync(int id, WtUsageType type, bool bAllSites)
		{
			// Raw response from the by-site listing.
			HttpResponseMessage result = await Client.GetAsync("api/locations/bysite/" + id.ToString() + "?type=" + type.ToString() + "&bAllSites=" + bAllSites.ToString());

			return result;
		}

		/// <summary>
		/// Calls api/locations/bysite/{id}
		/// </summary>
		public virtual PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocationsBySite(int id, WtUsageType type, bool bAllSites)
		{
			// Blocking wrapper over GetLocationsBySiteAsync.
			return AsyncPump.Run(() => GetLocationsBySiteAsync(id, type, bAllSites));
		}
		/// <summary>
		/// Calls api/locations/search/{val}
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetLocationsAsyncAs<TT>(string val, WtUsageType type) where TT : LocationWithSiteSearchModel
		{
			// The GetLocations overloads each hit a different route, picked by their parameters.
			// This one has only the search text in the path and type in the query.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/locations/search/" + Client.In("val", val) + "?type=" + type.ToString()));

			return result;
		}

        /// <summary>
		/// Calls api/locations/search/{val}
		/// </summary>
		public virtual PelmeviaResult<List<TT>> GetLocationsAs<TT>(string val, WtUsageType type) where TT : LocationWithSiteSearchModel
		{
			// Blocks until the generic text search completes.
			return AsyncPump.Run(() => GetLocationsAsyncAs<TT>(val, type));
		}

		/// <summary>
		/// Calls api/locations/search/{val}
		/// </summary>
		public virtual async Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsAsync(string val, WtUsageType type)
		{
			// Same URL, decoded as LocationWithSiteSearchModel.
			PelmeviaResult<List<LocationWithSiteSearchModel>> result = await DecodePelmeviaResult<List<LocationWithSiteSearchModel>>(Client.GetAsync("api/locations/search/" + Client.In("val", val) + "?type=" + type.ToString()));

			return result;
		}

        /// <summary>
		/// Calls api/locations/search/{val}
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetLocationsAsync(string val, WtUsageType type)
		{
			// Raw response from the text search.
			HttpResponseMessage result = await Client.GetAsync("api/locations/search/" + Client.In("val", val) + "?type=" + type.ToString());

			return result;
		}

		/// <summary>
		/// Calls api/locations/search/{val}
		/// </summary>
		public virtual PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocations(string val, WtUsageType type)
		{
			// Blocking wrapper over the text-search GetLocationsAsync.
			return AsyncPump.Run(() => GetLocationsAsync(val, type));
		}
		/// <summary>
		/// Calls api/locations/searchworkingSites
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetLocationsAsyncAs<TT>(int[] workingSites) where TT : LocationWithSiteSearchModel
		{
			// Each site id becomes its own workingSites pair, so {3, 7} gives
			// api/locations/searchworkingSites?workingSites=3&workingSites=7, and an empty array
			// leaves nothing after the question mark. A null array makes Select throw
			// ArgumentNullException, which reaches the caller through the returned task.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/locations/searchworkingSites?" + String.Join("&",workingSites.Select(id => string.Format("workingSites={0}", id)).ToArray())));

			return result;
		}

        /// <summary>
		/// Calls api/locations/searchworkingSites
		/// </summary>
		public virtual PelmeviaResult<List<TT>> GetLocationsAs<TT>(int[] workingSites) where TT : LocationWithSiteSearchModel
		{
			// Blocks until the generic working-sites query completes.
			return AsyncPump.Run(() => GetLocationsAsyncAs<TT>(workingSites));
		}

		/// <summary>
		/// Calls api/locations/searchworkingSites
		/// </summary>
		public virtual async Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsAsync(int[] workingSites)
		{
			// Same query-string building, decoded as LocationWithSiteSearchModel.
			PelmeviaResult<List<LocationWithSiteSearchModel>> result = await DecodePelmeviaResult<List<LocationWithSiteSearchModel>>(Client.GetAsync("api/locations/searchworkingSites?" + String.Join("&",workingSites.Select(id => string.Format("workingSites={0}", id)).ToArray())));

			return result;
		}

        /// <summary>
		/// Calls api/locations/searchworkingSites
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetLocationsAsync(int[] workingSites)
		{
			// Raw response from the working-sites query.
			HttpResponseMessage result = await Client.GetAsync("api/locations/searchworkingSites?" + String.Join("&",workingSites.Select(id => string.Format("workingSites={0}", id)).ToArray()));

			return result;
		}

		/// <summary>
		/// Calls api/locations/searchworkingSites
		/// </summary>
		public virtual PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocations(int[] workingSites)
		{
			// Blocking wrapper over the working-sites GetLocationsAsync.
			return AsyncPump.Run(() => GetLocationsAsync(workingSites));
		}
		/// <summary>
		/// Calls api/locations/searchworkingSites/{val}
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetLocationsAsyncAs<TT>(string val, int[] workingSites) where TT : LocationWithSiteSearchModel
		{
			// Combines both forms: the search text goes into the path through Client.In, and the
			// repeated workingSites pairs go into the query. With val passed through and sites
			// {5}, the query part is ?workingSites=5.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/locations/searchworkingSites/" + Client.In("val", val) + "?" + String.Join("&",workingSites.Select(id => string.Format("workingSites={0}", id)).ToArray())));

			return result;
		}

        /// <summary>
		/// Calls api/locations/searchworkingSites/{val}
		/// </summary>
		public virtual PelmeviaResult<List<TT>> GetLocationsAs<TT>(string val, int[] workingSites) where TT : LocationWithSiteSearchModel
		{
			// Blocks until the generic text-and-sites query completes.
			return AsyncPump.Run(() => GetLocationsAsyncAs<TT>(val, workingSites));
		}

		/// <summary>
		/// Calls api/locations/searchworkingSites/{val}
		/// </summary>
		public virtual async Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsAsync(string val, int[] workingSites)
		{
			// Same URL, decoded as LocationWithSiteSearchModel.
			PelmeviaResult<List<LocationWithSiteSearchModel>> result = await DecodePelmeviaResult<List<LocationWithSiteSearchModel>>(Client.GetAsync("api/locations/searchworkingSites/" + Client.In("val", val) + "?" + String.Join("&",workingSites.Select(id => string.Format("workingSites={0}", id)).ToArray())));

			return result;
		}

        /// <summary>
		/// Calls api/locations/searchworkingSites/{val}
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetLocationsAsync(string val, int[] workingSites)
		{
			// Raw response from the text-and-sites query.
			HttpResponseMessage result = await Client.GetAsync("api/locations/searchworkingSites/" + Client.In("val", val) + "?" + String.Join("&",workingSites.Select(id => string.Format("workingSites={0}", id)).ToArray()));

			return result;
		}

		/// <summary>
		/// Calls api/locations/searchworkingSites/{val}
		/// </summary>
		public virtual PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocations(string val, int[] workingSites)
		{
			// Blocking wrapper over the text-and-sites GetLocationsAsync.
			return AsyncPump.Run(() => GetLocationsAsync(val, workingSites));
		}
		/// <summary>
		/// Calls api/locations/getallwithsite
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetLocationsAsyncAs<TT>() where TT : LocationWithSiteSearchModel
		{
			// Takes no arguments. The whole reply list is decoded in one piece into the caller's
			// TT.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/locations/getallwithsite"));

			return result;
		}

        /// <summary>
		/// Calls api/locations/getallwithsite
		/// </summary>
		public virtual PelmeviaResult<List<TT>> GetLocationsAs<TT>() where TT : LocationWithSiteSearchModel
		{
			// Blocks until the generic all-with-site call completes.
			return AsyncPump.Run(() => GetLocationsAsyncAs<TT>());
		}

		/// <summary>
		/// Calls api/locations/getallwithsite
		/// </summary>
		public virtual async Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsAsync()
		{
			// Same GET, decoded as LocationWithSiteSearchModel.
			PelmeviaResult<List<LocationWithSiteSearchModel>> result = await DecodePelmeviaResult<List<LocationWithSiteSearchModel>>(Client.GetAsync("api/locations/getallwithsite"));

			return result;
		}

        /// <summary>
		/// Calls api/locations/getallwithsite
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetLocationsAsync()
		{
			// Raw response from the all-with-site GET.
			HttpResponseMessage result = await Client.GetAsync("api/locations/getallwithsite");

			return result;
		}

		/// <summary>
		/// Calls api/locations/getallwithsite
		/// </summary>
		public virtual PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocations()
		{
			// Blocking wrapper over the parameterless GetLocationsAsync.
			return AsyncPump.Run(() => GetLocationsAsync());
		}
		/// <summary>
		/// Calls api/locations
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : LocationDetailsModel
		{
			// GET on the bare route. The decoded LocationDetailsModel items are returned as they
			// arrive, with no In pass on the way in.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/locations"));

            
			return result;
		}

        /// <summary>
		/// Calls api/locations
		/// </summary>
		public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : LocationDetailsModel
		{
			// Blocks until the generic listing completes.
			return AsyncPump.Run(() => GetAsyncAs<TT>());
		}

		/// <summary>
		/// Calls api/locations
		/// </summary>
		public virtual async Task<PelmeviaResult<List<LocationDetailsModel>>> GetAsync()
		{
			// Same GET, decoded as LocationDetailsModel.
			PelmeviaResult<List<LocationDetailsModel>> result = await DecodePelmeviaResult<List<LocationDetailsModel>>(Client.GetAsync("api/locations"));

            
			return result;
		}

        /// <summary>
		/// Calls api/locations
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetAsync()
		{
			// Raw response from the bare listing route.
			HttpResponseMessage result = await Client.GetAsync("api/locations");

            
			return result;
		}

		/// <summary>
		/// Calls api/locations
		/// </summary>
		public virtual PelmeviaResult<List<LocationDetailsModel>> Get()
		{
			// Blocking wrapper over GetAsync.
			return AsyncPump.Run(() => GetAsync());
		}
		/// <summary>
		/// Calls api/locations/getdynamiclist
		/// </summary>
		public virtual async Task<List<Dictionary<string, object>>> GetDynamicListAsync()
		{
			// This call uses DecodeResult rather than DecodePelmeviaResult, so the body is read as
			// a bare list of dictionaries with no PelmeviaResult wrapper around it.
			List<Dictionary<string, object>> result = await DecodeResult<List<Dictionary<string, object>>>(Client.GetAsync("api/locations/getdynamiclist"));



			// Each dictionary maps field names to values exactly as the decoder produced them.
			return result;
		}

        /// <summary>
		/// Calls api/locations/getdynamiclist
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetDynamicListAsync()
		{
			// Raw response from the dynamic-list GET.
			HttpResponseMessage result = await Client.GetAsync("api/locations/getdynamiclist");



			return result;
		}

		/// <summary>
		/// Calls api/locations/getdynamiclist
		/// </summary>
		public virtual List<Dictionary<string, object>> GetDynamicList()
		{
			// Blocking wrapper over GetDynamicListAsync. This route has no generic or separately
			// decoded form.
			return AsyncPump.Run(() => GetDynamicListAsync());
		}
		/// <summary>
		/// Calls api/locations/getusingserversidefilter
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetUsingServerSideFilterAsyncAs<TT>(GridRequestModel model) where TT : GridFilterResultModel
		{
			// Posts the grid request and decodes one GridFilterResultModel-based value. The grid
			// request itself is not passed through In.
			PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/locations/getusingserversidefilter", model));

            
			return result;
		}

        /// <summary>
		/// Calls api/locations/getusingserversidefilter
		/// </summary>
		public virtual PelmeviaResult<TT> GetUsingServerSideFilterAs<TT>(GridRequestModel model) where TT : GridFilterResultModel
		{
			// Blocks until the generic server-side filter completes.
			return AsyncPump.Run(() => GetUsingServerSideFilterAsyncAs<TT>(model));
		}

		/// <summary>
		/// Calls api/locations/getusingserversidefilter
		/// </summary>
		public virtual async Task<PelmeviaResult<GridFilterResultModel>> GetUsingServerSideFilterAsync(GridRequestModel model)
		{
			// Same POST, decoded as GridFilterResultModel.
			PelmeviaResult<GridFilterResultModel> result = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync("api/locations/getusingserversidefilter", model));

            
			return result;
		}

        /// <summary>
		/// Calls api/locations/getusingserversidefilter
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetUsingServerSideFilterAsync(GridRequestModel model)
		{
			// Raw response from the server-side filter POST.
			HttpResponseMessage result = await Client.PostAsync("api/locations/getusingserversidefilter", model);

            
			return result;
		}

		/// <summary>
		/// Calls api/locations/getusingserversidefilter
		/// </summary>
		public virtual PelmeviaResult<GridFilterResultModel> GetUsingServerSideFilter(GridRequestModel model)
		{
			// Blocking wrapper over GetUsingServerSideFilterAsync.
			return AsyncPump.Run(() => GetUsingServerSideFilterAsync(model));
		}
		/// <summary>
		/// Calls api/locations/{id}
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> GetLocationByIdAsyncAs<TT>(int id) where TT : LocationDetailsModel
		{
			// The id is the only segment after api/locations, so id 42 requests api/locations/42.
			// The location comes back as decoded, with no In pass.
			PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/locations/" + id.ToString()));

            
			return result;
		}

        /// <summary>
		/// Calls api/locations/{id}
		/// </summary>
		public virtual PelmeviaResult<TT> GetLocationByIdAs<TT>(int id) where TT : LocationDetailsModel
		{
			// Blocks until the generic by-id lookup completes.
			return AsyncPump.Run(() => GetLocationByIdAsyncAs<TT>(id));
		}

		/// <summary>
		/// Calls api/locations/{id}
		/// </summary>
		public virtual async Task<PelmeviaResult<LocationDetailsModel>> GetLocationByIdAsync(int id)
		{
			// Same GET, decoded as LocationDetailsModel.
			PelmeviaResult<LocationDetailsModel> result = await DecodePelmeviaResult<LocationDetailsModel>(Client.GetAsync("api/locations/" + id.ToString()));

            
			return result;
		}

        /// <summary>
		/// Calls api/locations/{id}
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetLocationByIdAsync(int id)
		{
			// Raw response for the single location.
			HttpResponseMessage result = await Client.GetAsync("api/locations/" + id.ToString());

            
			return result;
		}

		/// <summary>
		/// Calls api/locations/{id}
		/// </summary>
		public virtual PelmeviaResult<LocationDetailsModel> GetLocationById(int id)
		{
			// Blocking wrapper over GetLocationByIdAsync.
			return AsyncPump.Run(() => GetLocationByIdAsync(id));
		}
		/// <summary>
		/// Calls api/locations with POST
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(LocationModel location) where TT : LocationModel
		{
            // The single-location In overload runs here, reaching the location's notes and custom
            // fields under the same TimeZoneDifference guard as the list calls.
            if( !TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                // In returns the same instance, so location still refers to the caller's object,
                // now changed.
                location = In(location);
            }
			// POST to the bare api/locations route. The reply is decoded as the caller's
			// LocationModel-based TT.
			PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/locations", location));



			return result;
		}

        /// <summary>
		/// Calls api/locations with POST
		/// </summary>
		public virtual PelmeviaResult<TT> PostAs<TT>(LocationModel location) where TT : LocationModel
		{
			// Blocks until PostAsyncAs completes.
			return AsyncPump.Run(() => PostAsyncAs<TT>(location));
		}

		/// <summary>
		/// Calls api/locations with POST
		/// </summary>
		public virtual async Task<PelmeviaResult<LocationModel>> PostAsync(LocationModel location)
		{
            // Same guard and In pass as the generic POST.
            if( !TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                location = In(location);
            }
			// Same POST, decoded as LocationModel.
			PelmeviaResult<LocationModel> result = await DecodePelmeviaResult<LocationModel>(Client.PostAsync("api/locations", location));



			return result;
		}

        /// <summary>
		/// Calls api/locations with POST
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawPostAsync(LocationModel location)
		{
            // The Raw form applies the same In pass before sending.
            if( !TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                location = In(location);
            }
			// The undecoded response goes back to the caller to read and dispose.
			HttpResponseMessage result = await Client.PostAsync("api/locations", location);



			return result;
		}

		/// <summary>
		/// Calls api/locations with POST
		/// </summary>
		public virtual PelmeviaResult<LocationModel> Post(LocationModel location)
		{
			// Blocking wrapper over PostAsync.
			return AsyncPump.Run(() => PostAsync(location));
		}
		/// <summary>
		/// Calls api/locations with PUT
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(LocationModel location) where TT : LocationModel
		{
            // PUT uses the same route, body and In pass as POST. Only the HTTP method differs.
            if( !TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                location = In(location);
            }
			// Client.PutAsync sends the location, and the reply is decoded as the caller's TT.
			PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PutAsync("api/locations", location));



			return result;
		}

        /// <summary>
		/// Calls api/locations with PUT
		/// </summary>
		public virtual PelmeviaResult<TT> PutAs<TT>(LocationModel location) where TT : LocationModel
		{
			// Blocks until PutAsyncAs completes.
			return AsyncPump.Run(() => PutAsyncAs<TT>(location));
		}

		/// <summary>
		/// Calls api/locations with PUT
		/// </summary>
		public virtual async Task<PelmeviaResult<LocationModel>> PutAsync(LocationModel location)
		{
            // Same guard as the other location-sending calls.
            if( !TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                location = In(location);
            }
			// Same PUT, decoded as LocationModel.
			PelmeviaResult<LocationModel> result = await DecodePelmeviaResult<LocationModel>(Client.PutAsync("api/locations", location));



			return result;
		}

        /// <summary>
		/// Calls api/locations with PUT
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawPutAsync(LocationModel location)
		{
            // The Raw PUT still runs the In pass.
            if( !TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                location = In(location);
            }
			// Raw response from the PUT.
			HttpResponseMessage result = await Client.PutAsync("api/locations", location);



			return result;
		}

		/// <summary>
		/// Calls api/locations with PUT
		/// </summary>
		public virtual PelmeviaResult<LocationModel> Put(LocationModel location)
		{
			// Blocking wrapper over PutAsync.
			return AsyncPump.Run(() => PutAsync(location));
		}
		/// <summary>
		/// Calls api/locations/removeselectedlocation
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult
		{
			// The id array is posted as the request body. Each entry of the reply list is decoded
			// as TT, which is bounded by WtResult.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/locations/removeselectedlocation", ids));



			return result;
		}

        /// <summary>
		/// Calls api/locations/removeselectedlocation
		/// </summary>
		public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult
		{
			// Blocks until the generic delete completes.
			return AsyncPump.Run(() => DeleteAsyncAs<TT>(ids));
		}

		/// <summary>
		/// Calls api/locations/removeselectedlocation
		/// </summary>
		public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids)
		{
			// Same POST, with each reply entry decoded as WtResult.
			PelmeviaResult<List<WtResult>> result = await DecodePelmeviaResult<List<WtResult>>(Client.PostAsync("api/locations/removeselectedlocation", ids));



			return result;
		}

        /// <summary>
		/// Calls api/locations/removeselectedlocation
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids)
		{
			// Raw response from the remove-selected POST.
			HttpResponseMessage result = await Client.PostAsync("api/locations/removeselectedlocation", ids);



			return result;
		}

		/// <summary>
		/// Calls api/locations/removeselectedlocation
		/// </summary>
		public virtual PelmeviaResult<List<WtResult>> Delete(int[] ids)
		{
			// Blocking wrapper over DeleteAsync.
			return AsyncPump.Run(() => DeleteAsync(ids));
		}
		/// <summary>
		/// Calls api/locations/getallusagetype
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetAllUsageTypesAsyncAs<TT>() where TT : LocationUsageTypeModel
		{
			// Takes no arguments. The reply list is decoded into the caller's
			// LocationUsageTypeModel-based TT.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/locations/getallusagetype"));

            
			return result;
		}

        /// <summary>
		/// Calls api/locations/getallusagetype
		/// </summary>
		public virtual PelmeviaResult<List<TT>> GetAllUsageTypesAs<TT>() where TT : LocationUsageTypeModel
		{
			// Blocks until the generic usage-type listing completes.
			return AsyncPump.Run(() => GetAllUsageTypesAsyncAs<TT>());
		}

		/// <summary>
		/// Calls api/locations/getallusagetype
		/// </summary>
		public virtual async Task<PelmeviaResult<List<LocationUsageTypeModel>>> GetAllUsageTypesAsync()
		{
			// Same GET, decoded as LocationUsageTypeModel.
			PelmeviaResult<List<LocationUsageTypeModel>> result = await DecodePelmeviaResult<List<LocationUsageTypeModel>>(Client.GetAsync("api/locations/getallusagetype"));

            
			return result;
		}

        /// <summary>
		/// Calls api/locations/getallusagetype
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetAllUsageTypesAsync()
		{
			// Raw response from the usage-type GET.
			HttpResponseMessage result = await Client.GetAsync("api/locations/getallusagetype");

            
			return result;
		}

		/// <summary>
		/// Calls api/locations/getallusagetype
		/// </summary>
		public virtual PelmeviaResult<List<LocationUsageTypeModel>> GetAllUsageTypes()
		{
			// Blocking wrapper over GetAllUsageTypesAsync.
			return AsyncPump.Run(() => GetAllUsageTypesAsync());
		}
		/// <summary>
		/// Calls api/locations/saveLocationsSequence
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> SaveLocationSequenceAsyncAs<TT>(List<LocationDetailsModel> model) where TT : LocationModel
		{
            // Takes LocationDetailsModel items, so the LocationDetailsModel list overload of In
            // runs. The reply is a list of LocationModel-based TT, a different type from what was
            // sent.
            if( !TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                // Same instance comes back, with each location's notes and custom fields changed
                // in place.
                model = In(model);
            }
			// The sequence list is posted whole, so the order of model is the order the server
			// receives.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/locations/saveLocationsSequence", model));

            
			return result;
		}

        /// <summary>
		/// Calls api/locations/saveLocationsSequence
		/// </summary>
		public virtual PelmeviaResult<List<TT>> SaveLocationSequenceAs<TT>(List<LocationDetailsModel> model) where TT : LocationModel
		{
			// Blocks until the generic sequence save completes.
			return AsyncPump.Run(() => SaveLocationSequenceAsyncAs<TT>(model));
		}

		/// <summary>
		/// Calls api/locations/saveLocationsSequence
		/// </summary>
		public virtual async Task<PelmeviaResult<List<LocationModel>>> SaveLocationSequenceAsync(List<LocationDetailsModel> model)
		{
            // Same guard and In pass as the generic sequence save.
            if( !TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                model = In(model);
            }
			// Same POST, decoded as a list of LocationModel.
			PelmeviaResult<List<LocationModel>> result = await DecodePelmeviaResult<List<LocationModel>>(Client.PostAsync("api/locations/saveLocationsSequence", model));

            
			return result;
		}

        /// <summary>
		/// Calls api/locations/saveLocationsSequence
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawSaveLocationSequenceAsync(List<LocationDetailsModel> model)
		{
            // The Raw sequence save also applies the In pass before sending.
            if( !TimeZoneInfoId.IsNull(TimeZoneDifference) )
            {
                model = In(model);
            }
			// Raw response from the sequence save.
			HttpResponseMessage result = await Client.PostAsync("api/locations/saveLocationsSequence", model);

            
			return result;
		}

		/// <summary>
		/// Calls api/locations/saveLocationsSequence
		/// </summary>
		public virtual PelmeviaResult<List<LocationModel>> SaveLocationSequence(List<LocationDetailsModel> model)
		{
			// Blocking wrapper over SaveLocationSequenceAsync.
			return AsyncPump.Run(() => SaveLocationSequenceAsync(model));
		}
		/// <summary>
		/// Calls api/locations/bysiteandzone/{siteId}/{zoneId}
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> GetLocationsBySiteAndZoneAsyncAs<TT>(int siteId, WtUsageType type, Nullable<int> zoneId) where TT : LocationWithSiteSearchModel
		{
			// siteId and zoneId fill two path segments. When zoneId is null, Nullable.ToString
			// yields an empty segment, so site 4 gives api/locations/bysiteandzone/4/?type=
			// followed by the enum name.
			PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync(@"api/locations/bysiteandzone/" + siteId.ToString() + "/" + zoneId.ToString() + "?type=" + type.ToString()));

            
			return result;
		}

        /// <summary>
		/// Calls api/locations/bysiteandzone/{siteId}/{zoneId}
		/// </summary>
		public virtual PelmeviaResult<List<TT>> GetLocationsBySiteAndZoneAs<TT>(int siteId, WtUsageType type, Nullable<int> zoneId) where TT : LocationWithSiteSearchModel
		{
			// Blocks until the generic site-and-zone listing completes.
			return AsyncPump.Run(() => GetLocationsBySiteAndZoneAsyncAs<TT>(siteId, type, zoneId));
		}

		/// <summary>
		/// Calls api/locations/bysiteandzone/{siteId}/{zoneId}
		/// </summary>
		public virtual async Task<PelmeviaResult<List<LocationWithSiteSearchModel>>> GetLocationsBySiteAndZoneAsync(int siteId, WtUsageType type, Nullable<int> zoneId)
		{
			// Same URL building as the generic form, decoded as LocationWithSiteSearchModel.
			PelmeviaResult<List<LocationWithSiteSearchModel>> result = await DecodePelmeviaResult<List<LocationWithSiteSearchModel>>(Client.GetAsync(@"api/locations/bysiteandzone/" + siteId.ToString() + "/" + zoneId.ToString() + "?type=" + type.ToString()));

            
			return result;
		}

        /// <summary>
		/// Calls api/locations/bysiteandzone/{siteId}/{zoneId}
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawGetLocationsBySiteAndZoneAsync(int siteId, WtUsageType type, Nullable<int> zoneId)
		{
			// Raw response from the site-and-zone GET. A null zoneId leaves its segment empty here
			// as well.
			HttpResponseMessage result = await Client.GetAsync(@"api/locations/bysiteandzone/" + siteId.ToString() + "/" + zoneId.ToString() + "?type=" + type.ToString());

            
			return result;
		}

		/// <summary>
		/// Calls api/locations/bysiteandzone/{siteId}/{zoneId}
		/// </summary>
		public virtual PelmeviaResult<List<LocationWithSiteSearchModel>> GetLocationsBySiteAndZone(int siteId, WtUsageType type, Nullable<int> zoneId)
		{
			// Blocking wrapper over GetLocationsBySiteAndZoneAsync.
			return AsyncPump.Run(() => GetLocationsBySiteAndZoneAsync(siteId, type, zoneId));
		}
	}

}
