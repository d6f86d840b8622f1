using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Client scaffolding to access custom view endpoints for CRUD operations
    /// </summary>
    public class CustomViewsClient : ClientExtensions, ICustomViewsClient
    {
        /// <summary>
        /// Input known date types conversion
        /// </summary>
        /// <param name="dto">Not null transfer object with date properties to be translated</param>
        /// <returns>The transfer object translated</returns>
        protected new Pelmevia.MobileAsset.DTO.CustomViewModel In(Pelmevia.MobileAsset.DTO.CustomViewModel dto)
        {
            // A null model passes through unchanged. Otherwise the model is changed in place and
            // the same instance is returned, so the caller's object carries the converted dates
            // afterwards.
            if (dto != null)
            {
                // Each date goes through the inherited In overload for its own type. Only these
                // two properties are converted, so any other date field added to the model stays
                // as it is unless it is added here.
                dto.CustomViewCreatedDate = In(dto.CustomViewCreatedDate);
                dto.CustomViewLastUpdatedDate = In(dto.CustomViewLastUpdatedDate);
            }

            return dto;
        }

        /// <summary>
        /// Public constructor with HttpClient
        /// </summary>        
        public CustomViewsClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new PelmeviaTraceLogging(null), null)
        {
        }

        /// <summary>
        /// Public constructor with parameters
        /// </summary>
        /// <param name="httpClient">required</param>
        /// <param name="log">optional defaulted to null</param>
        /// <param name="timezoneInfoId">optional default is checked in the contructor and if it is null a default one is used instead</param>
        public CustomViewsClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {
        }

        /// <summary>
        /// Get by Id
        /// </summary>
        /// <param name="id">View Id</param>
        /// <returns>View DTO in specified output type</returns>
        public virtual async Task<PelmeviaResult<TT>> GetAsyncAs<TT>(int id)
            where TT : CustomViewModel
        {
            // The request task is handed over without being awaited so that DecodePelmeviaResult
            // awaits and decodes it. The string argument is this method's name, kept in step with
            // the method.
            return await DecodePelmeviaResult<TT>(Client.GetAsync($"api/views/{id}"), "GetAsyncAs");
        }

        /// <summary>
        /// Get by Id, synchronously
        /// </summary>
        /// <param name="id">View Id</param>
        /// <returns>View DTO</returns>
        public virtual PelmeviaResult<TT> GetAs<TT>(int id)
            where TT : CustomViewModel
        {
            // AsyncPump.Run runs the async call to completion on its own synchronization context
            // and blocks this thread until it finishes, so the sync form does not wait on the
            // caller's context.
            return AsyncPump.Run(() => GetAsyncAs<TT>(id));
        }
        /// <summary>
        /// Get by Id
        /// </summary>
        /// <param name="id">View Id</param>
        /// <returns>View DTO</returns>
        public virtual async Task<PelmeviaResult<CustomViewModel>> GetAsync(int id)
        {
            return await DecodePelmeviaResult<CustomViewModel>(Client.GetAsync($"api/views/{id}"), "GetAsync");
        }
        /// <summary>
        /// Get raw Http Response message by Id
        /// </summary>
        /// <param name="id">View Id</param>
        /// <returns>Raw reponse message</returns>
        public virtual async Task<HttpResponseMessage> RawGetAsync(int id)
        {
            // The response is returned undecoded and its status is not checked. The caller owns
            // the HttpResponseMessage and its disposal.
            return await Client.GetAsync($"api/views/{id}");
        }

        /// <summary>
        /// Get by Id, synchronously
        /// </summary>
        /// <param name="id">View Id</param>
        /// <returns>View DTO</returns>
        public virtual PelmeviaResult<CustomViewModel> Get(int id)
        {
            return AsyncPump.Run(() => GetAsync(id));
        }

        /// <summary>
        /// Activate a view Async in specified output type
        /// </summary>
        /// <param name="id">View Id</param>
        /// <returns>View DTO</returns>
        public virtual async Task<PelmeviaResult<TT>> ActivateViewAsyncAs<TT>(int id)
            where TT : CustomViewModel
        {
            // Activation is a POST with no body to the same route that GetAsyncAs reads with GET,
            // so only the HTTP verb tells the two apart. Create posts to api/views without an id.
            return await DecodePelmeviaResult<TT>(Client.PostAsync($"api/views/{id}", null), "ActivateViewAsyncAs");
        }

        /// <summary>
        /// Activate a view in specified output type
        /// </summary>
        /// <param name="id">View Id</param>
        /// <returns>View DTO</returns>
        public virtual PelmeviaResult<TT> ActivateViewAs<TT>(int id)
            where TT : CustomViewModel
        {
            return AsyncPump.Run(() => ActivateViewAsyncAs<TT>(id));
        }

        /// <summary>
        /// Activate a view Async
        /// </summary>
        /// <param name="id">View Id</param>
        /// <returns>View DTO</returns>
        public virtual async Task<PelmeviaResult<CustomViewModel>> ActivateViewAsync(int id)
        {
            return await DecodePelmeviaResult<CustomViewModel>(Client.PostAsync($"api/views/{id}", null), "ActivateViewAsync");
        }

        /// <summary>
        /// Raw Activate a view Async
        /// </summary>
        /// <param name="id">View Id</param>
        /// <returns>Raw reponse message</returns>
        public virtual async Task<HttpResponseMessage> RawActivateViewAsync(int id)
        {
            // This is an undecoded activation, with the same empty-body POST as ActivateViewAsync.
            // The caller owns the response.
            return await Client.PostAsync($"api/views/{id}", null);
        }

        /// <summary>
        /// Activate a view
        /// </summary>
        /// <param name="id">View Id</param>
        /// <returns>View DTO</returns>
        public virtual PelmeviaResult<CustomViewModel> ActivateView(int id)
        {
            return AsyncPump.Run(() => ActivateViewAsync(id));
        }

        /// <summary>
        /// Get all views for a specific form Async in specified output type
        /// </summary>
        /// <param name="formName">Form Name</param>
        /// <returns>List of view DTOs</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAllViewsForFormAsyncAs<TT>(string formName)
            where TT : CustomViewModel
        {
            // formName and its parameter name go through Client.In before the value is placed in
            // the path. The trailing segment /all selects every view, while /top selects the top
            // views.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/views/{Client.In(nameof(formName), formName)}/all"), "GetAllViewsForFormAsyncAs");
        }

        /// <summary>
        /// Get all views for a specific form in specified output type
        /// </summary>
        /// <param name="formName">Form Name</param>
        /// <returns>List of view DTOs</returns>
        public virtual PelmeviaResult<List<TT>> GetAllViewsForFormAs<TT>(string formName)
            where TT : CustomViewModel
        {
            return AsyncPump.Run(() => GetAllViewsForFormAsyncAs<TT>(formName));
        }

        /// <summary>
        /// Get all views for a specific form Async
        /// </summary>
        /// <param name="formName">Form Name</param>
        /// <returns>List of view DTOs</returns>
        public virtual async Task<PelmeviaResult<List<CustomViewModel>>> GetAllViewsForFormAsync(string formName)
        {
            return await DecodePelmeviaResult<List<CustomViewModel>>(Client.GetAsync($"api/views/{Client.In(nameof(formName), formName)}/all"), "GetAllViewsForFormAsync");
        }

        /// <summary>
        /// Raw Get all views for a specific form Async
        /// </summary>
        /// <param name="formName">Form Name</param>
        /// <returns>Raw reponse message</returns>
        public virtual async Task<HttpResponseMessage> RawGetAllViewsForFormAsync(string formName)
        {
            // Same route as GetAllViewsForFormAsync, returned undecoded. The caller owns and
            // disposes the response.
            return await Client.GetAsync($"api/views/{Client.In(nameof(formName), formName)}/all");
        }

        /// <summary>
        /// Get all views for a specific form
        /// </summary>
        /// <param name="formName">Form Name</param>
        /// <returns>List of view DTOs</returns>
        public virtual PelmeviaResult<List<CustomViewModel>> GetAllViewsForForm(string formName)
        {
            return AsyncPump.Run(() => GetAllViewsForFormAsync(formName));
        }

        /// <summary>
        /// Get top views for a specific form Async in specified output type
        /// </summary>
        /// <param name="formName">Form Name</param>
        /// <returns>List of view DTOs</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetTopViewsForFormAsyncAs<TT>(string formName)
            where TT : CustomViewModel
        {
            // Same form-name handling as the /all calls. Only the trailing path segment differs.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync($"api/views/{Client.In(nameof(formName), formName)}/top"), "GetTopViewsForFormAsyncAs");
        }

        /// <summary>
        /// Get top views for a specific form in specified output type
        /// </summary>
        /// <param name="formName">Form Name</param>
        /// <returns>List of view DTOs</returns>
        public virtual PelmeviaResult<List<TT>> GetTopViewsForFormAs<TT>(string formName)
            where TT : CustomViewModel
        {
            return AsyncPump.Run(() => GetTopViewsForFormAsyncAs<TT>(formName));
        }

        /// <summary>
        /// Get top views for a specific form Async
        /// </summary>
        /// <param name="formName">Form Name</param>
        /// <returns>List of view DTOs</returns>
        public virtual async Task<PelmeviaResult<List<CustomViewModel>>> GetTopViewsForFormAsync(string formName)
        {
            return await DecodePelmeviaResult<List<CustomViewModel>>(Client.GetAsync($"api/views/{Client.In(nameof(formName), formName)}/top"), "GetTopViewsForFormAsync");
        }

        /// <summary>
        /// Raw Get top views for a specific form Async
        /// </summary>
        /// <param name="formName">Form Name</param>
        /// <returns>Raw reponse message</returns>
        public virtual async Task<HttpResponseMessage> RawGetTopViewsForFormAsync(string formName)
        {
            return await Client.GetAsync($"api/views/{Client.In(nameof(formName), formName)}/top");
        }

        /// <summary>
        /// Get top views for a specific form
        /// </summary>
        /// <param name="formName">Form Name</param>
        /// <returns>List of view DTOs</returns>
        public virtual PelmeviaResult<List<CustomViewModel>> GetTopViewsForForm(string formName)
        {
            return AsyncPump.Run(() => GetTopViewsForFormAsync(formName));
        }

        /// <summary>
        /// Add new custom view async
        /// </summary>
        /// <param name="customView">Custom view to Add</param>
        /// <returns>Request execution response</returns>
        public virtual async Task<PelmeviaResult<int>> PostAsync(Pelmevia.MobileAsset.DTO.CustomViewModel customView)
        {
            // Dates are converted only when TimeZoneInfoId.IsNull reports a time zone difference.
            // The conversion runs before the body is sent and writes into the caller's instance,
            // so the caller sees the converted dates after the call.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                customView = In(customView);
            }
            // The decoded body is read as an int. Creation posts to the collection route with no
            // id.
            return await DecodePelmeviaResult<int>(Client.PostAsync($"api/views", customView), "PostAsync");
        }
        /// <summary>
        /// Raw Add new custom view async
        /// </summary>
        /// <param name="customView">Custom view to Add</param>
        /// <returns>Raw reponse message</returns>
        public virtual async Task<HttpResponseMessage> RawPostAsync(Pelmevia.MobileAsset.DTO.CustomViewModel customView)
        {
            // This applies the same conversion as PostAsync, so the raw and decoded calls send the
            // same body for the same input.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                customView = In(customView);
            }
            return await Client.PostAsync($"api/views", customView);
        }

        /// <summary>
        /// Add new custom view 
        /// </summary>
        /// <param name="customView">Custom view to Add</param>
        /// <returns>Request execution response</returns>
        public virtual PelmeviaResult<int> Post(Pelmevia.MobileAsset.DTO.CustomViewModel customView)
        {
            return AsyncPump.Run(() => PostAsync(customView));
        }

        /// <summary>
        /// Update a custom view Async
        /// </summary>
        /// <param name="customView">View DTO</param>
        /// <returns>Request execution response</returns>
        public virtual async Task<PelmeviaResult<int>> PutAsync(int id, CustomViewModel customView)
        {
            // Same conditional, in-place date conversion as for create, done before the body is
            // serialized.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                customView = In(customView);
            }
            // The id travels in the route and the converted model in the body. The decoded result
            // is an int.
            return await DecodePelmeviaResult<int>(Client.PutAsync($"api/views/{id}", customView), "PutAsync");
        }

        /// <summary>
        /// Raw Update a custom view Async
        /// </summary>
        /// <param name="customView">View DTO</param>
        /// <returns>Raw reponse message</returns>
        public virtual async Task<HttpResponseMessage> RawPutAsync(int id, CustomViewModel customView)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                customView = In(customView);
            }
            // This is the undecoded form of PutAsync, with the same route and the same date
            // conversion. The caller owns the response.
            return await Client.PutAsync($"api/views/{id}", customView);
        }

        /// <summary>
        /// Update a custom view 
        /// </summary>
        /// <param name="customView">View DTO</param>
        /// <returns>Request execution response</returns>
        public virtual PelmeviaResult<int> Put(int id, CustomViewModel customView)
        {
            return AsyncPump.Run(() => PutAsync(id, customView));
        }

        /// <summary>
        /// Delete custom view by Id Async
        /// </summary>
        /// <param name="id">View Id</param>
        /// <returns>Request execution response</returns>
        public virtual async Task<PelmeviaResult<bool>> DeleteAsync(int id)
        {
            // The decoded body is read as a bool.
            return await DecodePelmeviaResult<bool>(Client.DeleteAsync($"api/views/{id}"), "DeleteAsync");
        }
        /// <summary>
        /// Raw Delete custom view by Id Async
        /// </summary>
        /// <param name="id">View Id</param>
        /// <returns>Raw reponse message</returns>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int id)
        {
            return await Client.DeleteAsync($"api/views/{id}");
        }

        /// <summary>
        /// Delete custom view by Id
        /// </summary>
        /// <param name="id">View Id</param>
        /// <returns>Request execution response</returns>
        public virtual PelmeviaResult<bool> Delete(int id)
        {
            return AsyncPump.Run(() => DeleteAsync(id));
        }

        #region IClientBase
        /// <summary>
        /// These explicit implementations expose the inherited Client, Log and Response members
        /// through IClientBase under the same names.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client => Client;
        IPelmeviaLogging IClientBase.Log => Log;
        HttpResponseMessage IClientBase.Response => Response;

        /// <summary>
        /// This forwards to the inherited ExtractMessages, which IClientBase callers reach only
        /// through this member.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages)
            => ExtractMessages(Messages);
        #endregion IClientBase
    }

}
