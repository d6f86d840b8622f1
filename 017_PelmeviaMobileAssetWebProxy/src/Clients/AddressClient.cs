namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    #pragma warning disable
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Microsoft.Threading;
    using System.Linq;
    using Newtonsoft.Json;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    using Pelmevia.MobileAsset.DTO;
    using Pelmevia.MobileAsset.DTO.Attributes;
    using Pelmevia.MobileAsset.DTO.Models;
    using Pelmevia.MobileAsset.Web.Proxy;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

    /// <summary>
    /// Each endpoint comes in five forms. AsyncAs decodes into the caller's TT, Async decodes into
    /// Results, Raw returns the undecoded response, and the other two are blocking versions of
    /// AsyncAs and Async. Every method is virtual, so a subclass can replace a single call without
    /// touching the others.
    /// </summary>
    public class AddressClient: ClientExtensions, IAddressClient, IClientBase
    {
        #region Constructors
        /// <summary>
        /// With no logger given, this uses a new PelmeviaTraceLogging and passes no time zone to
        /// the base.
        /// </summary>
        public AddressClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new PelmeviaTraceLogging())
        {
        }
        
        /// <summary>
        /// timezoneInfoId may be left null; it goes to the base unchanged.
        /// </summary>
        public AddressClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        {
        }
        #endregion
        
        /// <summary>
        /// These explicit members only forward to the base, so code holding an IClientBase sees the
        /// same client, log and response as this instance.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client { get { return base.Client; } }
        IPelmeviaLogging IClientBase.Log { get { return base.Log; } }
        HttpResponseMessage IClientBase.Response { get { return base.Response; } }
        string IClientBase.ExtractMessages(List<WtResult> Messages) { return base.ExtractMessages(Messages); }
        #region Methods
        /// <summary>
        /// DEPRECATED: Save the provided address(s)
        /// </summary>
        /// Request to save Customer Address. TT is the expected result from the proxy call
        public virtual async Task<PelmeviaResult<TT>> SaveAddressesAsyncAs<TT>(List<SaveCustomerAddressRequest> request) where TT : Results
        {
            // This route is kept for older callers; new code should use
            // SaveCustomerAddressesAsyncAs. The customer and employee overloads differ only in the
            // list element type, so a bare null argument is ambiguous and will not compile without
            // a cast. The task is passed to the decoder unawaited, along with this method's name.
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/addresses/customer/obsoletesave", request), "SaveAddressesAsyncAs");
        }
        
        
        /// <summary>
        /// DEPRECATED: Save the provided address(s)
        /// </summary>
        /// Request to save Customer Address. TT is the expected result from the proxy call
        public virtual PelmeviaResult<TT> SaveAddressesAs<TT>(List<SaveCustomerAddressRequest> request) where TT : Results
        {
            // Blocks the calling thread until the async call finishes. Keep it off paths that must
            // stay responsive.
            return AsyncPump.Run(() => this.SaveAddressesAsyncAs<TT>(request));
        }
        
        
        /// <summary>
        /// DEPRECATED: Save the provided address(s)
        /// </summary>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> SaveAddressesAsync(List<SaveCustomerAddressRequest> request)
        {
            // Same route and decoding as the generic form, with the result fixed to Results.
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/addresses/customer/obsoletesave", request), "SaveAddressesAsync");
        }
        
        
        /// <summary>
        /// DEPRECATED: Save the provided address(s)
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawSaveAddressesAsync(List<SaveCustomerAddressRequest> request)
        {
            // Nothing is decoded here. The caller gets the response as returned, must check its
            // status and owns disposing it.
            return await Client.PostAsync("api/addresses/customer/obsoletesave", request);
        }
        
        
        /// <summary>
        /// DEPRECATED: Save the provided address(s)
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> SaveAddresses(List<SaveCustomerAddressRequest> request)
        {
            // Blocks the calling thread until SaveAddressesAsync finishes.
            return AsyncPump.Run(() => SaveAddressesAsync(request));
        }
        
        
        /// <summary>
        /// DEPRECATED: Save the provided address(s)
        /// </summary>
        /// Request to save Employee Address. TT is the expected result from the proxy call
        public virtual async Task<PelmeviaResult<TT>> SaveAddressesAsyncAs<TT>(List<SaveEmployeeAddressRequest> request) where TT : Results
        {
            // Passes the same name string as the customer overload, so that name alone does not
            // show which route was called.
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/addresses/employee/obsoletesave", request), "SaveAddressesAsyncAs");
        }
        
        
        /// <summary>
        /// DEPRECATED: Save the provided address(s)
        /// </summary>
        /// Request to save Employee Address. TT is the expected result from the proxy call
        public virtual PelmeviaResult<TT> SaveAddressesAs<TT>(List<SaveEmployeeAddressRequest> request) where TT : Results
        {
            return AsyncPump.Run(() => this.SaveAddressesAsyncAs<TT>(request));
        }
        
        
        /// <summary>
        /// DEPRECATED: Save the provided address(s)
        /// </summary>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> SaveAddressesAsync(List<SaveEmployeeAddressRequest> request)
        {
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/addresses/employee/obsoletesave", request), "SaveAddressesAsync");
        }
        
        
        /// <summary>
        /// DEPRECATED: Save the provided address(s)
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawSaveAddressesAsync(List<SaveEmployeeAddressRequest> request)
        {
            return await Client.PostAsync("api/addresses/employee/obsoletesave", request);
        }
        
        
        /// <summary>
        /// DEPRECATED: Save the provided address(s)
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> SaveAddresses(List<SaveEmployeeAddressRequest> request)
        {
            return AsyncPump.Run(() => SaveAddressesAsync(request));
        }
        
        
        /// <summary>
        /// Save the provided address(s)
        /// </summary>
        /// Request to save Customer Address. TT is the expected result from the proxy call
        public virtual async Task<PelmeviaResult<TT>> SaveCustomerAddressesAsyncAs<TT>(List<SaveCustomerAddressRequest> request) where TT : Results
        {
            // This is the current customer route. The employee and manufacturer methods below
            // follow the same pattern, each with its own path.
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/addresses/customer/save", request), "SaveCustomerAddressesAsyncAs");
        }
        
        
        /// <summary>
        /// Save the provided address(s)
        /// </summary>
        /// Request to save Customer Address. TT is the expected result from the proxy call
        public virtual PelmeviaResult<TT> SaveCustomerAddressesAs<TT>(List<SaveCustomerAddressRequest> request) where TT : Results
        {
            return AsyncPump.Run(() => this.SaveCustomerAddressesAsyncAs<TT>(request));
        }
        
        
        /// <summary>
        /// Save the provided address(s)
        /// </summary>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> SaveCustomerAddressesAsync(List<SaveCustomerAddressRequest> request)
        {
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/addresses/customer/save", request), "SaveCustomerAddressesAsync");
        }
        
        
        /// <summary>
        /// Save the provided address(s)
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawSaveCustomerAddressesAsync(List<SaveCustomerAddressRequest> request)
        {
            return await Client.PostAsync("api/addresses/customer/save", request);
        }
        
        
        /// <summary>
        /// Save the provided address(s)
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> SaveCustomerAddresses(List<SaveCustomerAddressRequest> request)
        {
            return AsyncPump.Run(() => SaveCustomerAddressesAsync(request));
        }
        
        
        /// <summary>
        /// Save the provided address(s)
        /// </summary>
        /// Request to save Employee Address. TT is the expected result from the proxy call
        public virtual async Task<PelmeviaResult<TT>> SaveEmployeeAddressesAsyncAs<TT>(List<SaveEmployeeAddressRequest> request) where TT : Results
        {
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/addresses/employee/save", request), "SaveEmployeeAddressesAsyncAs");
        }
        
        
        /// <summary>
        /// Save the provided address(s)
        /// </summary>
        /// Request to save Employee Address. TT is the expected result from the proxy call
        public virtual PelmeviaResult<TT> SaveEmployeeAddressesAs<TT>(List<SaveEmployeeAddressRequest> request) where TT : Results
        {
            return AsyncPump.Run(() => this.SaveEmployeeAddressesAsyncAs<TT>(request));
        }
        
        
        /// <summary>
        /// Save the provided address(s)
        /// </summary>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> SaveEmployeeAddressesAsync(List<SaveEmployeeAddressRequest> request)
        {
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/addresses/employee/save", request), "SaveEmployeeAddressesAsync");
        }
        
        
        /// <summary>
        /// Save the provided address(s)
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawSaveEmployeeAddressesAsync(List<SaveEmployeeAddressRequest> request)
        {
            return await Client.PostAsync("api/addresses/employee/save", request);
        }
        
        
        /// <summary>
        /// Save the provided address(s)
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> SaveEmployeeAddresses(List<SaveEmployeeAddressRequest> request)
        {
            return AsyncPump.Run(() => SaveEmployeeAddressesAsync(request));
        }
        
        
        /// <summary>
        /// Save the provided address(s)
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> SaveManufacturerAddressesAsyncAs<TT>(List<SaveManufacturerAddressRequest> requests) where TT : Results
        {
            // The path segment is plural here, unlike the customer and employee routes; keep it
            // exactly as written. The parameter is named requests, not request.
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/addresses/manufacturers/save", requests), "SaveManufacturerAddressesAsyncAs");
        }
        
        
        /// <summary>
        /// Save the provided address(s)
        /// </summary>
        public virtual PelmeviaResult<TT> SaveManufacturerAddressesAs<TT>(List<SaveManufacturerAddressRequest> requests) where TT : Results
        {
            return AsyncPump.Run(() => this.SaveManufacturerAddressesAsyncAs<TT>(requests));
        }
        
        
        /// <summary>
        /// Save the provided address(s)
        /// </summary>
        public virtual async Task<PelmeviaResult<Pelmevia.MobileAsset.DTO.Results>> SaveManufacturerAddressesAsync(List<SaveManufacturerAddressRequest> requests)
        {
            return await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.Results>(Client.PostAsync("api/addresses/manufacturers/save", requests), "SaveManufacturerAddressesAsync");
        }
        
        
        /// <summary>
        /// Save the provided address(s)
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawSaveManufacturerAddressesAsync(List<SaveManufacturerAddressRequest> requests)
        {
            // Undecoded, like the other Raw forms: the status check and disposal fall to the
            // caller.
            return await Client.PostAsync("api/addresses/manufacturers/save", requests);
        }
        
        
        /// <summary>
        /// Save the provided address(s)
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.MobileAsset.DTO.Results> SaveManufacturerAddresses(List<SaveManufacturerAddressRequest> requests)
        {
            return AsyncPump.Run(() => SaveManufacturerAddressesAsync(requests));
        }
        #endregion
    }
}
