/*
 * Wraps the tenant HTTP endpoints under api/tenants as typed calls on the Client inherited from
 * ClientExtensions. Each endpoint has an async method, a Raw form and a blocking form, and some
 * also have a generic As<TT> form. The async method starts the GET or POST and lets
 * DecodePelmeviaResult await it and build a PelmeviaResult. The Raw form returns the undecoded
 * HttpResponseMessage, and the blocking form runs the async one through AsyncPump.Run. Before
 * posting license or expiration dates, several methods pass the model through an In overload, but
 * only when TimeZoneInfoId.IsNull(TimeZoneDifference) is false.
 */
#pragma warning disable 1591

namespace Pelmevia.MobileAsset.Web.Proxy.Clients {
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    using Pelmevia.MobileAsset.DTO;
    using Pelmevia.MobileAsset.DTO.TenantProvisioning;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
    using Kendo.Mvc.UI;

    /// <summary>
    /// Contains Ajax calls
    /// </summary>
    public class TenantProvisioningClient : ClientExtensions, ITenantProvisioningClient, IClientBase {

        /// <summary>
        /// Runs the Utc, Local and Unspecified date properties through base.In and stores each
        /// result back on the same instance. The caller's object is changed and the same reference
        /// comes back.
        /// </summary>
        protected DateTimeConversionPingModel In(DateTimeConversionPingModel dto)
        {
            // A null model skips every conversion and is returned as null, so callers get no
            // exception from this overload on null input.
            if (dto != null)
            {
                // The three properties are converted one at a time, each written back on the same
                // object.
                dto.UtcDateTime = base.In(dto.UtcDateTime);
                dto.LocalDateTime = base.In(dto.LocalDateTime);
                dto.UnspecifiedDateTime = base.In(dto.UnspecifiedDateTime);
            }
            // The returned reference is the argument itself, not a copy, so assigning it back at
            // the call site changes nothing but keeps the call pattern uniform with the other
            // overloads.
            return dto;
        }

        /// <summary>
        /// Converts only LicenseExpirationDateUtc; every other field of the update request is
        /// posted as the caller set it.
        /// </summary>
        protected TenantLicenseBitUpdateRequestModel In(TenantLicenseBitUpdateRequestModel dto)
        {
            if (dto != null)
            {
                // The result of base.In overwrites the caller's value, so after a send the
                // caller's model holds the converted date, not the one it supplied.
                dto.LicenseExpirationDateUtc = base.In(dto.LicenseExpirationDateUtc);
            }
            return dto;
        }

        /// <summary>
        /// Datagram version of the conversion: only LicenseExpiration is touched, in place, and a
        /// null datagram passes straight through.
        /// </summary>
        protected TenantProvisioningRequestDatagram In(TenantProvisioningRequestDatagram dto)
        {
            if (dto != null)
            {
                dto.LicenseExpiration = base.In(dto.LicenseExpiration);
            }
            return dto;
        }

        /// <summary>
        /// Used by ProvisionNewTenant, both callbacks and UpdateTenantProperties before they post.
        /// It converts LicenseExpiration in place and returns the same model.
        /// </summary>
        protected TenantProvisioningRequestModel In(TenantProvisioningRequestModel dto)
        {
            if (dto != null)
            {
                dto.LicenseExpiration = base.In(dto.LicenseExpiration);
            }
            return dto;
        }

        /// <summary>
        /// TT must derive from DateTimeConversionPingModel, and the response body is read as a
        /// List&lt;TT&gt;. The caller picks the element type while the request stays the base
        /// model.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> PingDateTimeAsyncAs<TT>(DateTimeConversionPingModel clientModel) where TT : DateTimeConversionPingModel 
        {
            // The post is started but not awaited here. DecodePelmeviaResult awaits the task and
            // builds the PelmeviaResult. The ping model is not passed through In, so its dates go
            // out exactly as the caller set them.
            var response = Client.PostAsync("api/tenants/ping", clientModel);
        
            // Any failure of the post surfaces through DecodePelmeviaResult, since that is where
            // the started task is awaited.
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(response);
            
            return result;
        }

        

