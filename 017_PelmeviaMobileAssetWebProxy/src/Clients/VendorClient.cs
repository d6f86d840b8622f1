using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Each server operation is offered in five forms: an awaitable generic form that decodes into
    /// a caller-chosen subtype, its blocking twin, an awaitable form fixed to the base DTO type, a
    /// raw form returning the undecoded response, and a blocking twin of the fixed form. All
    /// members are virtual, so a subclass can replace any single form.
    /// </summary>
    public class VendorClient : ClientExtensions, IVendorClient, IClientBase
    {
        /// <summary>
        /// This overload always supplies a new PelmeviaTraceLogging and passes null for the
        /// time-zone argument, the same value the other overload uses when none is given.
        /// </summary>
        public VendorClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging(), null)
        {
        }

        /// <summary>
        /// timezoneInfoId is optional and defaults to null; the base class receives it unchanged.
        /// </summary>
        public VendorClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        {
        }


		///<Summary>
		///This method is used to return the list of checkout asset to vendor. The list result can be filtered by 
		///AssetNumber, PO, Asset Status, CheckOutDate.
		///</Summary>
		///<param name="VendorNumber">Vendor Number.
		///Data type is System.String
		///</param>
        public virtual async Task<PelmeviaResult<List<TT>>> AssetCheckOutStatusAsyncAs<TT>(string VendorNumber) where TT : VendorCheckOutInfo
        {
            // The vendor number goes into the URL path through Client.In rather than into a body.
            // The pending GetAsync call is handed to DecodePelmeviaResult, which awaits it, so
            // request and decoding happen as one awaited step.
            var _result = await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/vendors/checkout-status/" + Client.In("VendorNumber", VendorNumber)));
            return _result;
        }        


		///<Summary>
		///This method is used to return the list of checkout asset to vendor. The list result can be filtered by 
		///AssetNumber, PO, Asset Status, CheckOutDate.
		///</Summary>
		///<param name="VendorNumber">Vendor Number.
		///Data type is System.String
		///</param>
        public virtual PelmeviaResult<List<TT>> AssetCheckOutStatusAs<TT>(string VendorNumber) where TT : VendorCheckOutInfo
        {
            // This blocks the caller until the async form finishes. It is built on the generic
            // async method, so an override of that method also changes this blocking form.
            // AsyncPump.Run is used rather than reading .Result, so continuations run on the
            // blocked calling thread instead of waiting on it.
            return Microsoft.Threading.AsyncPump.Run(() => AssetCheckOutStatusAsyncAs<TT>(VendorNumber));
        }                

		///<Summary>
		///This method is used to return the list of checkout asset to vendor. The list result can be filtered by 
		///AssetNumber, PO, Asset Status, CheckOutDate.
		///</Summary>
		///<param name="VendorNumber">Vendor Number.
		///Data type is System.String
		///</param>
        public virtual async Task<PelmeviaResult<List<VendorCheckOutInfo>>> AssetCheckOutStatusAsync(string VendorNumber)
        {
            // This repeats the route instead of calling the generic form with VendorCheckOutInfo.
            // An override of the generic method does not reach it, and the route text must be kept
            // in step by hand in each form.
            var _result = await DecodePelmeviaResult<List<VendorCheckOutInfo>>(Client.GetAsync("api/vendors/checkout-status/" + Client.In("VendorNumber", VendorNumber)));
            return _result;
        }        


		///<Summary>
		///This method is used to return the list of checkout asset to vendor. The list result can be filtered by 
		///AssetNumber, PO, Asset Status, CheckOutDate.
		///</Summary>
		///<param name="VendorNumber">Vendor Number.
		///Data type is System.String
		///</param>
        public virtual async Task< HttpResponseMessage>  RawAssetCheckOutStatusAsync(string VendorNumber)
        {
            // The raw form neither decodes nor checks the status code. The caller receives the
            // HttpResponseMessage and owns its disposal.
            var _result = await (Client.GetAsync("api/vendors/checkout-status/" + Client.In("VendorNumber", VendorNumber)));
            return _result;
        }


		///<Summary>
		///This method is used to return the list of checkout asset to vendor. The list result can be filtered by 
		///AssetNumber, PO, Asset Status, CheckOutDate.
		///</Summary>
		///<param name="VendorNumber">Vendor Number.
		///Data type is System.String
		///</param>
        public virtual PelmeviaResult<List<VendorCheckOutInfo>> AssetCheckOutStatus(string VendorNumber)
        {
            // This blocks on the non-generic async form, not the generic one, so the two blocking
            // forms can diverge if only one async method is overridden.
            return Microsoft.Threading.AsyncPump.Run(() => AssetCheckOutStatusAsync(VendorNumber));
        }                

		///<param name="request">request.
		///Data type is Pelmevia.MobileAsset.DTO.VendorSaveRequest
		///</param>
        public virtual async Task<PelmeviaResult<TT>> CreateNewVendorsAsyncAs<TT>(VendorSaveRequest request) where TT : Results
        {
            // The whole VendorSaveRequest is posted as the body. Create and update take the same
            // request type and differ only in route.
            var _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/vendors/createNew",request));
            return _result;
        }        


		///<param name="request">request.
		///Data type is Pelmevia.MobileAsset.DTO.VendorSaveRequest
		///</param>
        public virtual PelmeviaResult<TT> CreateNewVendorsAs<TT>(VendorSaveRequest request) where TT : Results
        {
            return Microsoft.Threading.AsyncPump.Run(() => CreateNewVendorsAsyncAs<TT>(request));
        }                

		///<param name="request">request.
		///Data type is Pelmevia.MobileAsset.DTO.VendorSaveRequest
		///</param>
        public virtual async Task<PelmeviaResult<Results>> CreateNewVendorsAsync(VendorSaveRequest request)
        {
            var _result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/vendors/createNew",request));
            return _result;
        }        


		///<param name="request">request.
		///Data type is Pelmevia.MobileAsset.DTO.VendorSaveRequest
		///</param>
        public virtual async Task< HttpResponseMessage>  RawCreateNewVendorsAsync(VendorSaveRequest request)
        {
            var _result = await (Client.PostAsync("api/vendors/createNew",request));
            return _result;
        }


		///<param name="request">request.
		///Data type is Pelmevia.MobileAsset.DTO.VendorSaveRequest
		///</param>
        public virtual PelmeviaResult<Results> CreateNewVendors(VendorSaveRequest request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => CreateNewVendorsAsync(request));
        }                

		///<param name="request">request.
		///Data type is Pelmevia.MobileAsset.DTO.VendorSaveRequest
		///</param>
        public virtual async Task<PelmeviaResult<TT>> UpdateExistingAsyncAs<TT>(VendorSaveRequest request) where TT : Results
        {
            // Same request type as creation, sent to a different route. Passing a request meant
            // for one call to the other is not detected on this side.
            var _result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/vendors/updateExisting",request));
            return _result;
        }        


		///<param name="request">request.
		///Data type is Pelmevia.MobileAsset.DTO.VendorSaveRequest
		///</param>
        public virtual PelmeviaResult<TT> UpdateExistingAs<TT>(VendorSaveRequest request) where TT : Results
        {
            return Microsoft.Threading.AsyncPump.Run(() => UpdateExistingAsyncAs<TT>(request));
        }                

		///<param name="request">request.
		///Data type is Pelmevia.MobileAsset.DTO.VendorSaveRequest
		///</param>
        public virtual async Task<PelmeviaResult<Results>> UpdateExistingAsync(VendorSaveRequest request)
        {
            var _result = await DecodePelmeviaResult<Results>(Client.PostAsync("api/vendors/updateExisting",request));
            return _result;
        }        


		///<param name="request">request.
		///Data type is Pelmevia.MobileAsset.DTO.VendorSaveRequest
		///</param>
        public virtual async Task< HttpResponseMessage>  RawUpdateExistingAsync(VendorSaveRequest request)
        {
            var _result = await (Client.PostAsync("api/vendors/updateExisting",request));
            return _result;
        }


		///<param name="request">request.
		///Data type is Pelmevia.MobileAsset.DTO.VendorSaveRequest
		///</param>
        public virtual PelmeviaResult<Results> UpdateExisting(VendorSaveRequest request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => UpdateExistingAsync(request));
        }                

		///<Summary>
		///This method is used to return the Vendors matching the filter options including 
		///Name, Number, City, County, ZipCode, State, Country and "Is Active" flag. 
		///If record count is not specified, then the system will return 500 vendor records 
		///by default.
		///</Summary>
		///<param name="model">model.
		///Data type is Pelmevia.MobileAsset.DTO.AdvancedSearchParameters
		///</param>
        public virtual async Task<PelmeviaResult<List<TT>>> VendorAdvancedSearchAsyncAs<TT>(AdvancedSearchParameters model) where TT : VendorModelInfo
        {
            // The search is a read but uses POST, so the filter model travels in the body rather
            // than the query string.
            var _result = await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/vendors/advancedinfosearch",model));
            return _result;
        }        


		///<Summary>
		///This method is used to return the Vendors matching the filter options including 
		///Name, Number, City, County, ZipCode, State, Country and "Is Active" flag. 
		///If record count is not specified, then the system will return 500 vendor records 
		///by default.
		///</Summary>
		///<param name="model">model.
		///Data type is Pelmevia.MobileAsset.DTO.AdvancedSearchParameters
		///</param>
        public virtual PelmeviaResult<List<TT>> VendorAdvancedSearchAs<TT>(AdvancedSearchParameters model) where TT : VendorModelInfo
        {
            return Microsoft.Threading.AsyncPump.Run(() => VendorAdvancedSearchAsyncAs<TT>(model));
        }                

		///<Summary>
		///This method is used to return the Vendors matching the filter options including 
		///Name, Number, City, County, ZipCode, State, Country and "Is Active" flag. 
		///If record count is not specified, then the system will return 500 vendor records 
		///by default.
		///</Summary>
		///<param name="model">model.
		///Data type is Pelmevia.MobileAsset.DTO.AdvancedSearchParameters
		///</param>
        public virtual async Task<PelmeviaResult<List<VendorModelInfo>>> VendorAdvancedSearchAsync(AdvancedSearchParameters model)
        {
            var _result = await DecodePelmeviaResult<List<VendorModelInfo>>(Client.PostAsync("api/vendors/advancedinfosearch",model));
            return _result;
        }        


		///<Summary>
		///This method is used to return the Vendors matching the filter options including 
		///Name, Number, City, County, ZipCode, State, Country and "Is Active" flag. 
		///If record count is not specified, then the system will return 500 vendor records 
		///by default.
		///</Summary>
		///<param name="model">model.
		///Data type is Pelmevia.MobileAsset.DTO.AdvancedSearchParameters
		///</param>
        public virtual async Task< HttpResponseMessage>  RawVendorAdvancedSearchAsync(AdvancedSearchParameters model)
        {
            var _result = await (Client.PostAsync("api/vendors/advancedinfosearch",model));
            return _result;
        }


		///<Summary>
		///This method is used to return the Vendors matching the filter options including 
		///Name, Number, City, County, ZipCode, State, Country and "Is Active" flag. 
		///If record count is not specified, then the system will return 500 vendor records 
		///by default.
		///</Summary>
		///<param name="model">model.
		///Data type is Pelmevia.MobileAsset.DTO.AdvancedSearchParameters
		///</param>
        public virtual PelmeviaResult<List<VendorModelInfo>> VendorAdvancedSearch(AdvancedSearchParameters model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => VendorAdvancedSearchAsync(model));
        }                

		///<Summary>
		///Using this method it is possible to verify existence of list of vendors.
		///If Vendor number exists the Vendor object will be include for this number in result list.
		///</Summary>
		///<param name="listVendorNumber">listVendorNumber.
		///Data type is System.Collections.Generic.List`1[Global().System.String]
		///</param>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<TT>>>> GetVendorByNumberAsyncAs<TT>(List<string> listVendorNumber) where TT : VendorModelInfo
        {
            // The decoded value nests a PelmeviaResult per element inside the outer
            // PelmeviaResult. A successful outer result does not imply every entry succeeded, so
            // callers check each entry as well.
            var _result = await DecodePelmeviaResult<List<PelmeviaResult<TT>>>(Client.PostAsync("api/vendors/getvendorbynumber",listVendorNumber));
            return _result;
        }        


		///<Summary>
		///Using this method it is possible to verify existence of list of vendors.
		///If Vendor number exists the Vendor object will be include for this number in result list.
		///</Summary>
		///<param name="listVendorNumber">listVendorNumber.
		///Data type is System.Collections.Generic.List`1[Global().System.String]
		///</param>
        public virtual PelmeviaResult<List<PelmeviaResult<TT>>> GetVendorByNumberAs<TT>(List<string> listVendorNumber) where TT : VendorModelInfo
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetVendorByNumberAsyncAs<TT>(listVendorNumber));
        }                

		///<Summary>
		///Using this method it is possible to verify existence of list of vendors.
		///If Vendor number exists the Vendor object will be include for this number in result list.
		///</Summary>
		///<param name="listVendorNumber">listVendorNumber.
		///Data type is System.Collections.Generic.List`1[Global().System.String]
		///</param>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<VendorModelInfo>>>> GetVendorByNumberAsync(List<string> listVendorNumber)
        {
            var _result = await DecodePelmeviaResult<List<PelmeviaResult<VendorModelInfo>>>(Client.PostAsync("api/vendors/getvendorbynumber",listVendorNumber));
            return _result;
        }        


		///<Summary>
		///Using this method it is possible to verify existence of list of vendors.
		///If Vendor number exists the Vendor object will be include for this number in result list.
		///</Summary>
		///<param name="listVendorNumber">listVendorNumber.
		///Data type is System.Collections.Generic.List`1[Global().System.String]
		///</param>
        public virtual async Task< HttpResponseMessage>  RawGetVendorByNumberAsync(List<string> listVendorNumber)
        {
            // The list of numbers is posted as given. No check is made here for a null list, an
            // empty list or duplicate numbers; whatever the server does with them is passed back.
            var _result = await (Client.PostAsync("api/vendors/getvendorbynumber",listVendorNumber));
            return _result;
        }


		///<Summary>
		///Using this method it is possible to verify existence of list of vendors.
		///If Vendor number exists the Vendor object will be include for this number in result list.
		///</Summary>
		///<param name="listVendorNumber">listVendorNumber.
		///Data type is System.Collections.Generic.List`1[Global().System.String]
		///</param>
        public virtual PelmeviaResult<List<PelmeviaResult<VendorModelInfo>>> GetVendorByNumber(List<string> listVendorNumber)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetVendorByNumberAsync(listVendorNumber));
        }                    

        /// <summary>
        /// These explicit IClientBase members forward to what ClientExtensions provides. Code
        /// holding the interface sees the same client, log and response object as this class.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client => this.Client;
        IPelmeviaLogging IClientBase.Log => this.Log;
        HttpResponseMessage IClientBase.Response => this.Response;
        /// <summary>
        /// The call is written as base.ExtractMessages, so it always binds to the ClientExtensions
        /// implementation.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages) => base.ExtractMessages(Messages);

    }
}
