namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using Microsoft.Threading;
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Pelmevia.Authentication.Proxy;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Exceptions;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    using Pelmevia.MobileAsset.DTO;
    using Pelmevia.MobileAsset.DTO.GIS;
    using Pelmevia.MobileAsset.Model;
    using Pelmevia.MobileAsset.Web.Proxy;
    using Pelmevia.MobileAsset.Web.Proxy.Handlers;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
    using Kendo.Mvc.UI;
    using Kendo.Mvc;
    using DIS = Pelmevia.MobileAsset.DTO.IC;
    using IC = Pelmevia.MobileAsset.DTO.IC;
    using MobileAsset = Pelmevia.MobileAsset.DTO;
    
    
    /// <summary>
    /// Typed client for the api/funding routes. Most routes come in five forms: an
    /// AsyncAs&lt;TT&gt; method that decodes into a type derived from the route's DTO, a sync
    /// As&lt;TT&gt; wrapper, an Async method with the fixed DTO type, a Raw Async method that
    /// returns the undecoded response, and a sync wrapper. Only the create, update, POST and PUT
    /// routes pass their body through the In overloads before sending. Every other route sends its
    /// arguments as given, and no route converts the dates in what comes back.
    /// </summary>
    public class FundingClient : ClientExtensions, Pelmevia.MobileAsset.Web.Proxy.Interfaces.IFundingClient
    {
        
        /// <summary>
        /// Converts only the nested header. A FundingModelInfo whose FundingHeader is null is
        /// returned unchanged. The object is edited in place and the same reference is returned,
        /// and the list overloads below depend on that.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.FundingModelInfo In(Pelmevia.MobileAsset.DTO.FundingModelInfo dto)
        {
            if ((dto != null))
            {
                // The header overload returns the object it was given, so this assignment keeps
                // the same header reference with its fields converted.
                dto.FundingHeader = In(dto.FundingHeader);
            }
            return dto;
        }
        
        /// <summary>
        /// Converts the header's begin and end dates, its notes and its custom field values. A null
        /// header is returned as null.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo In(Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo dto)
        {
            if ((dto != null))
            {
                // BeginDate and EndDate go through the date-level In overload, which is the step
                // that adjusts for the user's time zone. The header's other scalar fields are sent
                // untouched.
                dto.BeginDate = In(dto.BeginDate);
                dto.EndDate = In(dto.EndDate);
                // Notes and custom field values carry dates of their own, so their collections are
                // converted here as well. Without these two lines the header dates would be
                // converted while the note and custom field dates went out as the caller set them.
                dto.AllNotes = In(dto.AllNotes);
                dto.CustomFields = In(dto.CustomFields);
            }
            return dto;
        }
        
        /// <summary>
        /// Only NoteDate is converted. The rest of the note is sent as it is.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.NoteInfo In(Pelmevia.MobileAsset.DTO.NoteInfo dto)
        {
            if ((dto != null))
            {
                dto.NoteDate = In(dto.NoteDate);
            }
            return dto;
        }
        
        /// <summary>
        /// Only DcfDateValue is converted. A custom field whose value is held in another property
        /// passes through unchanged.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.DcfValueInfo In(Pelmevia.MobileAsset.DTO.DcfValueInfo dto)
        {
            if ((dto != null))
            {
                dto.DcfDateValue = In(dto.DcfDateValue);
            }
            return dto;
        }
        
        /// <summary>
        /// FundingModel is the body of the POST and PUT routes on api/funding. Its start and end
        /// dates, notes, attachments and custom fields are converted. The header-shaped overloads
        /// above serve the create and update routes instead.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.FundingModel In(Pelmevia.MobileAsset.DTO.FundingModel dto)
        {
            if ((dto != null))
            {
                dto.FundingStartDate = In(dto.FundingStartDate);
                dto.FundingEndDate = In(dto.FundingEndDate);
                dto.FundingNotes = In(dto.FundingNotes);
                // Attachments carry an upload date, so the attachment collection is converted
                // along with the notes.
                dto.AttachmentNames = In(dto.AttachmentNames);
                dto.CustomFields = In(dto.CustomFields);
            }
            return dto;
        }
        
        /// <summary>
        /// Same rule as the NoteInfo overload, for the NoteModel shape used inside FundingModel.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.NoteModel In(Pelmevia.MobileAsset.DTO.NoteModel dto)
        {
            if ((dto != null))
            {
                dto.NoteDate = In(dto.NoteDate);
            }
            return dto;
        }
        
        /// <summary>
        /// Only the upload date is converted. The rest of the attachment is sent as it is.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.AttachmentModel In(Pelmevia.MobileAsset.DTO.AttachmentModel dto)
        {
            if ((dto != null))
            {
                dto.AttachmentUploadedDate = In(dto.AttachmentUploadedDate);
            }
            return dto;
        }
        
        /// <summary>
        /// Same rule as the DcfValueInfo overload, for the DcfValueModel shape used inside
        /// FundingModel.
        /// </summary>
        protected Pelmevia.MobileAsset.DTO.DcfValueModel In(Pelmevia.MobileAsset.DTO.DcfValueModel dto)
        {
            if ((dto != null))
            {
                dto.DcfDateValue = In(dto.DcfDateValue);
            }
            return dto;
        }
        
        /// <summary>
        /// The list overloads all keep the same rules. A null list is returned as null, and an
        /// empty list comes back empty. Each element is converted in place, so after the call the
        /// caller's own objects hold the converted dates. Sending the same instances again passes
        /// those dates through In a second time.
        /// </summary>
        protected List<Pelmevia.MobileAsset.DTO.FundingModelInfo> In(List<Pelmevia.MobileAsset.DTO.FundingModelInfo> list)
        {
            if ((list != null))
            {
                // The new list that ConvertAll builds is thrown away. The converted values reach
                // the request only because each element-level In edits the object it is given and
                // returns that same object. If an element overload returned a new object, its
                // result would be lost here. Null elements go to the element overload, which hands
                // them back as null.
                list.ConvertAll(iItem => In(iItem));
            }
            // This returns the caller's original list, not the copy ConvertAll built.
            return list;
        }
        
        protected List<Pelmevia.MobileAsset.DTO.NoteInfo> In(List<Pelmevia.MobileAsset.DTO.NoteInfo> list)
        {
            if ((list != null))
            {
                // Same in-place rule as the FundingModelInfo list: the ConvertAll result is not
                // kept.
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }
        
        protected List<Pelmevia.MobileAsset.DTO.DcfValueInfo> In(List<Pelmevia.MobileAsset.DTO.DcfValueInfo> list)
        {
            if ((list != null))
            {
                // Same in-place rule as the FundingModelInfo list: the ConvertAll result is not
                // kept.
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }
        
        protected List<Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo> In(List<Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo> list)
        {
            if ((list != null))
            {
                // Same in-place rule as the FundingModelInfo list. This is the overload the update
                // routes use for their whole body.
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }
        
        protected List<Pelmevia.MobileAsset.DTO.NoteModel> In(List<Pelmevia.MobileAsset.DTO.NoteModel> list)
        {
            if ((list != null))
            {
                // Same in-place rule as the FundingModelInfo list: the ConvertAll result is not
                // kept.
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }
        
        protected List<Pelmevia.MobileAsset.DTO.AttachmentModel> In(List<Pelmevia.MobileAsset.DTO.AttachmentModel> list)
        {
            if ((list != null))
            {
                // Same in-place rule as the FundingModelInfo list: the ConvertAll result is not
                // kept.
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }
        
        protected List<Pelmevia.MobileAsset.DTO.DcfValueModel> In(List<Pelmevia.MobileAsset.DTO.DcfValueModel> list)
        {
            if ((list != null))
            {
                // Same in-place rule as the FundingModelInfo list: the ConvertAll result is not
                // kept.
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }
        
        /// <summary>
        /// Convenience constructor. It logs through a PelmeviaTraceLogging created with null and
        /// gives the base class no time zone id.
        /// </summary>
        public FundingClient(IPelmeviaHttpClient httpClient) : 
                base(httpClient, new PelmeviaTraceLogging(null), null)
        {
        }
        
        /// <summary>
        /// timezoneInfoId is optional. If it is left out, the base class receives null, the same as
        /// with the one-argument constructor.
        /// </summary>
        public FundingClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : 
                base(httpClient, log, timezoneInfoId)
        {
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/createFunding].
        /// </summary>
        /// <param name="listFundings">
        /// Parameter [listFundings] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<TT>> CreateAsyncAs<TT>(List<FundingModelInfo> listFundings) where 
                TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Dates are converted only when TimeZoneDifference is set. Otherwise the list is sent
            // exactly as the caller built it. Every converting method repeats this check,
            // including the Raw form, so typed and raw calls send the same body.
            if ((TimeZoneInfoId.IsNull(TimeZoneDifference) != true))
            {
                // The conversion runs before PostAsync is called, because the request is built
                // from listFundings at that call. Converting after the await would not reach the
                // request. This step changes the caller's list items.
                listFundings = In(listFundings);
            }
            // The pending response task is handed to DecodePelmeviaResult, which unwraps the
            // PelmeviaResult. Dates in the returned result are not converted back.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/funding/createFunding", listFundings));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/createFunding].
        /// </summary>
        /// <param name="listFundings">
        /// Parameter [listFundings] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<TT> CreateAs<TT>(List<FundingModelInfo> listFundings) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // AsyncPump.Run blocks the calling thread until the async create finishes. The time
            // zone conversion still happens inside CreateAsyncAs.
            return AsyncPump.Run(() => CreateAsyncAs<TT>(listFundings));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/createFunding].
        /// </summary>
        /// <param name="listFundings">
        /// Parameter [listFundings] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<Results>> CreateAsync(List<FundingModelInfo> listFundings)
        {
            // Same conversion rule as CreateAsyncAs. The two must change together, or typed and
            // untyped create calls would send different dates.
            if ((TimeZoneInfoId.IsNull(TimeZoneDifference) != true))
            {
                listFundings = In(listFundings);
            }
            PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/funding/createFunding", listFundings));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/createFunding].
        /// </summary>
        /// <param name="listFundings">
        /// Parameter [listFundings] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawCreateAsync(List<FundingModelInfo> listFundings)
        {
            // The Raw form converts too, so it sends the same body as the typed forms. Only the
            // decoding step is skipped.
            if ((TimeZoneInfoId.IsNull(TimeZoneDifference) != true))
            {
                listFundings = In(listFundings);
            }
            // The response is returned as received and its status is not checked here. Ownership
            // passes to the caller, which reads any error from it and disposes it.
            HttpResponseMessage result = await Client.PostAsync("api/funding/createFunding", listFundings);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/createFunding].
        /// </summary>
        /// <param name="listFundings">
        /// Parameter [listFundings] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<Results> Create(List<FundingModelInfo> listFundings)
        {
            // Blocks until CreateAsync finishes, so the same conversion applies.
            return AsyncPump.Run(() => CreateAsync(listFundings));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/updateFunding].
        /// </summary>
        /// <param name="listFundingHeaders">
        /// Parameter [listFundingHeaders] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<TT>> UpdateAsyncAs<TT>(List<FundingModelHeaderInfo> listFundingHeaders) where 
                TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Update sends header-shaped objects, so only the fields the header overload covers
            // are converted, along with its notes and custom field values.
            if ((TimeZoneInfoId.IsNull(TimeZoneDifference) != true))
            {
                listFundingHeaders = In(listFundingHeaders);
            }
            // The response is decoded the same way as create. The converted headers are not
            // restored afterwards.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/funding/updateFunding", listFundingHeaders));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/updateFunding].
        /// </summary>
        /// <param name="listFundingHeaders">
        /// Parameter [listFundingHeaders] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<TT> UpdateAs<TT>(List<FundingModelHeaderInfo> listFundingHeaders) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Blocks until UpdateAsyncAs finishes.
            return AsyncPump.Run(() => UpdateAsyncAs<TT>(listFundingHeaders));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/updateFunding].
        /// </summary>
        /// <param name="listFundingHeaders">
        /// Parameter [listFundingHeaders] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<Results>> UpdateAsync(List<FundingModelHeaderInfo> listFundingHeaders)
        {
            // Same conversion rule as UpdateAsyncAs. Keep the two in step.
            if ((TimeZoneInfoId.IsNull(TimeZoneDifference) != true))
            {
                listFundingHeaders = In(listFundingHeaders);
            }
            PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/funding/updateFunding", listFundingHeaders));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/updateFunding].
        /// </summary>
        /// <param name="listFundingHeaders">
        /// Parameter [listFundingHeaders] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawUpdateAsync(List<FundingModelHeaderInfo> listFundingHeaders)
        {
            // Converts before the raw send, the same as the typed update forms.
            if ((TimeZoneInfoId.IsNull(TimeZoneDifference) != true))
            {
                listFundingHeaders = In(listFundingHeaders);
            }
            // The response is returned undecoded and unchecked. The caller disposes it.
            HttpResponseMessage result = await Client.PostAsync("api/funding/updateFunding", listFundingHeaders);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/updateFunding].
        /// </summary>
        /// <param name="listFundingHeaders">
        /// Parameter [listFundingHeaders] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<Results> Update(List<FundingModelHeaderInfo> listFundingHeaders)
        {
            // Blocks until UpdateAsync finishes.
            return AsyncPump.Run(() => UpdateAsync(listFundingHeaders));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/deleteFunding].
        /// </summary>
        /// <param name="fundingNames">
        /// Parameter [fundingNames] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<TT>> DeleteFundingsAsyncAs<TT>(List<string> fundingNames) where 
                TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Funding names are posted as given. They carry no dates, so there is no conversion
            // step, and an empty list is still posted.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/funding/deleteFunding", fundingNames));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/deleteFunding].
        /// </summary>
        /// <param name="fundingNames">
        /// Parameter [fundingNames] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<TT> DeleteFundingsAs<TT>(List<string> fundingNames) where TT : Pelmevia.MobileAsset.DTO.Results
        {
            return AsyncPump.Run(() => DeleteFundingsAsyncAs<TT>(fundingNames));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/deleteFunding].
        /// </summary>
        /// <param name="fundingNames">
        /// Parameter [fundingNames] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<Results>> DeleteFundingsAsync(List<string> fundingNames)
        {
            // Deletes by name and decodes a single Results. DeleteAsync further down deletes by
            // numeric id and returns a list of WtResult instead.
            PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/funding/deleteFunding", fundingNames));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/deleteFunding].
        /// </summary>
        /// <param name="fundingNames">
        /// Parameter [fundingNames] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawDeleteFundingsAsync(List<string> fundingNames)
        {
            HttpResponseMessage result = await Client.PostAsync("api/funding/deleteFunding", fundingNames);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/deleteFunding].
        /// </summary>
        /// <param name="fundingNames">
        /// Parameter [fundingNames] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<Results> DeleteFundings(List<string> fundingNames)
        {
            return AsyncPump.Run(() => DeleteFundingsAsync(fundingNames));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/addFundingAssets].
        /// </summary>
        /// <param name="listAssociatedAssets">
        /// Parameter [listAssociatedAssets] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<TT>> AddAssociatedAssetsAsyncAs<TT>(Dictionary<string, List<string>> listAssociatedAssets) where 
                TT : Pelmevia.MobileAsset.DTO.Results
        {
            // The dictionary is posted as given, with no conversion. The remove-assets route and
            // both restricted-site routes take the same body shape and differ only in the route.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/funding/addFundingAssets", listAssociatedAssets));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/addFundingAssets].
        /// </summary>
        /// <param name="listAssociatedAssets">
        /// Parameter [listAssociatedAssets] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<TT> AddAssociatedAssetsAs<TT>(Dictionary<string, List<string>> listAssociatedAssets) where 
                TT : Pelmevia.MobileAsset.DTO.Results
        {
            return AsyncPump.Run(() => AddAssociatedAssetsAsyncAs<TT>(listAssociatedAssets));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/addFundingAssets].
        /// </summary>
        /// <param name="listAssociatedAssets">
        /// Parameter [listAssociatedAssets] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<Results>> AddAssociatedAssetsAsync(Dictionary<string, List<string>> listAssociatedAssets)
        {
            // Same body and result as AddAssociatedAssetsAsyncAs, with the fixed Results type.
            PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/funding/addFundingAssets", listAssociatedAssets));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/addFundingAssets].
        /// </summary>
        /// <param name="listAssociatedAssets">
        /// Parameter [listAssociatedAssets] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawAddAssociatedAssetsAsync(Dictionary<string, List<string>> listAssociatedAssets)
        {
            HttpResponseMessage result = await Client.PostAsync("api/funding/addFundingAssets", listAssociatedAssets);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/addFundingAssets].
        /// </summary>
        /// <param name="listAssociatedAssets">
        /// Parameter [listAssociatedAssets] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<Results> AddAssociatedAssets(Dictionary<string, List<string>> listAssociatedAssets)
        {
            return AsyncPump.Run(() => AddAssociatedAssetsAsync(listAssociatedAssets));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/removeFundingAssets].
        /// </summary>
        /// <param name="listAssociatedAssets">
        /// Parameter [listAssociatedAssets] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<TT>> RemoveAssociatedAssetsAsyncAs<TT>(Dictionary<string, List<string>> listAssociatedAssets) where 
                TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Mirrors AddAssociatedAssets on the remove route. Because the body shape is
            // identical, only the route tells the two apart.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/funding/removeFundingAssets", listAssociatedAssets));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/removeFundingAssets].
        /// </summary>
        /// <param name="listAssociatedAssets">
        /// Parameter [listAssociatedAssets] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<TT> RemoveAssociatedAssetsAs<TT>(Dictionary<string, List<string>> listAssociatedAssets) where 
                TT : Pelmevia.MobileAsset.DTO.Results
        {
            return AsyncPump.Run(() => RemoveAssociatedAssetsAsyncAs<TT>(listAssociatedAssets));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/removeFundingAssets].
        /// </summary>
        /// <param name="listAssociatedAssets">
        /// Parameter [listAssociatedAssets] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<Results>> RemoveAssociatedAssetsAsync(Dictionary<string, List<string>> listAssociatedAssets)
        {
            // Same body and result as RemoveAssociatedAssetsAsyncAs, with the fixed Results type.
            PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/funding/removeFundingAssets", listAssociatedAssets));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/removeFundingAssets].
        /// </summary>
        /// <param name="listAssociatedAssets">
        /// Parameter [listAssociatedAssets] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawRemoveAssociatedAssetsAsync(Dictionary<string, List<string>> listAssociatedAssets)
        {
            HttpResponseMessage result = await Client.PostAsync("api/funding/removeFundingAssets", listAssociatedAssets);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/removeFundingAssets].
        /// </summary>
        /// <param name="listAssociatedAssets">
        /// Parameter [listAssociatedAssets] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<Results> RemoveAssociatedAssets(Dictionary<string, List<string>> listAssociatedAssets)
        {
            return AsyncPump.Run(() => RemoveAssociatedAssetsAsync(listAssociatedAssets));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/addFundingRestrictedSites].
        /// </summary>
        /// <param name="listRestrictedSites">
        /// Parameter [listRestrictedSites] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<TT>> AddRestrictedSitesAsyncAs<TT>(Dictionary<string, List<string>> listRestrictedSites) where 
                TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Takes the same dictionary body as the asset routes, sent to the restricted-site
            // route.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/funding/addFundingRestrictedSites", listRestrictedSites));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/addFundingRestrictedSites].
        /// </summary>
        /// <param name="listRestrictedSites">
        /// Parameter [listRestrictedSites] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<TT> AddRestrictedSitesAs<TT>(Dictionary<string, List<string>> listRestrictedSites) where 
                TT : Pelmevia.MobileAsset.DTO.Results
        {
            return AsyncPump.Run(() => AddRestrictedSitesAsyncAs<TT>(listRestrictedSites));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/addFundingRestrictedSites].
        /// </summary>
        /// <param name="listRestrictedSites">
        /// Parameter [listRestrictedSites] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<Results>> AddRestrictedSitesAsync(Dictionary<string, List<string>> listRestrictedSites)
        {
            // Same body and result as AddRestrictedSitesAsyncAs, with the fixed Results type.
            PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/funding/addFundingRestrictedSites", listRestrictedSites));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/addFundingRestrictedSites].
        /// </summary>
        /// <param name="listRestrictedSites">
        /// Parameter [listRestrictedSites] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawAddRestrictedSitesAsync(Dictionary<string, List<string>> listRestrictedSites)
        {
            HttpResponseMessage result = await Client.PostAsync("api/funding/addFundingRestrictedSites", listRestrictedSites);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/addFundingRestrictedSites].
        /// </summary>
        /// <param name="listRestrictedSites">
        /// Parameter [listRestrictedSites] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<Results> AddRestrictedSites(Dictionary<string, List<string>> listRestrictedSites)
        {
            return AsyncPump.Run(() => AddRestrictedSitesAsync(listRestrictedSites));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/removeFundingRestrictedSites].
        /// </summary>
        /// <param name="listRestrictedSites">
        /// Parameter [listRestrictedSites] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<TT>> RemoveRestrictedSitesAsyncAs<TT>(Dictionary<string, List<string>> listRestrictedSites) where 
                TT : Pelmevia.MobileAsset.DTO.Results
        {
            // Remove counterpart of AddRestrictedSites. Only the route differs.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/funding/removeFundingRestrictedSites", listRestrictedSites));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/removeFundingRestrictedSites].
        /// </summary>
        /// <param name="listRestrictedSites">
        /// Parameter [listRestrictedSites] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<TT> RemoveRestrictedSitesAs<TT>(Dictionary<string, List<string>> listRestrictedSites) where 
                TT : Pelmevia.MobileAsset.DTO.Results
        {
            return AsyncPump.Run(() => RemoveRestrictedSitesAsyncAs<TT>(listRestrictedSites));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/removeFundingRestrictedSites].
        /// </summary>
        /// <param name="listRestrictedSites">
        /// Parameter [listRestrictedSites] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<Results>> RemoveRestrictedSitesAsync(Dictionary<string, List<string>> listRestrictedSites)
        {
            // Same body and result as RemoveRestrictedSitesAsyncAs, with the fixed Results type.
            PelmeviaResult<Results> result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/funding/removeFundingRestrictedSites", listRestrictedSites));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/removeFundingRestrictedSites].
        /// </summary>
        /// <param name="listRestrictedSites">
        /// Parameter [listRestrictedSites] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawRemoveRestrictedSitesAsync(Dictionary<string, List<string>> listRestrictedSites)
        {
            HttpResponseMessage result = await Client.PostAsync("api/funding/removeFundingRestrictedSites", listRestrictedSites);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/removeFundingRestrictedSites].
        /// </summary>
        /// <param name="listRestrictedSites">
        /// Parameter [listRestrictedSites] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.Results]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<Results> RemoveRestrictedSites(Dictionary<string, List<string>> listRestrictedSites)
        {
            return AsyncPump.Run(() => RemoveRestrictedSitesAsync(listRestrictedSites));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/search/exactname].
        /// </summary>
        /// <param name="fundingName">
        /// Parameter [fundingName] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModelInfo]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<TT>> GetExactFundingAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringClass fundingName) where 
                TT : Pelmevia.MobileAsset.DTO.FundingModelInfo
        {
            // The search string is posted as a body object rather than placed in the URL. The
            // typed result is a single FundingModelInfo, not a list.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/funding/search/exactname", fundingName));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/search/exactname].
        /// </summary>
        /// <param name="fundingName">
        /// Parameter [fundingName] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModelInfo]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<TT> GetExactFundingAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringClass fundingName) where TT : Pelmevia.MobileAsset.DTO.FundingModelInfo
        {
            return AsyncPump.Run(() => GetExactFundingAsyncAs<TT>(fundingName));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/search/exactname].
        /// </summary>
        /// <param name="fundingName">
        /// Parameter [fundingName] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.FundingModelInfo]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<FundingModelInfo>> GetExactFundingAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringClass fundingName)
        {
            // The returned FundingModelInfo holds dates as the service sent them. In is not
            // applied on the way back.
            PelmeviaResult<FundingModelInfo> result = await DecodePelmeviaResult<FundingModelInfo>(Client.PostAsync("api/funding/search/exactname", fundingName));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/search/exactname].
        /// </summary>
        /// <param name="fundingName">
        /// Parameter [fundingName] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawGetExactFundingAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringClass fundingName)
        {
            HttpResponseMessage result = await Client.PostAsync("api/funding/search/exactname", fundingName);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/search/exactname].
        /// </summary>
        /// <param name="fundingName">
        /// Parameter [fundingName] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.FundingModelInfo]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<FundingModelInfo> GetExactFunding(Pelmevia.MobileAsset.DTO.IC.SearchStringClass fundingName)
        {
            return AsyncPump.Run(() => GetExactFundingAsync(fundingName));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/getfundingsbyname].
        /// </summary>
        /// <param name="listFundingsRequest">
        /// Parameter [listFundingsRequest] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetFundingByNameAsyncAs<TT>(List<string> listFundingsRequest) where 
                TT : Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo
        {
            // The names go in the body. The result is a list of headers whose dates are returned
            // unconverted.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/funding/getfundingsbyname", listFundingsRequest));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/getfundingsbyname].
        /// </summary>
        /// <param name="listFundingsRequest">
        /// Parameter [listFundingsRequest] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<List<TT>> GetFundingByNameAs<TT>(List<string> listFundingsRequest) where TT : Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo
        {
            return AsyncPump.Run(() => GetFundingByNameAsyncAs<TT>(listFundingsRequest));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/getfundingsbyname].
        /// </summary>
        /// <param name="listFundingsRequest">
        /// Parameter [listFundingsRequest] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<List<FundingModelHeaderInfo>>> GetFundingByNameAsync(List<string> listFundingsRequest)
        {
            PelmeviaResult<List<FundingModelHeaderInfo>> result = await DecodePelmeviaResult<List<FundingModelHeaderInfo>>(Client.PostAsync("api/funding/getfundingsbyname", listFundingsRequest));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/getfundingsbyname].
        /// </summary>
        /// <param name="listFundingsRequest">
        /// Parameter [listFundingsRequest] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawGetFundingByNameAsync(List<string> listFundingsRequest)
        {
            HttpResponseMessage result = await Client.PostAsync("api/funding/getfundingsbyname", listFundingsRequest);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/getfundingsbyname].
        /// </summary>
        /// <param name="listFundingsRequest">
        /// Parameter [listFundingsRequest] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<List<FundingModelHeaderInfo>> GetFundingByName(List<string> listFundingsRequest)
        {
            return AsyncPump.Run(() => GetFundingByNameAsync(listFundingsRequest));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/fundinginfosearch].
        /// </summary>
        /// <param name="searchValue">
        /// Parameter [searchValue] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<List<TT>>> FundingModelHeaderInfoSearchAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringClass searchValue) where 
                TT : Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo
        {
            // Uses the same body type as GetExactFunding, but this route returns a list of
            // headers.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/funding/fundinginfosearch", searchValue));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/fundinginfosearch].
        /// </summary>
        /// <param name="searchValue">
        /// Parameter [searchValue] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<List<TT>> FundingModelHeaderInfoSearchAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringClass searchValue) where 
                TT : Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo
        {
            return AsyncPump.Run(() => FundingModelHeaderInfoSearchAsyncAs<TT>(searchValue));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/fundinginfosearch].
        /// </summary>
        /// <param name="searchValue">
        /// Parameter [searchValue] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<List<FundingModelHeaderInfo>>> FundingModelHeaderInfoSearchAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringClass searchValue)
        {
            PelmeviaResult<List<FundingModelHeaderInfo>> result = await DecodePelmeviaResult<List<FundingModelHeaderInfo>>(Client.PostAsync("api/funding/fundinginfosearch", searchValue));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/fundinginfosearch].
        /// </summary>
        /// <param name="searchValue">
        /// Parameter [searchValue] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawFundingModelHeaderInfoSearchAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringClass searchValue)
        {
            HttpResponseMessage result = await Client.PostAsync("api/funding/fundinginfosearch", searchValue);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/fundinginfosearch].
        /// </summary>
        /// <param name="searchValue">
        /// Parameter [searchValue] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[Pelmevia.MobileAsset.DTO.FundingModelHeaderInfo]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<List<FundingModelHeaderInfo>> FundingModelHeaderInfoSearch(Pelmevia.MobileAsset.DTO.IC.SearchStringClass searchValue)
        {
            return AsyncPump.Run(() => FundingModelHeaderInfoSearchAsync(searchValue));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding].
        /// </summary>
        /// <param name="funding">
        /// Parameter [funding] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModel]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(FundingModel funding) where TT : Pelmevia.MobileAsset.DTO.FundingModel
        {
            // POST on api/funding takes a FundingModel, and its dates are converted under the same
            // TimeZoneDifference check as create. The caller's object is changed by this step.
            if ((TimeZoneInfoId.IsNull(TimeZoneDifference) != true))
            {
                funding = In(funding);
            }
            // The body is built from the converted funding, so conversion has to stay ahead of
            // this call.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/funding", funding));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding].
        /// </summary>
        /// <param name="funding">
        /// Parameter [funding] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModel]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<TT> PostAs<TT>(FundingModel funding) where TT : Pelmevia.MobileAsset.DTO.FundingModel
        {
            // Blocks until PostAsyncAs finishes.
            return AsyncPump.Run(() => PostAsyncAs<TT>(funding));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding].
        /// </summary>
        /// <param name="funding">
        /// Parameter [funding] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.FundingModel]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<FundingModel>> PostAsync(FundingModel funding)
        {
            if ((TimeZoneInfoId.IsNull(TimeZoneDifference) != true))
            {
                // Same conversion rule as PostAsyncAs. Keep the two in step.
                funding = In(funding);
            }
            PelmeviaResult<FundingModel> result = await DecodePelmeviaResult<FundingModel>(Client.PostAsync("api/funding", funding));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding].
        /// </summary>
        /// <param name="funding">
        /// Parameter [funding] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawPostAsync(FundingModel funding)
        {
            if ((TimeZoneInfoId.IsNull(TimeZoneDifference) != true))
            {
                // The Raw form converts too, so it sends the same body as the typed POST forms.
                funding = In(funding);
            }
            HttpResponseMessage result = await Client.PostAsync("api/funding", funding);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding].
        /// </summary>
        /// <param name="funding">
        /// Parameter [funding] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.FundingModel]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<FundingModel> Post(FundingModel funding)
        {
            // Blocks until PostAsync finishes.
            return AsyncPump.Run(() => PostAsync(funding));
        }
        
        /// <summary>
        /// Processing HTTP PUT request for URL [api/funding].
        /// </summary>
        /// <param name="funding">
        /// Parameter [funding] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModel]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(FundingModel funding) where TT : Pelmevia.MobileAsset.DTO.FundingModel
        {
            // PUT uses the same conversion as POST on the same route. Only the HTTP method
            // differs.
            if ((TimeZoneInfoId.IsNull(TimeZoneDifference) != true))
            {
                funding = In(funding);
            }
            // Uses PutAsync instead of PostAsync against the same URL as the POST route.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PutAsync("api/funding", funding));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP PUT request for URL [api/funding].
        /// </summary>
        /// <param name="funding">
        /// Parameter [funding] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModel]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<TT> PutAs<TT>(FundingModel funding) where TT : Pelmevia.MobileAsset.DTO.FundingModel
        {
            return AsyncPump.Run(() => PutAsyncAs<TT>(funding));
        }
        
        /// <summary>
        /// Processing HTTP PUT request for URL [api/funding].
        /// </summary>
        /// <param name="funding">
        /// Parameter [funding] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.FundingModel]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<FundingModel>> PutAsync(FundingModel funding)
        {
            if ((TimeZoneInfoId.IsNull(TimeZoneDifference) != true))
            {
                // Same conversion rule as PutAsyncAs. Keep the two in step.
                funding = In(funding);
            }
            PelmeviaResult<FundingModel> result = await DecodePelmeviaResult<FundingModel>(Client.PutAsync("api/funding", funding));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding].
        /// </summary>
        /// <param name="funding">
        /// Parameter [funding] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawPutAsync(FundingModel funding)
        {
            if ((TimeZoneInfoId.IsNull(TimeZoneDifference) != true))
            {
                // The Raw form converts too, so it sends the same body as the typed PUT forms.
                funding = In(funding);
            }
            HttpResponseMessage result = await Client.PutAsync("api/funding", funding);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP PUT request for URL [api/funding].
        /// </summary>
        /// <param name="funding">
        /// Parameter [funding] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.FundingModel]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<FundingModel> Put(FundingModel funding)
        {
            return AsyncPump.Run(() => PutAsync(funding));
        }
        
        /// <summary>
        /// Processing HTTP GET request for URL [api/funding].
        /// </summary>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[{T} -> Pelmevia.MobileAsset.Model.WtVFundingList]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : Pelmevia.MobileAsset.Model.WtVFundingList
        {
            // A GET with no arguments. The result is a list of WtVFundingList rows, a different
            // type from the FundingModel lists returned by the search routes.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/funding"));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP GET request for URL [api/funding].
        /// </summary>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[{T} -> Pelmevia.MobileAsset.Model.WtVFundingList]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : Pelmevia.MobileAsset.Model.WtVFundingList
        {
            return AsyncPump.Run(() => GetAsyncAs<TT>());
        }
        
        /// <summary>
        /// Processing HTTP GET request for URL [api/funding].
        /// </summary>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[Pelmevia.MobileAsset.Model.WtVFundingList]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<List<WtVFundingList>>> GetAsync()
        {
            PelmeviaResult<List<WtVFundingList>> result = await DecodePelmeviaResult<List<WtVFundingList>>(Client.GetAsync("api/funding"));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding].
        /// </summary>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawGetAsync()
        {
            HttpResponseMessage result = await Client.GetAsync("api/funding");
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP GET request for URL [api/funding].
        /// </summary>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[Pelmevia.MobileAsset.Model.WtVFundingList]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<List<WtVFundingList>> Get()
        {
            return AsyncPump.Run(() => GetAsync());
        }
        
        /// <summary>
        /// Processing HTTP GET request for URL [api/funding/search/{val}].
        /// </summary>
        /// <param name="val">
        /// Parameter [val] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModel]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetFundingContainingAsyncAs<TT>(string val) where 
                TT : Pelmevia.MobileAsset.DTO.FundingModel
        {
            // val goes into the path through Client.In, unlike the int ids, which are appended
            // with ToString.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/funding/search/" + Client.In("val", val)));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP GET request for URL [api/funding/search/{val}].
        /// </summary>
        /// <param name="val">
        /// Parameter [val] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModel]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<List<TT>> GetFundingContainingAs<TT>(string val) where TT : Pelmevia.MobileAsset.DTO.FundingModel
        {
            return AsyncPump.Run(() => GetFundingContainingAsyncAs<TT>(val));
        }

        /// <summary>
        /// Processing HTTP GET request for URL [api/funding/search/{val}].
        /// </summary>
        /// <param name="val">
        /// Parameter [val] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[Pelmevia.MobileAsset.DTO.FundingModel]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<List<FundingModel>>> GetFundingContainingAsync(string val)
        {
            // Same path building as GetFundingContainingAsyncAs, with the fixed FundingModel type.
            PelmeviaResult<List<FundingModel>> result = await DecodePelmeviaResult<List<FundingModel>>(Client.GetAsync("api/funding/search/" + Client.In("val", val)));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/search/{val}].
        /// </summary>
        /// <param name="val">
        /// Parameter [val] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawGetFundingContainingAsync(string val)
        {
            // The Raw form builds the path the same way, through Client.In.
            HttpResponseMessage result = await Client.GetAsync("api/funding/search/" + Client.In("val", val));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP GET request for URL [api/funding/search/{val}].
        /// </summary>
        /// <param name="val">
        /// Parameter [val] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[Pelmevia.MobileAsset.DTO.FundingModel]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<List<FundingModel>> GetFundingContaining(string val)
        {
            return AsyncPump.Run(() => GetFundingContainingAsync(val));
        }
        
        /// <summary>
        /// Processing HTTP GET request for URL [api/funding/search].
        /// </summary>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModel]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetFundingContainingAsyncAs<TT>() where TT : Pelmevia.MobileAsset.DTO.FundingModel
        {
            // This overload takes no search value and requests api/funding/search with no trailing
            // segment. It is a separate route, not the val form called with a blank value.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/funding/search"));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP GET request for URL [api/funding/search].
        /// </summary>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModel]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<List<TT>> GetFundingContainingAs<TT>() where TT : Pelmevia.MobileAsset.DTO.FundingModel
        {
            return AsyncPump.Run(() => GetFundingContainingAsyncAs<TT>());
        }
        
        /// <summary>
        /// Processing HTTP GET request for URL [api/funding/search].
        /// </summary>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[Pelmevia.MobileAsset.DTO.FundingModel]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<List<FundingModel>>> GetFundingContainingAsync()
        {
            PelmeviaResult<List<FundingModel>> result = await DecodePelmeviaResult<List<FundingModel>>(Client.GetAsync("api/funding/search"));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/search].
        /// </summary>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawGetFundingContainingAsync()
        {
            HttpResponseMessage result = await Client.GetAsync("api/funding/search");
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP GET request for URL [api/funding/search].
        /// </summary>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[Pelmevia.MobileAsset.DTO.FundingModel]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<List<FundingModel>> GetFundingContaining()
        {
            return AsyncPump.Run(() => GetFundingContainingAsync());
        }
        
        /// <summary>
        /// Processing HTTP GET request for URL [api/funding/getdynamiclist].
        /// </summary>
        /// <returns>
        /// Dynamic object instance.
        /// </returns>
        public virtual async Task<List<Dictionary<string, object>>> GetDynamicListAsync()
        {
            // Uses DecodeResult, not DecodePelmeviaResult, so the caller gets the bare list
            // without a PelmeviaResult wrapper or its messages. Each row is a dictionary whose
            // keys and values come from the service.
            List<Dictionary<string, object>> result = await DecodeResult<List<Dictionary<string, object>>>(Client.GetAsync("api/funding/getdynamiclist"));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/getdynamiclist].
        /// </summary>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawGetDynamicListAsync()
        {
            HttpResponseMessage result = await Client.GetAsync("api/funding/getdynamiclist");
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP GET request for URL [api/funding/getdynamiclist].
        /// </summary>
        /// <returns>
        /// Dynamic object instance.
        /// </returns>
        public virtual List<Dictionary<string, object>> GetDynamicList()
        {
            // Blocks until the list is decoded. There is no typed As<TT> form for this route.
            return AsyncPump.Run(() => GetDynamicListAsync());
        }
        
        /// <summary>
        /// Processing HTTP GET request for URL [api/funding/{id}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModel]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<TT>> GetFundingByIdAsyncAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.FundingModel
        {
            // The id is appended as its decimal text, so id 42 gives api/funding/42. The value is
            // not checked, so 0 or a negative id is sent as is.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.GetAsync("api/funding/" + id.ToString()));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP GET request for URL [api/funding/{id}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingModel]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<TT> GetFundingByIdAs<TT>(int id) where TT : Pelmevia.MobileAsset.DTO.FundingModel
        {
            return AsyncPump.Run(() => GetFundingByIdAsyncAs<TT>(id));
        }
        
        /// <summary>
        /// Processing HTTP GET request for URL [api/funding/{id}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.FundingModel]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<FundingModel>> GetFundingByIdAsync(int id)
        {
            // Same id-in-path form as GetFundingByIdAsyncAs, with the fixed FundingModel type.
            PelmeviaResult<FundingModel> result = await DecodePelmeviaResult<FundingModel>(Client.GetAsync("api/funding/" + id.ToString()));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/{id}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawGetFundingByIdAsync(int id)
        {
            HttpResponseMessage result = await Client.GetAsync("api/funding/" + id.ToString());
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP GET request for URL [api/funding/{id}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[Pelmevia.MobileAsset.DTO.FundingModel]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<FundingModel> GetFundingById(int id)
        {
            return AsyncPump.Run(() => GetFundingByIdAsync(id));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/deletewithids].
        /// </summary>
        /// <param name="ids">
        /// Parameter [ids] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[{T} -> Pelmevia.Common.Class.WtResult]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : Pelmevia.Common.Class.WtResult
        {
            // Deletes by numeric id and decodes a list of WtResult. DeleteFundings deletes by name
            // and decodes a single Results. The id array is posted as the body.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/funding/deletewithids", ids));
            return result;
        }

        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/deletewithids].
        /// </summary>
        /// <param name="ids">
        /// Parameter [ids] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[{T} -> Pelmevia.Common.Class.WtResult]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : Pelmevia.Common.Class.WtResult
        {
            return AsyncPump.Run(() => DeleteAsyncAs<TT>(ids));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/deletewithids].
        /// </summary>
        /// <param name="ids">
        /// Parameter [ids] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[Pelmevia.Common.Class.WtResult]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids)
        {
            // Same body and route as DeleteAsyncAs, with the fixed WtResult type.
            PelmeviaResult<List<WtResult>> result = await DecodePelmeviaResult<List<WtResult>>(Client.PostAsync("api/funding/deletewithids", ids));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/deletewithids].
        /// </summary>
        /// <param name="ids">
        /// Parameter [ids] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            HttpResponseMessage result = await Client.PostAsync("api/funding/deletewithids", ids);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/deletewithids].
        /// </summary>
        /// <param name="ids">
        /// Parameter [ids] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[Pelmevia.Common.Class.WtResult]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<List<WtResult>> Delete(int[] ids)
        {
            return AsyncPump.Run(() => DeleteAsync(ids));
        }
        
        /// <summary>
        /// Processing HTTP GET request for URL [api/funding/GetAssetFundingSiteList/{id}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingAssetSiteListModel]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAssetFundingSiteListAsyncAs<TT>(int id) where 
                TT : Pelmevia.MobileAsset.DTO.FundingAssetSiteListModel
        {
            // Same id-in-path form as GetFundingById, on a route that returns site list rows.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/funding/GetAssetFundingSiteList/" + id.ToString()));
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP GET request for URL [api/funding/GetAssetFundingSiteList/{id}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[{T} -> Pelmevia.MobileAsset.DTO.FundingAssetSiteListModel]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<List<TT>> GetAssetFundingSiteListAs<TT>(int id) where 
                TT : Pelmevia.MobileAsset.DTO.FundingAssetSiteListModel
        {
            return AsyncPump.Run(() => GetAssetFundingSiteListAsyncAs<TT>(id));
        }
        
        /// <summary>
        /// Processing HTTP GET request for URL [api/funding/GetAssetFundingSiteList/{id}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[Pelmevia.MobileAsset.DTO.FundingAssetSiteListModel]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<List<FundingAssetSiteListModel>>> GetAssetFundingSiteListAsync(int id)
        {
            PelmeviaResult<List<FundingAssetSiteListModel>> result = await DecodePelmeviaResult<List<FundingAssetSiteListModel>>(Client.GetAsync("api/funding/GetAssetFundingSiteList/" + id.ToString()));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/GetAssetFundingSiteList/{id}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawGetAssetFundingSiteListAsync(int id)
        {
            HttpResponseMessage result = await Client.GetAsync("api/funding/GetAssetFundingSiteList/" + id.ToString());
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP GET request for URL [api/funding/GetAssetFundingSiteList/{id}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[Pelmevia.MobileAsset.DTO.FundingAssetSiteListModel]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<List<FundingAssetSiteListModel>> GetAssetFundingSiteList(int id)
        {
            return AsyncPump.Run(() => GetAssetFundingSiteListAsync(id));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/GetFundingSiteList].
        /// </summary>
        /// <param name="siteIds">
        /// Parameter [siteIds] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[System.Int32]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<List<int>>> GetFundingSiteListAsync(List<int> siteIds)
        {
            // The site ids go in the body and the result is a plain list of ints, so this route
            // has no As<TT> form.
            PelmeviaResult<List<int>> result = await DecodePelmeviaResult<List<int>>(Client.PostAsync("api/funding/GetFundingSiteList", siteIds));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/GetFundingSiteList].
        /// </summary>
        /// <param name="siteIds">
        /// Parameter [siteIds] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawGetFundingSiteListAsync(List<int> siteIds)
        {
            HttpResponseMessage result = await Client.PostAsync("api/funding/GetFundingSiteList", siteIds);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/GetFundingSiteList].
        /// </summary>
        /// <param name="siteIds">
        /// Parameter [siteIds] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Collections.Generic.List`1[[System.Int32]]]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<List<int>> GetFundingSiteList(List<int> siteIds)
        {
            return AsyncPump.Run(() => GetFundingSiteListAsync(siteIds));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/IsAssetFunded/{id}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Boolean]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<bool>> IsAssetFundedAsync(int id)
        {
            // A POST with no body: the asset id travels in the path and null is passed as the
            // content. The result is a single bool wrapped in a PelmeviaResult.
            PelmeviaResult<bool> result = await DecodePelmeviaResult<bool>(Client.PostAsync(("api/funding/IsAssetFunded/" + id.ToString()), null));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/IsAssetFunded/{id}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawIsAssetFundedAsync(int id)
        {
            // Same path and null content as IsAssetFundedAsync, with the response returned
            // undecoded.
            HttpResponseMessage result = await Client.PostAsync(("api/funding/IsAssetFunded/" + id.ToString()), null);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/IsAssetFunded/{id}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Boolean]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<bool> IsAssetFunded(int id)
        {
            return AsyncPump.Run(() => IsAssetFundedAsync(id));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/IsAssetSiteFunded/{id}/{siteId}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <param name="siteId">
        /// Parameter [siteId] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Boolean]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<bool>> IsAssetSiteFundedAsync(int id, int siteId)
        {
            // The path joins both ids in order, so id 12 and siteId 7 give
            // api/funding/IsAssetSiteFunded/12/7. The content is null, as in IsAssetFunded.
            PelmeviaResult<bool> result = await DecodePelmeviaResult<bool>(Client.PostAsync(("api/funding/IsAssetSiteFunded/" + id.ToString() + "/" + siteId.ToString()), null));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/IsAssetSiteFunded/{id}/{siteId}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <param name="siteId">
        /// Parameter [siteId] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawIsAssetSiteFundedAsync(int id, int siteId)
        {
            // The concatenation is grouped differently from the typed form but builds the same
            // string.
            HttpResponseMessage result = await Client.PostAsync(("api/funding/IsAssetSiteFunded/" + id.ToString() + ("/" + siteId.ToString())), null);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/IsAssetSiteFunded/{id}/{siteId}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <param name="siteId">
        /// Parameter [siteId] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Boolean]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<bool> IsAssetSiteFunded(int id, int siteId)
        {
            return AsyncPump.Run(() => IsAssetSiteFundedAsync(id, siteId));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/IsAssetLocationFunded/{id}/{locationId}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <param name="locationId">
        /// Parameter [locationId] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Boolean]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<bool>> IsAssetLocationFundedAsync(int id, int locationId)
        {
            // Uses the same two-segment path as IsAssetSiteFunded, with locationId second.
            // Swapping the arguments asks about a different asset and location.
            PelmeviaResult<bool> result = await DecodePelmeviaResult<bool>(Client.PostAsync(("api/funding/IsAssetLocationFunded/" + id.ToString() + ("/" + locationId.ToString())), null));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/IsAssetLocationFunded/{id}/{locationId}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <param name="locationId">
        /// Parameter [locationId] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawIsAssetLocationFundedAsync(int id, int locationId)
        {
            HttpResponseMessage result = await Client.PostAsync(("api/funding/IsAssetLocationFunded/" + id.ToString() + ("/" + locationId.ToString())), null);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/IsAssetLocationFunded/{id}/{locationId}].
        /// </summary>
        /// <param name="id">
        /// Parameter [id] in request URL.
        /// Required.
        /// </param>
        /// <param name="locationId">
        /// Parameter [locationId] in request URL.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Boolean]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<bool> IsAssetLocationFunded(int id, int locationId)
        {
            return AsyncPump.Run(() => IsAssetLocationFundedAsync(id, locationId));
        }
        
        /// <summary>
        /// Processing HTTP POST request for URL [api/funding/AreAssetsLocationFunded/{locationId}].
        /// </summary>
        /// <param name="locationId">
        /// Parameter [locationId] in request URL.
        /// Required.
        /// </param>
        /// <param name="assetIds">
        /// Parameter [assetIds] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Boolean]]] returned with HTTP Status 200.
        /// </returns>
        public virtual async Task<PelmeviaResult<bool>> AreAssetsLocationFundedAsync(int locationId, IEnumerable<WtGridItem<int>> assetIds)
        {
            // locationId goes in the path and the grid items are the body. One bool comes back for
            // the whole set of assets, not one per asset.
            PelmeviaResult<bool> result = await DecodePelmeviaResult<bool>(Client.PostAsync("api/funding/AreAssetsLocationFunded/" + locationId.ToString(), assetIds));
            return result;
        }
        
        /// <summary>
        /// Raw HTTP request.
        /// Returns unprocessed instance of HttpResponse for URL [api/funding/AreAssetsLocationFunded/{locationId}].
        /// </summary>
        /// <param name="locationId">
        /// Parameter [locationId] in request URL.
        /// Required.
        /// </param>
        /// <param name="assetIds">
        /// Parameter [assetIds] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Unprocessed instance of class [System.Net.Http.HttpResponseMessage].
        /// </returns>
        public virtual async Task<HttpResponseMessage> RawAreAssetsLocationFundedAsync(int locationId, IEnumerable<WtGridItem<int>> assetIds)
        {
            HttpResponseMessage result = await Client.PostAsync("api/funding/AreAssetsLocationFunded/" + locationId.ToString(), assetIds);
            return result;
        }
        
        /// <summary>
        /// Sync method.
        /// Processing HTTP POST request for URL [api/funding/AreAssetsLocationFunded/{locationId}].
        /// </summary>
        /// <param name="locationId">
        /// Parameter [locationId] in request URL.
        /// Required.
        /// </param>
        /// <param name="assetIds">
        /// Parameter [assetIds] in request body.
        /// Required.
        /// </param>
        /// <returns>
        /// Typed instance of class [Pelmevia.Common.Class.PelmeviaResult`1[[System.Boolean]]] returned with HTTP Status 200.
        /// </returns>
        public virtual PelmeviaResult<bool> AreAssetsLocationFunded(int locationId, IEnumerable<WtGridItem<int>> assetIds)
        {
            // Blocks until the single bool result is decoded.
            return AsyncPump.Run(() => AreAssetsLocationFundedAsync(locationId, assetIds));
        }
        
        /// <summary>
        /// These explicit IClientBase members expose the base class's Client, Log and Response
        /// through the interface without adding public members to this class.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client
        {
            get
            {
                return this.Client;
            }
        }
        
        IPelmeviaLogging IClientBase.Log
        {
            get
            {
                return this.Log;
            }
        }
        
        HttpResponseMessage IClientBase.Response
        {
            get
            {
                return this.Response;
            }
        }
        
        /// <summary>
        /// Delegates to the base implementation. Because explicit interface implementations are not
        /// virtual, a subclass cannot replace this member through the interface by overriding it.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            return base.ExtractMessages(Messages);
        }
    }
}