        /// <summary>
        /// Blocks the calling thread until PingDateTimeAsyncAs finishes, driving it with
        /// AsyncPump.Run, and returns the same PelmeviaResult.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> PingDateTimeAs<TT>(DateTimeConversionPingModel clientModel) where TT : DateTimeConversionPingModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.PingDateTimeAsyncAs<TT>(clientModel));
        }

        /// <summary>
        /// Same POST as PingDateTimeAsyncAs, but the items are decoded as the base
        /// DateTimeConversionPingModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<DateTimeConversionPingModel>>> PingDateTimeAsync(DateTimeConversionPingModel clientModel)
        {
            var response = Client.PostAsync("api/tenants/ping", clientModel);
            
            PelmeviaResult<List<DateTimeConversionPingModel>> result = await DecodePelmeviaResult<List<DateTimeConversionPingModel>>(response);
            
            return result;
        }
        
        /// <summary>
        /// Awaits the post here and returns the HttpResponseMessage without DecodePelmeviaResult,
        /// leaving status and body for the caller to read.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawPingDateTimeAsync(DateTimeConversionPingModel clientModel)
        {
            HttpResponseMessage rawResult = await Client.PostAsync("api/tenants/ping", clientModel);
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over PingDateTimeAsync through AsyncPump.Run.
        /// </summary>
        public virtual PelmeviaResult<List<DateTimeConversionPingModel>> PingDateTime(DateTimeConversionPingModel clientModel)
        {
            return Microsoft.Threading.AsyncPump.Run(() => PingDateTimeAsync(clientModel));
        }

        /// <summary>
        /// Decodes the reply as a List&lt;TT&gt;, where TT is a TenantLicenseBitUpdateResponseModel
        /// subtype.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> UpdateTenantLicenseBitsAsyncAs<TT>(TenantLicenseBitUpdateRequestModel model) where TT : TenantLicenseBitUpdateResponseModel 
        {
            // The date conversion runs only when TimeZoneInfoId.IsNull reports false for
            // TimeZoneDifference; otherwise the expiration date is posted unchanged. In writes
            // into the model, so passing the same object to a second call runs it through In once
            // more.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                model = In(model);
            }
            // Unlike the Raw form, this task is not awaited here but handed to
            // DecodePelmeviaResult on the next line.
            var response = Client.PostAsync("api/tenants/updateTenantLicenseBits", model);
        
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(response);
            
            return result;
        }

        

