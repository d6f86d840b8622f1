/*
 * Turns calls on sales tax codes into HTTP requests against the api/ic/salestaxcode routes,
 * through the Client that the base class holds. Save, retrieve by names, delete by names,
 * TaxCodeSearch, create and both list routes send a POST with a body. Get-all, search and
 * get-by-id use GET, delete-by-id uses DELETE, and update uses PUT. Each decoded form hands the
 * pending request task to the inherited DecodePelmeviaResult, while the raw forms return the
 * response as it came back. The class adds no fields of its own and needs no order of calls, since
 * every method builds its request from its arguments alone.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Microsoft.Threading;
    using Newtonsoft.Json;
    using Pelmevia.Common.Interface;
    using Pelmevia.Common.Logging;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Reports.DTO.Complex;
    using Pelmevia.Common.Reports.DTO.Data;
    using Pelmevia.Common.Reports.DTO.Info;
    using Pelmevia.Common.Reports.DTO.Param;
    using Pelmevia.Common.Reports.DTO.Simple;
    using Pelmevia.MobileAsset.DTO;
    using Pelmevia.MobileAsset.DTO.IC;
    using Pelmevia.MobileAsset.DTO.Info;
    using Pelmevia.MobileAsset.DTO.Messaging;
    using Pelmevia.MobileAsset.DTO.PM;
    using Pelmevia.MobileAsset.DTO.Scheduling;
    using Pelmevia.MobileAsset.DTO.Setup;
    using Pelmevia.MobileAsset.DTO.Shared;
    using Pelmevia.MobileAsset.DTO.Timekeeping;
    using Pelmevia.MobileAsset.DTO.Tracking;
    using Pelmevia.MobileAsset.DTO.WO;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

    /// <summary>
    /// Every endpoint comes in up to five shapes. The async form decodes the response into a
    /// PelmeviaResult. The typed "As" form works the same way, but its TT only changes the type the
    /// response body is decoded into. The raw form returns the HttpResponseMessage undecoded. The
    /// two blocking wrappers run the two decoded async forms. The request body has the same type in
    /// every shape, so a change to a request model affects all shapes at once.
    /// </summary>
    public class SalesTaxCodeClient: ClientExtensions, ISalesTaxCodeClient
    {
        /// <summary>
        /// No logger is supplied here, so each client gets its own new PelmeviaTraceLogging. The
        /// two-argument base constructor is used, so no time zone is passed.
        /// </summary>
        public SalesTaxCodeClient(IPelmeviaHttpClient httpClient)
            : base(httpClient, new PelmeviaTraceLogging()) { }

        /// <summary>
        /// Use this overload to share one logger across several clients. timezoneInfoId defaults to
        /// null and is passed to the base unchanged, so what a null time zone means is decided
        /// there, not here.
        /// </summary>
        public SalesTaxCodeClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId) { }

        /// <summary>
        /// TT must be SalesTaxCodeBaseModel or a subclass of it. It sets only the type the reply is
        /// decoded into. The request body is still the SalesTaxCodeBaseModel that the caller
        /// passes.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> SaveSalesTaxCodeAsyncAs<TT>(
            SalesTaxCodeBaseModel model)
            where TT : SalesTaxCodeBaseModel
        {
            // The task from Client.PostAsync is passed in without being awaited here, so
            // DecodePelmeviaResult both waits for the send and decodes the reply. The method-name
            // string and the two fixed values that follow are used only by that decoder. Any
            // exception from the send surfaces wherever the decoder lets it through.
            var tmp = await DecodePelmeviaResult<TT>(Client.PostAsync(@"api/ic/salestaxcode/SaveSalesTaxCode"
                , model)
                , "SaveSalesTaxCodeAsyncAs"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76411
            );

            // The decoded result is returned without any check of its own. Any handling of a
            // failed or empty reply therefore rests with DecodePelmeviaResult and the caller.
            return tmp;
        }

        public virtual PelmeviaResult<TT> SaveSalesTaxCodeAs<TT>(
            SalesTaxCodeBaseModel model)
            where TT : SalesTaxCodeBaseModel
        {
            // AsyncPump.Run blocks the calling thread until the async form completes, then hands
            // back its result. The lambda makes the task start inside the pump, so its
            // continuations run there. A thread that must stay responsive is held for the whole
            // round trip.
            return AsyncPump.Run(() => SaveSalesTaxCodeAsyncAs<TT>(
                model));
        }

        /// <summary>
        /// Same route and body as SaveSalesTaxCodeAsyncAs, with the decode type fixed to
        /// SalesTaxCodeBaseModel. The only other difference is the name string passed to the
        /// decoder.
        /// </summary>
        public virtual async Task<PelmeviaResult<SalesTaxCodeBaseModel>> SaveSalesTaxCodeAsync(
            SalesTaxCodeBaseModel model)
        {
            var tmp = await DecodePelmeviaResult<SalesTaxCodeBaseModel>(Client.PostAsync(@"api/ic/salestaxcode/SaveSalesTaxCode"
                , model)
                , "SaveSalesTaxCodeAsync"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76435
            );

            return tmp;
        }

        /// <summary>
        /// The raw form skips DecodePelmeviaResult. Status code, headers and body are left for the
        /// caller to read, and no failure is turned into a PelmeviaResult here.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawSaveSalesTaxCodeAsync(
            SalesTaxCodeBaseModel model)
        {
            // Awaiting here waits only for the response to arrive. Nothing in this method reads or
            // disposes it. The caller owns the HttpResponseMessage and its content and should
            // dispose them after use.
            var tmp = await Client.PostAsync(@"api/ic/salestaxcode/SaveSalesTaxCode"
                , model);

            return tmp;
        }

        /// <summary>
        /// Blocking twin of SaveSalesTaxCodeAsync. It returns the same decoded result, only
        /// synchronously.
        /// </summary>
        public virtual PelmeviaResult<SalesTaxCodeBaseModel> SaveSalesTaxCode(
            SalesTaxCodeBaseModel model)
        {
            return AsyncPump.Run(() => SaveSalesTaxCodeAsync(
                model));
        }

        /// <summary>
        /// The names list is the whole POST body. Neither a null nor an empty list is checked here,
        /// and both go to the server as given. The reply is decoded as a list of TT, so each
        /// element must fit the chosen subtype.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> RetrieveSalesTaxCodesByNamesAsyncAs<TT>(
            List<string> names)
            where TT : SalesTaxCodeBaseModel
        {
            var tmp = await DecodePelmeviaResult<List<TT>>(Client.PostAsync(@"api/ic/salestaxcode/RetrieveSalesTaxCodesByNames"
                , names)
                , "RetrieveSalesTaxCodesByNamesAsyncAs"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76472
            );

            return tmp;
        }

        public virtual PelmeviaResult<List<TT>> RetrieveSalesTaxCodesByNamesAs<TT>(
            List<string> names)
            where TT : SalesTaxCodeBaseModel
        {
            // Holds the calling thread through the pump until the typed list arrives.
            return AsyncPump.Run(() => RetrieveSalesTaxCodesByNamesAsyncAs<TT>(
                names));
        }

        public virtual async Task<PelmeviaResult<List<SalesTaxCodeBaseModel>>> RetrieveSalesTaxCodesByNamesAsync(
            List<string> names)
        {
            var tmp = await DecodePelmeviaResult<List<SalesTaxCodeBaseModel>>(Client.PostAsync(@"api/ic/salestaxcode/RetrieveSalesTaxCodesByNames"
                , names)
                , "RetrieveSalesTaxCodesByNamesAsync"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76494
            );

            return tmp;
        }

        /// <summary>
        /// Raw form of the names lookup. It uses the same route and body, but leaves the reply for
        /// the caller to read and dispose.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawRetrieveSalesTaxCodesByNamesAsync(
            List<string> names)
        {
            var tmp = await Client.PostAsync(@"api/ic/salestaxcode/RetrieveSalesTaxCodesByNames"
                , names);

            return tmp;
        }

        public virtual PelmeviaResult<List<SalesTaxCodeBaseModel>> RetrieveSalesTaxCodesByNames(
            List<string> names)
        {
            return AsyncPump.Run(() => RetrieveSalesTaxCodesByNamesAsync(
                names));
        }

        /// <summary>
        /// There is no As form for this route, because the reply is always decoded as a list of
        /// strings and not as a model type. Like the lookup by names, it sends the names list as
        /// the POST body without checking it.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<string>>> DeleteSalesTaxCodesByNamesAsync(
            List<string> names)
        {
            var tmp = await DecodePelmeviaResult<List<string>>(Client.PostAsync(@"api/ic/salestaxcode/DeleteSalesTaxCodesByNames"
                , names)
                , "DeleteSalesTaxCodesByNamesAsync"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76531
            );

            return tmp;
        }

        public virtual async Task<HttpResponseMessage> RawDeleteSalesTaxCodesByNamesAsync(
            List<string> names)
        {
            // The raw delete-by-names response comes back undecoded, so the caller must read the
            // returned strings from the content.
            var tmp = await Client.PostAsync(@"api/ic/salestaxcode/DeleteSalesTaxCodesByNames"
                , names);

            return tmp;
        }

        public virtual PelmeviaResult<List<string>> DeleteSalesTaxCodesByNames(
            List<string> names)
        {
            return AsyncPump.Run(() => DeleteSalesTaxCodesByNamesAsync(
                names));
        }

        /// <summary>
        /// The GET carries no body and no query parameters. The whole reply is decoded into one
        /// list of TT, with no paging in this call.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> TaxCodeSearchGetAllAsyncAs<TT>()
            where TT : SalesTaxCodeBaseModel
        {
            var tmp = await DecodePelmeviaResult<List<TT>>(Client.GetAsync(@"api/ic/salestaxcode/TaxCodeSearchGetAll")
                , "TaxCodeSearchGetAllAsyncAs"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76566
            );

            return tmp;
        }

        public virtual PelmeviaResult<List<TT>> TaxCodeSearchGetAllAs<TT>()
            where TT : SalesTaxCodeBaseModel
        {
            // Blocking form of the typed get-all. It waits on the pump for the full list.
            return AsyncPump.Run(() => TaxCodeSearchGetAllAsyncAs<TT>());
        }

        public virtual async Task<PelmeviaResult<List<SalesTaxCodeBaseModel>>> TaxCodeSearchGetAllAsync()
        {
            var tmp = await DecodePelmeviaResult<List<SalesTaxCodeBaseModel>>(Client.GetAsync(@"api/ic/salestaxcode/TaxCodeSearchGetAll")
                , "TaxCodeSearchGetAllAsync"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76584
            );

            return tmp;
        }

        public virtual async Task<HttpResponseMessage> RawTaxCodeSearchGetAllAsync()
        {
            // Raw get-all. The caller receives the whole unparsed response.
            var tmp = await Client.GetAsync(@"api/ic/salestaxcode/TaxCodeSearchGetAll");

            return tmp;
        }

        public virtual PelmeviaResult<List<SalesTaxCodeBaseModel>> TaxCodeSearchGetAll()
        {
            return AsyncPump.Run(() => TaxCodeSearchGetAllAsync());
        }

        /// <summary>
        /// The search parameters travel in a POST body rather than in the query string. So
        /// TaxCodeSearch and the GET search route further down take entirely different inputs, even
        /// though both return lists.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> TaxCodeSearchAsyncAs<TT>(
            SalesCodeSearchParameters param)
            where TT : SalesTaxCodeBaseModel
        {
            var tmp = await DecodePelmeviaResult<List<TT>>(Client.PostAsync(@"api/ic/salestaxcode/TaxCodeSearch"
                , param)
                , "TaxCodeSearchAsyncAs"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76613
            );

            return tmp;
        }

        public virtual PelmeviaResult<List<TT>> TaxCodeSearchAs<TT>(
            SalesCodeSearchParameters param)
            where TT : SalesTaxCodeBaseModel
        {
            return AsyncPump.Run(() => TaxCodeSearchAsyncAs<TT>(
                param));
        }

        public virtual async Task<PelmeviaResult<List<SalesTaxCodeBaseModel>>> TaxCodeSearchAsync(
            SalesCodeSearchParameters param)
        {
            // The untyped search fixes the element type to SalesTaxCodeBaseModel, the same base
            // type that the get-all route uses.
            var tmp = await DecodePelmeviaResult<List<SalesTaxCodeBaseModel>>(Client.PostAsync(@"api/ic/salestaxcode/TaxCodeSearch"
                , param)
                , "TaxCodeSearchAsync"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76631
            );

            return tmp;
        }

        public virtual async Task<HttpResponseMessage> RawTaxCodeSearchAsync(
            SalesCodeSearchParameters param)
        {
            var tmp = await Client.PostAsync(@"api/ic/salestaxcode/TaxCodeSearch"
                , param);

            return tmp;
        }

        public virtual PelmeviaResult<List<SalesTaxCodeBaseModel>> TaxCodeSearch(
            SalesCodeSearchParameters param)
        {
            return AsyncPump.Run(() => TaxCodeSearchAsync(
                param));
        }

        /// <summary>
        /// The id is appended to the route as text. For example, id 42 gives
        /// api/ic/salestaxcode/42. Zero and negative values are not rejected: -3 gives
        /// api/ic/salestaxcode/-3. Unlike Save and the list routes, TT here must derive from
        /// SalesTaxCodeModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetSalesTaxCodeAsyncAs<TT>(
            int id)
            where TT : SalesTaxCodeModel
        {
            var tmp = await DecodePelmeviaResult<TT>(Client.GetAsync(@"api/ic/salestaxcode/" + id)
                , "GetSalesTaxCodeAsyncAs"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76661
            );

            return tmp;
        }

        public virtual PelmeviaResult<TT> GetSalesTaxCodeAs<TT>(
            int id)
            where TT : SalesTaxCodeModel
        {
            return AsyncPump.Run(() => GetSalesTaxCodeAsyncAs<TT>(
                id));
        }

        public virtual async Task<PelmeviaResult<SalesTaxCodeModel>> GetSalesTaxCodeAsync(
            int id)
        {
            var tmp = await DecodePelmeviaResult<SalesTaxCodeModel>(Client.GetAsync(@"api/ic/salestaxcode/" + id)
                , "GetSalesTaxCodeAsync"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76681
            );

            return tmp;
        }

        public virtual async Task<HttpResponseMessage> RawGetSalesTaxCodeAsync(
            int id)
        {
            // Raw get-by-id. It builds the same id path but skips decoding.
            var tmp = await Client.GetAsync(@"api/ic/salestaxcode/" + id);

            return tmp;
        }

        public virtual PelmeviaResult<SalesTaxCodeModel> GetSalesTaxCode(
            int id)
        {
            return AsyncPump.Run(() => GetSalesTaxCodeAsync(
                id));
        }

        /// <summary>
        /// Create POSTs to the bare collection route with no suffix. Update further down sends the
        /// same SalesTaxCodeModel body to the same route with PUT, so only the HTTP verb tells the
        /// two operations apart.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> CreateSalesTaxCodeAsyncAs<TT>(
            SalesTaxCodeModel data)
            where TT : SalesTaxCodeModel
        {
            var tmp = await DecodePelmeviaResult<TT>(Client.PostAsync(@"api/ic/salestaxcode"
                , data)
                , "CreateSalesTaxCodeAsyncAs"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76712
            );

            return tmp;
        }

        public virtual PelmeviaResult<TT> CreateSalesTaxCodeAs<TT>(
            SalesTaxCodeModel data)
            where TT : SalesTaxCodeModel
        {
            return AsyncPump.Run(() => CreateSalesTaxCodeAsyncAs<TT>(
                data));
        }

        public virtual async Task<PelmeviaResult<SalesTaxCodeModel>> CreateSalesTaxCodeAsync(
            SalesTaxCodeModel data)
        {
            // The reply to a create is decoded as a SalesTaxCodeModel. Whatever the server returns
            // for the new record is what the caller gets in the result.
            var tmp = await DecodePelmeviaResult<SalesTaxCodeModel>(Client.PostAsync(@"api/ic/salestaxcode"
                , data)
                , "CreateSalesTaxCodeAsync"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76730
            );

            return tmp;
        }

        public virtual async Task<HttpResponseMessage> RawCreateSalesTaxCodeAsync(
            SalesTaxCodeModel data)
        {
            var tmp = await Client.PostAsync(@"api/ic/salestaxcode"
                , data);

            return tmp;
        }

        public virtual PelmeviaResult<SalesTaxCodeModel> CreateSalesTaxCode(
            SalesTaxCodeModel data)
        {
            return AsyncPump.Run(() => CreateSalesTaxCodeAsync(
                data));
        }

        /// <summary>
        /// DELETE uses the same id path as the get. Its reply body is decoded into TT just as a get
        /// would be, so TT must again derive from SalesTaxCodeModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> DeleteSalesTaxCodeAsyncAs<TT>(
            int id)
            where TT : SalesTaxCodeModel
        {
            var tmp = await DecodePelmeviaResult<TT>(Client.DeleteAsync(@"api/ic/salestaxcode/" + id)
                , "DeleteSalesTaxCodeAsyncAs"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76760
            );

            return tmp;
        }

        public virtual PelmeviaResult<TT> DeleteSalesTaxCodeAs<TT>(
            int id)
            where TT : SalesTaxCodeModel
        {
            return AsyncPump.Run(() => DeleteSalesTaxCodeAsyncAs<TT>(
                id));
        }

        public virtual async Task<PelmeviaResult<SalesTaxCodeModel>> DeleteSalesTaxCodeAsync(
            int id)
        {
            // The untyped delete-by-id decodes into SalesTaxCodeModel. The name string passed to
            // the decoder is DeleteSalesTaxCodeAsync, which keeps it distinct from the
            // delete-by-names route.
            var tmp = await DecodePelmeviaResult<SalesTaxCodeModel>(Client.DeleteAsync(@"api/ic/salestaxcode/" + id)
                , "DeleteSalesTaxCodeAsync"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76780
            );

            return tmp;
        }

        public virtual async Task<HttpResponseMessage> RawDeleteSalesTaxCodeAsync(
            int id)
        {
            // The raw DELETE returns the response unread. A caller that needs to confirm the
            // deletion must check the status code itself.
            var tmp = await Client.DeleteAsync(@"api/ic/salestaxcode/" + id);

            return tmp;
        }

        public virtual PelmeviaResult<SalesTaxCodeModel> DeleteSalesTaxCode(
            int id)
        {
            return AsyncPump.Run(() => DeleteSalesTaxCodeAsync(
                id));
        }

        public virtual async Task<PelmeviaResult<TT>> UpdateSalesTaxCodeAsyncAs<TT>(
            SalesTaxCodeModel data)
            where TT : SalesTaxCodeModel
        {
            // PUT on the collection route with the whole model as the body. The id is not placed
            // in the path, so it can only reach the server inside data.
            var tmp = await DecodePelmeviaResult<TT>(Client.PutAsync(@"api/ic/salestaxcode"
                , data)
                , "UpdateSalesTaxCodeAsyncAs"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76811
            );

            return tmp;
        }

        public virtual PelmeviaResult<TT> UpdateSalesTaxCodeAs<TT>(
            SalesTaxCodeModel data)
            where TT : SalesTaxCodeModel
        {
            return AsyncPump.Run(() => UpdateSalesTaxCodeAsyncAs<TT>(
                data));
        }

        public virtual async Task<PelmeviaResult<SalesTaxCodeModel>> UpdateSalesTaxCodeAsync(
            SalesTaxCodeModel data)
        {
            var tmp = await DecodePelmeviaResult<SalesTaxCodeModel>(Client.PutAsync(@"api/ic/salestaxcode"
                , data)
                , "UpdateSalesTaxCodeAsync"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76829
            );

            return tmp;
        }

        public virtual async Task<HttpResponseMessage> RawUpdateSalesTaxCodeAsync(
            SalesTaxCodeModel data)
        {
            // Raw update. It uses the same PUT and body, and leaves the status and content for the
            // caller.
            var tmp = await Client.PutAsync(@"api/ic/salestaxcode"
                , data);

            return tmp;
        }

        public virtual PelmeviaResult<SalesTaxCodeModel> UpdateSalesTaxCode(
            SalesTaxCodeModel data)
        {
            return AsyncPump.Run(() => UpdateSalesTaxCodeAsync(
                data));
        }

        /// <summary>
        /// The grid request is the POST body. TT must derive from GridFilterResultModel, unlike the
        /// tax code routes, because this route returns a grid result and not tax code records.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ListDynamicAsyncAs<TT>(
            GridRequestModel request)
            where TT : GridFilterResultModel
        {
            var tmp = await DecodePelmeviaResult<TT>(Client.PostAsync(@"api/ic/salestaxcode/listdynamic"
                , request)
                , "ListDynamicAsyncAs"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76858
            );

            return tmp;
        }

        public virtual PelmeviaResult<TT> ListDynamicAs<TT>(
            GridRequestModel request)
            where TT : GridFilterResultModel
        {
            return AsyncPump.Run(() => ListDynamicAsyncAs<TT>(
                request));
        }

        public virtual async Task<PelmeviaResult<GridFilterResultModel>> ListDynamicAsync(
            GridRequestModel request)
        {
            // The untyped listdynamic form decodes straight into GridFilterResultModel.
            var tmp = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync(@"api/ic/salestaxcode/listdynamic"
                , request)
                , "ListDynamicAsync"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76876
            );

            return tmp;
        }

        public virtual async Task<HttpResponseMessage> RawListDynamicAsync(
            GridRequestModel request)
        {
            var tmp = await Client.PostAsync(@"api/ic/salestaxcode/listdynamic"
                , request);

            return tmp;
        }

        public virtual PelmeviaResult<GridFilterResultModel> ListDynamic(
            GridRequestModel request)
        {
            return AsyncPump.Run(() => ListDynamicAsync(
                request));
        }

        /// <summary>
        /// listdynamicunique takes the same GridRequestModel and yields the same
        /// GridFilterResultModel family as listdynamic. The two differ only in the route suffix.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> ListDynamicUniqueAsyncAs<TT>(
            GridRequestModel request)
            where TT : GridFilterResultModel
        {
            var tmp = await DecodePelmeviaResult<TT>(Client.PostAsync(@"api/ic/salestaxcode/listdynamicunique"
                , request)
                , "ListDynamicUniqueAsyncAs"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76908
            );

            return tmp;
        }

        public virtual PelmeviaResult<TT> ListDynamicUniqueAs<TT>(
            GridRequestModel request)
            where TT : GridFilterResultModel
        {
            // Blocking typed form of the unique grid listing.
            return AsyncPump.Run(() => ListDynamicUniqueAsyncAs<TT>(
                request));
        }

        public virtual async Task<PelmeviaResult<GridFilterResultModel>> ListDynamicUniqueAsync(
            GridRequestModel request)
        {
            var tmp = await DecodePelmeviaResult<GridFilterResultModel>(Client.PostAsync(@"api/ic/salestaxcode/listdynamicunique"
                , request)
                , "ListDynamicUniqueAsync"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76932
            );

            return tmp;
        }

        public virtual async Task<HttpResponseMessage> RawListDynamicUniqueAsync(
            GridRequestModel request)
        {
            // Raw unique listing. Its response is returned unparsed for the caller to read.
            var tmp = await Client.PostAsync(@"api/ic/salestaxcode/listdynamicunique"
                , request);

            return tmp;
        }

        public virtual PelmeviaResult<GridFilterResultModel> ListDynamicUnique(
            GridRequestModel request)
        {
            return AsyncPump.Run(() => ListDynamicUniqueAsync(
                request));
        }

        public virtual async Task<PelmeviaResult<List<TT>>> SearchForSalesTaxCodesAsyncAs<TT>(
            string searchData)
            where TT : SalesTaxCodeModel
        {
            // searchData goes into the query string after passing through Client.In together with
            // the parameter name. Whatever Client.In returns is placed verbatim after searchData=.
            // The literal search segment keeps this GET apart from the numeric get-by-id path. A
            // null searchData is passed on to Client.In unchecked.
            var tmp = await DecodePelmeviaResult<List<TT>>(Client.GetAsync($@"api/ic/salestaxcode/search?searchData={Client.In("searchData", searchData)}")
                , "SearchForSalesTaxCodesAsyncAs"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76968
            );

            return tmp;
        }

        public virtual PelmeviaResult<List<TT>> SearchForSalesTaxCodesAs<TT>(
            string searchData)
            where TT : SalesTaxCodeModel
        {
            return AsyncPump.Run(() => SearchForSalesTaxCodesAsyncAs<TT>(
                searchData));
        }

        public virtual async Task<PelmeviaResult<List<SalesTaxCodeModel>>> SearchForSalesTaxCodesAsync(
            string searchData)
        {
            // The untyped search decodes a list of SalesTaxCodeModel. Get-all decodes its list as
            // the base model instead.
            var tmp = await DecodePelmeviaResult<List<SalesTaxCodeModel>>(Client.GetAsync($@"api/ic/salestaxcode/search?searchData={Client.In("searchData", searchData)}")
                , "SearchForSalesTaxCodesAsync"
                , @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs"
                , 76988
            );

            return tmp;
        }

        public virtual async Task<HttpResponseMessage> RawSearchForSalesTaxCodesAsync(
            string searchData)
        {
            // Raw search. It builds the same query string, but returns the response without
            // decoding it.
            var tmp = await Client.GetAsync($@"api/ic/salestaxcode/search?searchData={Client.In("searchData", searchData)}");

            return tmp;
        }

        public virtual PelmeviaResult<List<SalesTaxCodeModel>> SearchForSalesTaxCodes(
            string searchData)
        {
            // Blocking form of the untyped search. It holds the calling thread until the list is
            // decoded.
            return AsyncPump.Run(() => SearchForSalesTaxCodesAsync(
                searchData));
        }

        /// <summary>
        /// The IClientBase members are implemented explicitly and forward to the base class. They
        /// are reachable only through an IClientBase reference, not through a SalesTaxCodeClient
        /// variable.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client => base.Client;

        IPelmeviaLogging IClientBase.Log => base.Log;

        /// <summary>
        /// Response is read from the base at the moment of access. This class does not assign it in
        /// any of its own methods.
        /// </summary>
        System.Net.Http.HttpResponseMessage IClientBase.Response => base.Response;

        /// <summary>
        /// Message extraction is passed straight to the base with the list unchanged. The result
        /// depends wholly on the base implementation.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages) => base.ExtractMessages(Messages);
    }
}