        /// <summary>
        /// Blocking wrapper over UpdateTenantLicenseBitsAsyncAs via AsyncPump.Run; TT carries the
        /// same constraint.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> UpdateTenantLicenseBitsAs<TT>(TenantLicenseBitUpdateRequestModel model) where TT : TenantLicenseBitUpdateResponseModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.UpdateTenantLicenseBitsAsyncAs<TT>(model));
        }

        /// <summary>
        /// Same request and conditional conversion as the generic form, decoded as a list of
        /// TenantLicenseBitUpdateResponseModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TenantLicenseBitUpdateResponseModel>>> UpdateTenantLicenseBitsAsync(TenantLicenseBitUpdateRequestModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                model = In(model);
            }
            var response = Client.PostAsync("api/tenants/updateTenantLicenseBits", model);
            
            PelmeviaResult<List<TenantLicenseBitUpdateResponseModel>> result = await DecodePelmeviaResult<List<TenantLicenseBitUpdateResponseModel>>(response);
            
            return result;
        }
        
        /// <summary>
        /// Applies the same conditional In as the decoding forms, so a raw call sends the same body
        /// as a decoded one.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdateTenantLicenseBitsAsync(TenantLicenseBitUpdateRequestModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                model = In(model);
            }
            HttpResponseMessage rawResult = await Client.PostAsync("api/tenants/updateTenantLicenseBits", model);
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over UpdateTenantLicenseBitsAsync.
        /// </summary>
        public virtual PelmeviaResult<List<TenantLicenseBitUpdateResponseModel>> UpdateTenantLicenseBits(TenantLicenseBitUpdateRequestModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => UpdateTenantLicenseBitsAsync(model));
        }

        /// <summary>
        /// Posts a TenantProvisioningRequestDatagram to the tenant-provisioning-20190823 route and
        /// decodes the reply as a list of strings. The datagram's LicenseExpiration is converted
        /// first under the same time-zone condition.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<string>>> TenantProvisioning20190823Async(TenantProvisioningRequestDatagram datagram)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                datagram = In(datagram);
            }
            var response = Client.PostAsync("api/tenants/tenant-provisioning-20190823", datagram);
        
            PelmeviaResult<List<string>> result = await DecodePelmeviaResult<List<string>>(response);
            
            return result;
        }
        
        /// <summary>
        /// Raw form of the datagram post: same conditional conversion and route, and the
        /// HttpResponseMessage is returned undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawTenantProvisioning20190823Async(TenantProvisioningRequestDatagram datagram)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                datagram = In(datagram);
            }
            HttpResponseMessage rawResult = await Client.PostAsync("api/tenants/tenant-provisioning-20190823", datagram);
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over TenantProvisioning20190823Async.
        /// </summary>
        public virtual PelmeviaResult<List<string>> TenantProvisioning20190823(TenantProvisioningRequestDatagram datagram)
        {
            return Microsoft.Threading.AsyncPump.Run(() => TenantProvisioning20190823Async(datagram));
        }

        /// <summary>
        /// A GET with no query string or body, decoded as a bool; with nothing sent, no time-zone
        /// conversion applies.
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> IsSafeToDestroyTenantSchemaAsync()
        {
            var response = Client.GetAsync("api/tenants/IsSafeToDestroyTenantSchema");
        
            PelmeviaResult<bool> result = await DecodePelmeviaResult<bool>(response);
            
            return result;
        }
        
        /// <summary>
        /// Returns the undecoded response of the same GET, so the caller sees the status code as
        /// well as the body.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawIsSafeToDestroyTenantSchemaAsync()
        {
            HttpResponseMessage rawResult = await Client.GetAsync("api/tenants/IsSafeToDestroyTenantSchema");
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over IsSafeToDestroyTenantSchemaAsync.
        /// </summary>
        public virtual PelmeviaResult<bool> IsSafeToDestroyTenantSchema()
        {
            return Microsoft.Threading.AsyncPump.Run(() => IsSafeToDestroyTenantSchemaAsync());
        }

        /// <summary>
        /// Posts a TenantProvisioningRequestModel to api/tenants/add and decodes the reply as a
        /// single string. The model's LicenseExpiration may be rewritten in place first.
        /// </summary>
        public virtual async Task<PelmeviaResult<string>> ProvisionNewTenantAsync(TenantProvisioningRequestModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                model = In(model);
            }
            var response = Client.PostAsync("api/tenants/add", model);
        
            PelmeviaResult<string> result = await DecodePelmeviaResult<string>(response);
            
            return result;
        }
        
        /// <summary>
        /// Raw form of the add call, with the same conditional conversion before the post.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawProvisionNewTenantAsync(TenantProvisioningRequestModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                model = In(model);
            }
            HttpResponseMessage rawResult = await Client.PostAsync("api/tenants/add", model);
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over ProvisionNewTenantAsync.
        /// </summary>
        public virtual PelmeviaResult<string> ProvisionNewTenant(TenantProvisioningRequestModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => ProvisionNewTenantAsync(model));
        }

        /// <summary>
        /// Sends the same model type as ProvisionNewTenantAsync to the provisioningsuccess route,
        /// with the same conditional date conversion, and decodes a string.
        /// </summary>
        public virtual async Task<PelmeviaResult<string>> ProvisionNewTenantSuccessCallbackAsync(TenantProvisioningRequestModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                model = In(model);
            }
            var response = Client.PostAsync("api/tenants/provisioningsuccess", model);
        
            PelmeviaResult<string> result = await DecodePelmeviaResult<string>(response);
            
            return result;
        }
        
        /// <summary>
        /// Raw form of the success callback, returning the response undecoded.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawProvisionNewTenantSuccessCallbackAsync(TenantProvisioningRequestModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                model = In(model);
            }
            HttpResponseMessage rawResult = await Client.PostAsync("api/tenants/provisioningsuccess", model);
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over ProvisionNewTenantSuccessCallbackAsync.
        /// </summary>
        public virtual PelmeviaResult<string> ProvisionNewTenantSuccessCallback(TenantProvisioningRequestModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => ProvisionNewTenantSuccessCallbackAsync(model));
        }

        /// <summary>
        /// Mirror of the success callback aimed at the provisioningfailure route; the request
        /// shape, conversion rule and string result are identical.
        /// </summary>
        public virtual async Task<PelmeviaResult<string>> ProvisionNewTenantFailureCallbackAsync(TenantProvisioningRequestModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                model = In(model);
            }
            var response = Client.PostAsync("api/tenants/provisioningfailure", model);
        
            PelmeviaResult<string> result = await DecodePelmeviaResult<string>(response);
            
            return result;
        }
        
        /// <summary>
        /// Raw form of the failure callback, with the same conditional conversion.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawProvisionNewTenantFailureCallbackAsync(TenantProvisioningRequestModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                model = In(model);
            }
            HttpResponseMessage rawResult = await Client.PostAsync("api/tenants/provisioningfailure", model);
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over ProvisionNewTenantFailureCallbackAsync.
        /// </summary>
        public virtual PelmeviaResult<string> ProvisionNewTenantFailureCallback(TenantProvisioningRequestModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => ProvisionNewTenantFailureCallbackAsync(model));
        }

        /// <summary>
        /// GET of the tenant list with no parameters, decoded as List&lt;TT&gt; for a TenantModel
        /// subtype TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : TenantModel 
        {
            var response = Client.GetAsync("api/tenants");
        
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(response);
            
            return result;
        }

        

        /// <summary>
        /// Blocking wrapper over GetAsyncAs&lt;TT&gt;.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : TenantModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetAsyncAs<TT>());
        }

        /// <summary>
        /// Same GET as GetAsyncAs, decoded as List&lt;TenantModel&gt;.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TenantModel>>> GetAsync()
        {
            var response = Client.GetAsync("api/tenants");
        
            PelmeviaResult<List<TenantModel>> result = await DecodePelmeviaResult<List<TenantModel>>(response);
            
            return result;
        }
        
        /// <summary>
        /// Raw GET of the tenant list.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetAsync()
        {
            HttpResponseMessage rawResult = await Client.GetAsync("api/tenants");
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over GetAsync.
        /// </summary>
        public virtual PelmeviaResult<List<TenantModel>> Get()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAsync());
        }

        public virtual async Task<PelmeviaResult<TT>> GetTenantForSchemaAsyncAs<TT>(string sSchema) where TT : TenantModel 
        {
            // The string Client.In returns for the name and value is appended directly after
            // sSchema=. Whatever Client.In produces, including for a null or empty schema, becomes
            // the query text.
            var response = Client.GetAsync("api/tenants/GetTenantForSchema?sSchema=" + Client.In("sSchema", sSchema));
        
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(response);
            
            return result;
        }

        

        /// <summary>
        /// Blocking wrapper over GetTenantForSchemaAsyncAs&lt;TT&gt;.
        /// </summary>
        public virtual PelmeviaResult<TT> GetTenantForSchemaAs<TT>(string sSchema) where TT : TenantModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetTenantForSchemaAsyncAs<TT>(sSchema));
        }

        /// <summary>
        /// Same lookup as the generic form, decoded as a single TenantModel, not a list.
        /// </summary>
        public virtual async Task<PelmeviaResult<TenantModel>> GetTenantForSchemaAsync(string sSchema)
        {
            var response = Client.GetAsync("api/tenants/GetTenantForSchema?sSchema=" + Client.In("sSchema", sSchema));
        
            PelmeviaResult<TenantModel> result = await DecodePelmeviaResult<TenantModel>(response);
            
            return result;
        }
        
        /// <summary>
        /// Raw form; it builds the query string the same way through Client.In.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetTenantForSchemaAsync(string sSchema)
        {
            HttpResponseMessage rawResult = await Client.GetAsync("api/tenants/GetTenantForSchema?sSchema=" + Client.In("sSchema", sSchema));
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over GetTenantForSchemaAsync.
        /// </summary>
        public virtual PelmeviaResult<TenantModel> GetTenantForSchema(string sSchema)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetTenantForSchemaAsync(sSchema));
        }

        /// <summary>
        /// Builds its query exactly like GetTenantForSchema but on the GetSchemaConnection route.
        /// The body is again decoded as a TenantModel subtype TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetSchemaConnectionAsyncAs<TT>(string sSchema) where TT : TenantModel 
        {
            var response = Client.GetAsync("api/tenants/GetSchemaConnection?sSchema=" + Client.In("sSchema", sSchema));
        
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(response);
            
            return result;
        }

        

        public virtual PelmeviaResult<TT> GetSchemaConnectionAs<TT>(string sSchema) where TT : TenantModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetSchemaConnectionAsyncAs<TT>(sSchema));
        }

        /// <summary>
        /// Non-generic form, decoded as TenantModel, the same type GetTenantForSchema returns.
        /// </summary>
        public virtual async Task<PelmeviaResult<TenantModel>> GetSchemaConnectionAsync(string sSchema)
        {
            var response = Client.GetAsync("api/tenants/GetSchemaConnection?sSchema=" + Client.In("sSchema", sSchema));
        
            PelmeviaResult<TenantModel> result = await DecodePelmeviaResult<TenantModel>(response);
            
            return result;
        }
        
        /// <summary>
        /// Raw form of the schema-connection lookup.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetSchemaConnectionAsync(string sSchema)
        {
            HttpResponseMessage rawResult = await Client.GetAsync("api/tenants/GetSchemaConnection?sSchema=" + Client.In("sSchema", sSchema));
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over GetSchemaConnectionAsync.
        /// </summary>
        public virtual PelmeviaResult<TenantModel> GetSchemaConnection(string sSchema)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetSchemaConnectionAsync(sSchema));
        }

        /// <summary>
        /// The GridRequestModel goes as the POST body, and the reply is decoded as a plain
        /// List&lt;TT&gt; of tenants.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetTenantsGridFetchAsyncAs<TT>(GridRequestModel gridRequest) where TT : TenantModel 
        {
            var response = Client.PostAsync("api/tenants/TenantsGridFetch", gridRequest);
        
            PelmeviaResult<List<TT>> result = await DecodePelmeviaResult<List<TT>>(response);
            
            return result;
        }

        

        /// <summary>
        /// Blocking wrapper over GetTenantsGridFetchAsyncAs&lt;TT&gt;.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetTenantsGridFetchAs<TT>(GridRequestModel gridRequest) where TT : TenantModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetTenantsGridFetchAsyncAs<TT>(gridRequest));
        }

        /// <summary>
        /// Same grid POST, decoded as List&lt;TenantModel&gt;.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TenantModel>>> GetTenantsGridFetchAsync(GridRequestModel gridRequest)
        {
            var response = Client.PostAsync("api/tenants/TenantsGridFetch", gridRequest);
        
            PelmeviaResult<List<TenantModel>> result = await DecodePelmeviaResult<List<TenantModel>>(response);
            
            return result;
        }
        
        /// <summary>
        /// Raw grid POST.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetTenantsGridFetchAsync(GridRequestModel gridRequest)
        {
            HttpResponseMessage rawResult = await Client.PostAsync("api/tenants/TenantsGridFetch", gridRequest);
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over GetTenantsGridFetchAsync.
        /// </summary>
        public virtual PelmeviaResult<List<TenantModel>> GetTenantsGridFetch(GridRequestModel gridRequest)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetTenantsGridFetchAsync(gridRequest));
        }

        /// <summary>
        /// Reuses TenantProvisioningRequestModel and its conditional In conversion, but returns one
        /// tenant decoded as TT.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> UpdateTenantPropertiesAsyncAs<TT>(TenantProvisioningRequestModel model) where TT : TenantModel 
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                model = In(model);
            }
            var response = Client.PostAsync("api/tenants/updateTenantProperties", model);
        
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(response);
            
            return result;
        }

        

        /// <summary>
        /// Blocking wrapper over UpdateTenantPropertiesAsyncAs&lt;TT&gt;.
        /// </summary>
        public virtual PelmeviaResult<TT> UpdateTenantPropertiesAs<TT>(TenantProvisioningRequestModel model) where TT : TenantModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.UpdateTenantPropertiesAsyncAs<TT>(model));
        }

        /// <summary>
        /// Non-generic form, decoded as TenantModel, after the same conditional conversion.
        /// </summary>
        public virtual async Task<PelmeviaResult<TenantModel>> UpdateTenantPropertiesAsync(TenantProvisioningRequestModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                model = In(model);
            }
            var response = Client.PostAsync("api/tenants/updateTenantProperties", model);
        
            PelmeviaResult<TenantModel> result = await DecodePelmeviaResult<TenantModel>(response);
            
            return result;
        }
        
        /// <summary>
        /// Raw form of the property update; the model is still converted under the same condition
        /// before posting.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdateTenantPropertiesAsync(TenantProvisioningRequestModel model)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference)) {
                model = In(model);
            }
            HttpResponseMessage rawResult = await Client.PostAsync("api/tenants/updateTenantProperties", model);
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over UpdateTenantPropertiesAsync.
        /// </summary>
        public virtual PelmeviaResult<TenantModel> UpdateTenantProperties(TenantProvisioningRequestModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => UpdateTenantPropertiesAsync(model));
        }

        /// <summary>
        /// The payload is an untyped dictionary, so no In overload applies. Any date values inside
        /// it are posted as given, whatever the time zone, and the reply is decoded as a bool.
        /// </summary>
        public virtual async Task<PelmeviaResult<bool>> UpdateTenantPostalCodeAsync(Dictionary<string,object> model)
        {
            var response = Client.PostAsync("api/tenants/updateTenantPostalCode", model);
        
            PelmeviaResult<bool> result = await DecodePelmeviaResult<bool>(response);
            
            return result;
        }
        
        /// <summary>
        /// Raw form of the postal-code update.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawUpdateTenantPostalCodeAsync(Dictionary<string,object> model)
        {
            HttpResponseMessage rawResult = await Client.PostAsync("api/tenants/updateTenantPostalCode", model);
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over UpdateTenantPostalCodeAsync.
        /// </summary>
        public virtual PelmeviaResult<bool> UpdateTenantPostalCode(Dictionary<string,object> model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => UpdateTenantPostalCodeAsync(model));
        }

        /// <summary>
        /// Posts the restore model as given, with no date conversion, and decodes an int.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> RestoreTenantAsync(TenantDataRestoreModel model)
        {
            var response = Client.PostAsync("api/tenants/restoretenantdata", model);
        
            PelmeviaResult<int> result = await DecodePelmeviaResult<int>(response);
            
            return result;
        }
        
        /// <summary>
        /// Raw form of the restore post.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawRestoreTenantAsync(TenantDataRestoreModel model)
        {
            HttpResponseMessage rawResult = await Client.PostAsync("api/tenants/restoretenantdata", model);
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over RestoreTenantAsync.
        /// </summary>
        public virtual PelmeviaResult<int> RestoreTenant(TenantDataRestoreModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => RestoreTenantAsync(model));
        }

        /// <summary>
        /// Decodes the reply as an EnqueueResponseModel subtype TT; the backup request is posted
        /// without any date conversion.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> BackupTenantDataAsyncAs<TT>(TenantDataBackupRequestModel request) where TT : Pelmevia.Common.Class.Queuing.EnqueueResponseModel 
        {
            var response = Client.PostAsync("api/tenants/backuptenantdata", request);
        
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(response);
            
            return result;
        }

        

        /// <summary>
        /// Blocking wrapper over BackupTenantDataAsyncAs&lt;TT&gt;.
        /// </summary>
        public virtual PelmeviaResult<TT> BackupTenantDataAs<TT>(TenantDataBackupRequestModel request) where TT : Pelmevia.Common.Class.Queuing.EnqueueResponseModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.BackupTenantDataAsyncAs<TT>(request));
        }

        /// <summary>
        /// Non-generic form, decoded as EnqueueResponseModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<Pelmevia.Common.Class.Queuing.EnqueueResponseModel>> BackupTenantDataAsync(TenantDataBackupRequestModel request)
        {
            var response = Client.PostAsync("api/tenants/backuptenantdata", request);
        
            PelmeviaResult<Pelmevia.Common.Class.Queuing.EnqueueResponseModel> result = await DecodePelmeviaResult<Pelmevia.Common.Class.Queuing.EnqueueResponseModel>(response);
            
            return result;
        }
        
        /// <summary>
        /// Raw form of the backup post.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawBackupTenantDataAsync(TenantDataBackupRequestModel request)
        {
            HttpResponseMessage rawResult = await Client.PostAsync("api/tenants/backuptenantdata", request);
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over BackupTenantDataAsync.
        /// </summary>
        public virtual PelmeviaResult<Pelmevia.Common.Class.Queuing.EnqueueResponseModel> BackupTenantData(TenantDataBackupRequestModel request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => BackupTenantDataAsync(request));
        }

        /// <summary>
        /// Posts an untyped dictionary to renametenant without date conversion and decodes a list
        /// of strings.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<string>>> RenameTenantAsync(Dictionary<string,object> request)
        {
            var response = Client.PostAsync("api/tenants/renametenant", request);
        
            PelmeviaResult<List<string>> result = await DecodePelmeviaResult<List<string>>(response);
            
            return result;
        }
        
        /// <summary>
        /// Raw form of the rename post.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawRenameTenantAsync(Dictionary<string,object> request)
        {
            HttpResponseMessage rawResult = await Client.PostAsync("api/tenants/renametenant", request);
            return rawResult;
        }

        /// <summary>
        /// Blocking wrapper over RenameTenantAsync.
        /// </summary>
        public virtual PelmeviaResult<List<string>> RenameTenant(Dictionary<string,object> request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => RenameTenantAsync(request));
        }

        #region Ctor's

        /// <summary>
        /// This constructor logs through a new PelmeviaTraceLogging and gives the base no time-zone
        /// id.
        /// </summary>
        public TenantProvisioningClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging()) {
        }
        
        /// <summary>
        /// The only constructor here that can hand the base a TimeZoneInfoId; it defaults to null,
        /// and the one-argument constructor omits it entirely.
        /// </summary>
        public TenantProvisioningClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId) {
        }
        
        
        #endregion

        /// <summary>
        /// Gets the IPelmeviaHttpClient used to communicate with the service.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client {
            // Explicit interface member, reachable only through an IClientBase reference; it
            // exposes the inherited Client.
            get { return Client; }
        }

        /// <summary>
        /// Gets the IPelmeviaLogging used to log messages.
        /// </summary>
        IPelmeviaLogging IClientBase.Log {
            // Explicit IClientBase member returning the inherited Log.
            get { return Log; }
        }

        /// <summary>
        /// Gets the response associated with the last async method call.
        /// </summary>
        HttpResponseMessage IClientBase.Response {
            // Explicit IClientBase member returning the inherited Response.
            get { return Response; }
        }

        /// <summary>
        /// Used to concatenate multiple WtResult.Message into a single string
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages) {
            // Forwards unchanged to the base implementation.
            return base.ExtractMessages(Messages);
        }
    } // Class
    
} // Namespace

#pragma warning restore 1591
