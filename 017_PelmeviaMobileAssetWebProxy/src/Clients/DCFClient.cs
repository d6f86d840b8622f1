using SpaServices.Authentication;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.Threading;
using System.Data;
using Pelmevia.MobileAsset.Web.Proxy;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Constants;
using Pelmevia.Common.Class;
using Pelmevia.Common.Exceptions;
using Pelmevia.Common.Utility;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.Common.Reports.DTO;
using Pelmevia.Reporting.Authentication;
using System.Security.Cryptography.X509Certificates;
using Kendo.Mvc.UI;
using Pelmevia.MobileAsset.Common;
using Pelmevia.Reporting.JsonExtension;
using System.Collections.Concurrent;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    /// <summary>
    /// Each endpoint comes in up to five forms. AsyncAs&lt;TT&gt; and As&lt;TT&gt; decode into a
    /// subtype the caller picks, Async and the plain name decode into the base model, and Raw
    /// returns the undecoded response. The sync forms only block on the async ones. A route literal
    /// appears in three methods per endpoint, so a route change must update all three.
    /// </summary>
    public class DCFClient : ClientExtensions, IDCFClient
    {
        /// <summary>
        /// A null model is returned as it is. Otherwise the same instance is changed and returned,
        /// so the caller's object holds the converted dates after the call.
        /// </summary>
        protected DcfValueUpdateModel In(DcfValueUpdateModel dto)
        {
            if (dto != null)
            {
                // This reassigns the list, but In(List) returns the same list reference. The items
                // change; the list the model holds does not.
                dto.ListDcfValues = In(dto.ListDcfValues);
            }

            return dto;
        }

        /// <summary>
        /// Only DcfDateValue goes through the time-zone conversion. All other value fields on the
        /// model are sent as given.
        /// </summary>
        protected DcfValueModel In(DcfValueModel dto)
        {
            if (dto != null)
            {
                // This overwrites the field on the caller's instance. Running it twice on one
                // model passes the already converted value through In a second time.
                dto.DcfDateValue = In(dto.DcfDateValue);
            }

            return dto;
        }

        protected List<DcfValueModel> In(List<DcfValueModel> list)
        {
            if (list != null)
            {
                // The list returned by ConvertAll is not kept. Items change only because
                // In(DcfValueModel) writes DcfDateValue on each existing item and returns that
                // same item. An empty list makes no calls. A null entry reaches In and is skipped
                // there.
                list.ConvertAll(iItem => In(iItem));
            }

            return list;
        }

        /// <summary>
        /// Initializes an instance of the DCFClient class, using the specified IPelmeviaHttpClient implementation
        /// and the default PelmeviaTraceLogging.
        /// </summary>
        /// <param name="httpClient">IPelmeviaHttpClient implementation that provides HTTP client communications with the MobileAssetServices.</param>
        public DCFClient(IPelmeviaHttpClient httpClient) : base(httpClient, new PelmeviaTraceLogging(), null)
        {
        }

        /// <summary>
        /// Initializes an instance of the DCFClient class, using the specified IPelmeviaHttpClient implementation and PelmeviaLogger utility.
        /// </summary>
        /// <param name="httpClient">IPelmeviaHttpClient implementation that provides HTTP client communications with the MobileAssetServices.</param>
        /// <param name="log">IPelmeviaLogging implementation that provides logging functionality (e.g. PelmeviaLogger).</param>
        public DCFClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null) : base(httpClient, log, timezoneInfoId)
        {
        }

        /// <summary>
        /// Create a Dynamic Custom Field in the MobileAssetServices database.
        /// </summary>
        /// <param name="dcf">The DCF to create.</param>
        /// <returns>The created DCF search result from the REST API.</returns>
        public virtual async Task<PelmeviaResult<TT>> PostAsyncAs<TT>(DynamicCustomFieldModel dcf) where TT : DynamicCustomFieldModel
        {
            // The model is posted as given, with no date conversion, unlike UpdateValues. The name
            // and number passed with the call are fixed literals, so renaming or moving this
            // method leaves them unchanged.
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/custom-fields", dcf), "PostAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34062);
        }

        /// <summary>
        /// Create a Dynamic Custom Field in the MobileAssetServices database.
        /// </summary>
        /// <param name="dcf">The DCF to create.</param>
        /// <returns>The created DCF search result from the REST API.</returns>
        public virtual PelmeviaResult<TT> PostAs<TT>(DynamicCustomFieldModel dcf) where TT : DynamicCustomFieldModel
        {
            // This blocks the calling thread until PostAsyncAs completes, then returns its result.
            return AsyncPump.Run(() => PostAsyncAs<TT>(dcf));
        }

        /// <summary>
        /// Create a Dynamic Custom Field in the MobileAssetServices database.
        /// </summary>
        /// <param name="dcf">The DCF to create.</param>
        /// <returns>The created DCF search result from the REST API.</returns>
        public virtual async Task<PelmeviaResult<DynamicCustomFieldModel>> PostAsync(DynamicCustomFieldModel dcf)
        {
            return await DecodePelmeviaResult<DynamicCustomFieldModel>(Client.PostAsync("api/custom-fields", dcf), "PostAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34080);
        }

        /// <summary>
        /// Create a Dynamic Custom Field in the MobileAssetServices database.
        /// </summary>
        /// <param name="dcf">The DCF to create.</param>
        /// <returns>The created DCF search result from the REST API.</returns>
        public virtual async Task<HttpResponseMessage> RawPostAsync(DynamicCustomFieldModel dcf)
        {
            // The response is returned undecoded. Its status is not checked, and the caller owns
            // the HttpResponseMessage and must dispose it.
            HttpResponseMessage httpResult = await Client.PostAsync("api/custom-fields", dcf);
            return httpResult;
        }

        /// <summary>
        /// Create a Dynamic Custom Field in the MobileAssetServices database.
        /// </summary>
        /// <param name="dcf">The DCF to create.</param>
        /// <returns>The created DCF search result from the REST API.</returns>
        public virtual PelmeviaResult<DynamicCustomFieldModel> Post(DynamicCustomFieldModel dcf)
        {
            return AsyncPump.Run(() => PostAsync(dcf));
        }
        /// <summary>
        /// Update a Dynamic Custom Field in the MobileAssetServices database.
        /// </summary>
        /// <param name="dcf">The DCF to update.</param>
        /// <returns>The updated DCF search result from the REST API.</returns>
        public virtual async Task<PelmeviaResult<TT>> PutAsyncAs<TT>(DynamicCustomFieldModel dcf) where TT : DynamicCustomFieldModel
        {
            // This uses the same route as PostAsync; only the HTTP verb tells create apart from
            // update.
            return await DecodePelmeviaResult<TT>(Client.PutAsync("api/custom-fields", dcf), "PutAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34109);
        }

        /// <summary>
        /// Update a Dynamic Custom Field in the MobileAssetServices database.
        /// </summary>
        /// <param name="dcf">The DCF to update.</param>
        /// <returns>The updated DCF search result from the REST API.</returns>
        public virtual PelmeviaResult<TT> PutAs<TT>(DynamicCustomFieldModel dcf) where TT : DynamicCustomFieldModel
        {
            return AsyncPump.Run(() => PutAsyncAs<TT>(dcf));
        }

        /// <summary>
        /// Update a Dynamic Custom Field in the MobileAssetServices database.
        /// </summary>
        /// <param name="dcf">The DCF to update.</param>
        /// <returns>The updated DCF search result from the REST API.</returns>
        public virtual async Task<PelmeviaResult<DynamicCustomFieldModel>> PutAsync(DynamicCustomFieldModel dcf)
        {
            return await DecodePelmeviaResult<DynamicCustomFieldModel>(Client.PutAsync("api/custom-fields", dcf), "PutAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34127);
        }

        /// <summary>
        /// Update a Dynamic Custom Field in the MobileAssetServices database.
        /// </summary>
        /// <param name="dcf">The DCF to update.</param>
        /// <returns>The updated DCF search result from the REST API.</returns>
        public virtual async Task<HttpResponseMessage> RawPutAsync(DynamicCustomFieldModel dcf)
        {
            // This repeats the route literal, which must stay in step with PutAsync and
            // PutAsyncAs.
            HttpResponseMessage httpResult = await Client.PutAsync("api/custom-fields", dcf);
            return httpResult;
        }

        /// <summary>
        /// Update a Dynamic Custom Field in the MobileAssetServices database.
        /// </summary>
        /// <param name="dcf">The DCF to update.</param>
        /// <returns>The updated DCF search result from the REST API.</returns>
        public virtual PelmeviaResult<DynamicCustomFieldModel> Put(DynamicCustomFieldModel dcf)
        {
            return AsyncPump.Run(() => PutAsync(dcf));
        }

        /// <summary>
        /// Get a Dynamic Custom Field definition by its ID.
        /// </summary>
        /// <returns>The DCF definition with the given ID.</returns>
        public virtual async Task<PelmeviaResult<TT>> GetDefinitionByIdAsyncAs<TT>(int id) where TT : DynamicCustomFieldModel
        {
            // The route api/custom-fields/{id} returns one definition. GetByIdAsync uses
            // api/custom-fields/id/{formId} and returns a list, so the two are not
            // interchangeable. For example, id 42 gives api/custom-fields/42.
            return await DecodePelmeviaResult<TT>(Client.GetAsync("api/custom-fields/" + id), "GetDefinitionByIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34157);
        }

        /// <summary>
        /// Get a Dynamic Custom Field definition by its ID.
        /// </summary>
        /// <returns>The DCF definition with the given ID.</returns>
        public virtual PelmeviaResult<TT> GetDefinitionByIdAs<TT>(int id) where TT : DynamicCustomFieldModel
        {
            return AsyncPump.Run(() => GetDefinitionByIdAsyncAs<TT>(id));
        }

        /// <summary>
        /// Get a Dynamic Custom Field definition by its ID.
        /// </summary>
        /// <returns>The DCF definition with the given ID.</returns>
        public virtual async Task<PelmeviaResult<DynamicCustomFieldModel>> GetDefinitionByIdAsync(int id)
        {
            return await DecodePelmeviaResult<DynamicCustomFieldModel>(Client.GetAsync("api/custom-fields/" + id), "GetDefinitionByIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34177);
        }

        /// <summary>
        /// Get a Dynamic Custom Field definition by its ID.
        /// </summary>
        /// <returns>The DCF definition with the given ID.</returns>
        public virtual async Task<HttpResponseMessage> RawGetDefinitionByIdAsync(int id)
        {
            HttpResponseMessage httpResult = await Client.GetAsync("api/custom-fields/" + id);
            return httpResult;
        }

        /// <summary>
        /// Get a Dynamic Custom Field definition by its ID.
        /// </summary>
        /// <returns>The DCF definition with the given ID.</returns>
        public virtual PelmeviaResult<DynamicCustomFieldModel> GetDefinitionById(int id)
        {
            return AsyncPump.Run(() => GetDefinitionByIdAsync(id));
        }
        /// <summary>
        /// Get Custom Fields for Asset types 
        /// </summary>
        /// <returns>A list of all Custom Fields with Values for Asset Types</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetCustomFieldsForAssetTypeAsyncAs<TT>(int assetTypeId) where TT : MetaDataModel
        {
            // For example, assetTypeId 5 gives api/custom-fields/asset/asset-type/5. The result
            // decodes as a list of MetaDataModel, not DynamicCustomFieldModel.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/custom-fields/asset/asset-type/" + assetTypeId), "GetCustomFieldsForAssetTypeAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34209);
        }

        /// <summary>
        /// Get Custom Fields for Asset types 
        /// </summary>
        /// <returns>A list of all Custom Fields with Values for Asset Types</returns>
        public virtual PelmeviaResult<List<TT>> GetCustomFieldsForAssetTypeAs<TT>(int assetTypeId) where TT : MetaDataModel
        {
            return AsyncPump.Run(() => GetCustomFieldsForAssetTypeAsyncAs<TT>(assetTypeId));
        }

        /// <summary>
        /// Get Custom Fields for Asset types 
        /// </summary>
        /// <returns>A list of all Custom Fields with Values for Asset Types</returns>
        public virtual async Task<PelmeviaResult<List<MetaDataModel>>> GetCustomFieldsForAssetTypeAsync(int assetTypeId)
        {
            return await DecodePelmeviaResult<List<MetaDataModel>>(Client.GetAsync("api/custom-fields/asset/asset-type/" + assetTypeId), "GetCustomFieldsForAssetTypeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34229);
        }

        /// <summary>
        /// Get Custom Fields for Asset types 
        /// </summary>
        /// <returns>A list of all Custom Fields with Values for Asset Types</returns>
        public virtual async Task<HttpResponseMessage> RawGetCustomFieldsForAssetTypeAsync(int assetTypeId)
        {
            HttpResponseMessage httpResult = await Client.GetAsync("api/custom-fields/asset/asset-type/" + assetTypeId);
            return httpResult;
        }

        /// <summary>
        /// Get Custom Fields for Asset types 
        /// </summary>
        /// <returns>A list of all Custom Fields with Values for Asset Types</returns>
        public virtual PelmeviaResult<List<MetaDataModel>> GetCustomFieldsForAssetType(int assetTypeId)
        {
            return AsyncPump.Run(() => GetCustomFieldsForAssetTypeAsync(assetTypeId));
        }
        /// <summary>
        /// Get Custom Fields for Asset types 
        /// </summary>
        /// <returns>A list of all Custom Fields with Values for Asset Types</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetCustomFieldsForInventoryAssetTypeAsyncAs<TT>(int assetTypeId) where TT : MetaDataModel
        {
            // This differs from the asset-type call only by the inventory-asset segment in the
            // route. For example, 5 gives api/custom-fields/inventory-asset/asset-type/5.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/custom-fields/inventory-asset/asset-type/" + assetTypeId), "GetCustomFieldsForInventoryAssetTypeAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34261);
        }

        /// <summary>
        /// Get Custom Fields for Asset types 
        /// </summary>
        /// <returns>A list of all Custom Fields with Values for Asset Types</returns>
        public virtual PelmeviaResult<List<TT>> GetCustomFieldsForInventoryAssetTypeAs<TT>(int assetTypeId) where TT : MetaDataModel
        {
            return AsyncPump.Run(() => GetCustomFieldsForInventoryAssetTypeAsyncAs<TT>(assetTypeId));
        }

        /// <summary>
        /// Get Custom Fields for Asset types 
        /// </summary>
        /// <returns>A list of all Custom Fields with Values for Asset Types</returns>
        public virtual async Task<PelmeviaResult<List<MetaDataModel>>> GetCustomFieldsForInventoryAssetTypeAsync(int assetTypeId)
        {
            return await DecodePelmeviaResult<List<MetaDataModel>>(Client.GetAsync("api/custom-fields/inventory-asset/asset-type/" + assetTypeId), "GetCustomFieldsForInventoryAssetTypeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34281);
        }

        /// <summary>
        /// Get Custom Fields for Asset types 
        /// </summary>
        /// <returns>A list of all Custom Fields with Values for Asset Types</returns>
        public virtual async Task<HttpResponseMessage> RawGetCustomFieldsForInventoryAssetTypeAsync(int assetTypeId)
        {
            HttpResponseMessage httpResult = await Client.GetAsync("api/custom-fields/inventory-asset/asset-type/" + assetTypeId);
            return httpResult;
        }

        /// <summary>
        /// Get Custom Fields for Asset types 
        /// </summary>
        /// <returns>A list of all Custom Fields with Values for Asset Types</returns>
        public virtual PelmeviaResult<List<MetaDataModel>> GetCustomFieldsForInventoryAssetType(int assetTypeId)
        {
            return AsyncPump.Run(() => GetCustomFieldsForInventoryAssetTypeAsync(assetTypeId));
        }
        /// <summary>
        /// Get multiple record filed by using a form name
        /// </summary>
        /// <param name="formName">The name of the form for which data fields are being requested.</param>
        /// <returns>A list of the fields for the CRUD form.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>(string formName) where TT : DynamicCustomFieldModel
        {
            // The query part is built by Client.In under the key formName; the form name is not
            // appended raw in this method.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/custom-fields/" + Client.In("formName", formName)), "GetAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34313);
        }

        /// <summary>
        /// Get multiple record filed by using a form name
        /// </summary>
        /// <param name="formName">The name of the form for which data fields are being requested.</param>
        /// <returns>A list of the fields for the CRUD form.</returns>
        public virtual PelmeviaResult<List<TT>> GetAs<TT>(string formName) where TT : DynamicCustomFieldModel
        {
            return AsyncPump.Run(() => GetAsyncAs<TT>(formName));
        }

        /// <summary>
        /// Get multiple record filed by using a form name
        /// </summary>
        /// <param name="formName">The name of the form for which data fields are being requested.</param>
        /// <returns>A list of the fields for the CRUD form.</returns>
        public virtual async Task<PelmeviaResult<List<DynamicCustomFieldModel>>> GetAsync(string formName)
        {
            // This overload shares its name with the argument-less GetAsync, which returns data
            // types. Passing the string is what selects the form-field route.
            return await DecodePelmeviaResult<List<DynamicCustomFieldModel>>(Client.GetAsync("api/custom-fields/" + Client.In("formName", formName)), "GetAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34333);
        }

        /// <summary>
        /// Get multiple record filed by using a form name
        /// </summary>
        /// <param name="formName">The name of the form for which data fields are being requested.</param>
        /// <returns>A list of the fields for the CRUD form.</returns>
        public virtual async Task<HttpResponseMessage> RawGetAsync(string formName)
        {
            HttpResponseMessage httpResult = await Client.GetAsync("api/custom-fields/" + Client.In("formName", formName));
            return httpResult;
        }

        /// <summary>
        /// Get multiple record filed by using a form name
        /// </summary>
        /// <param name="formName">The name of the form for which data fields are being requested.</param>
        /// <returns>A list of the fields for the CRUD form.</returns>
        public virtual PelmeviaResult<List<DynamicCustomFieldModel>> Get(string formName)
        {
            return AsyncPump.Run(() => GetAsync(formName));
        }



        /// <summary>
        /// Get the data types available for custom fields.
        /// </summary>
        /// <returns>A list of the data types.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAsyncAs<TT>() where TT : DataTypeModel
        {
            // This has the same name as the form-name overload, but takes no argument and returns
            // data types. Argument count alone picks the endpoint.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/custom-fields/data-types"), "GetAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34364);
        }

        /// <summary>
        /// Get the data types available for custom fields.
        /// </summary>
        /// <returns>A list of the data types.</returns>
        public virtual PelmeviaResult<List<TT>> GetAs<TT>() where TT : DataTypeModel
        {
            return AsyncPump.Run(() => GetAsyncAs<TT>());
        }

        /// <summary>
        /// Get the data types available for custom fields.
        /// </summary>
        /// <returns>A list of the data types.</returns>
        public virtual async Task<PelmeviaResult<List<DataTypeModel>>> GetAsync()
        {
            // With no argument this reads api/custom-fields/data-types. A string argument switches
            // to the form-field route and a different result type.
            return await DecodePelmeviaResult<List<DataTypeModel>>(Client.GetAsync("api/custom-fields/data-types"), "GetAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34382);
        }

        /// <summary>
        /// Get the data types available for custom fields.
        /// </summary>
        /// <returns>A list of the data types.</returns>
        public virtual async Task<HttpResponseMessage> RawGetAsync()
        {
            // With no argument this fetches data types; RawGetAsync(string) fetches form fields
            // instead.
            HttpResponseMessage httpResult = await Client.GetAsync("api/custom-fields/data-types");
            return httpResult;
        }

        /// <summary>
        /// Get the data types available for custom fields.
        /// </summary>
        /// <returns>A list of the data types.</returns>
        public virtual PelmeviaResult<List<DataTypeModel>> Get()
        {
            return AsyncPump.Run(() => GetAsync());
        }
        /// <summary>
        /// Get multiple record filed by using a form id
        /// </summary>
        /// <param name="formId">The id of the form for which data fields are being requested.</param>
        /// <returns>A list of the fields for the CRUD form.</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetByIdAsyncAs<TT>(int formId) where TT : DynamicCustomFieldModel
        {
            // For example, formId 9 gives api/custom-fields/id/9. The result is a list, unlike
            // GetDefinitionByIdAsync.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/custom-fields/id/" + formId), "GetByIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34412);
        }

        /// <summary>
        /// Get multiple record filed by using a form id
        /// </summary>
        /// <param name="formId">The id of the form for which data fields are being requested.</param>
        /// <returns>A list of the fields for the CRUD form.</returns>
        public virtual PelmeviaResult<List<TT>> GetByIdAs<TT>(int formId) where TT : DynamicCustomFieldModel
        {
            return AsyncPump.Run(() => GetByIdAsyncAs<TT>(formId));
        }

        /// <summary>
        /// Get multiple record filed by using a form id
        /// </summary>
        /// <param name="formId">The id of the form for which data fields are being requested.</param>
        /// <returns>A list of the fields for the CRUD form.</returns>
        public virtual async Task<PelmeviaResult<List<DynamicCustomFieldModel>>> GetByIdAsync(int formId)
        {
            return await DecodePelmeviaResult<List<DynamicCustomFieldModel>>(Client.GetAsync("api/custom-fields/id/" + formId), "GetByIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34432);
        }

        /// <summary>
        /// Get multiple record filed by using a form id
        /// </summary>
        /// <param name="formId">The id of the form for which data fields are being requested.</param>
        /// <returns>A list of the fields for the CRUD form.</returns>
        public virtual async Task<HttpResponseMessage> RawGetByIdAsync(int formId)
        {
            HttpResponseMessage httpResult = await Client.GetAsync("api/custom-fields/id/" + formId);
            return httpResult;
        }

        /// <summary>
        /// Get multiple record filed by using a form id
        /// </summary>
        /// <param name="formId">The id of the form for which data fields are being requested.</param>
        /// <returns>A list of the fields for the CRUD form.</returns>
        public virtual PelmeviaResult<List<DynamicCustomFieldModel>> GetById(int formId)
        {
            return AsyncPump.Run(() => GetByIdAsync(formId));
        }
        /// <summary>
        /// Get a list of DataType results for specified multiple OwnerIds and form names
        /// </summary>
        /// <returns>A list of DataType results</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetByMultipleAssociatedOwnerIdsAsyncAs<TT>(DcfMultiRequestModel requestModel) where TT : DataTypeModel
        {
            return await DecodePelmeviaResult<List<TT>>(Client.PostAsync("api/custom-fields/get-multiple-association", requestModel), "GetByMultipleAssociatedOwnerIdsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34463);
        }

        /// <summary>
        /// Get a list of DataType results for specified multiple OwnerIds and form names
        /// </summary>
        /// <returns>A list of DataType results</returns>
        public virtual PelmeviaResult<List<TT>> GetByMultipleAssociatedOwnerIdsAs<TT>(DcfMultiRequestModel requestModel) where TT : DataTypeModel
        {
            return AsyncPump.Run(() => GetByMultipleAssociatedOwnerIdsAsyncAs<TT>(requestModel));
        }

        /// <summary>
        /// Get a list of DataType results for specified multiple OwnerIds and form names
        /// </summary>
        /// <returns>A list of DataType results</returns>
        public virtual async Task<PelmeviaResult<List<DataTypeModel>>> GetByMultipleAssociatedOwnerIdsAsync(DcfMultiRequestModel requestModel)
        {
            return await DecodePelmeviaResult<List<DataTypeModel>>(Client.PostAsync("api/custom-fields/get-multiple-association", requestModel), "GetByMultipleAssociatedOwnerIdsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34481);
        }

        /// <summary>
        /// Get a list of DataType results for specified multiple OwnerIds and form names
        /// </summary>
        /// <returns>A list of DataType results</returns>
        public virtual async Task<HttpResponseMessage> RawGetByMultipleAssociatedOwnerIdsAsync(DcfMultiRequestModel requestModel)
        {
            HttpResponseMessage httpResult = await Client.PostAsync("api/custom-fields/get-multiple-association", requestModel);
            return httpResult;
        }

        /// <summary>
        /// Get a list of DataType results for specified multiple OwnerIds and form names
        /// </summary>
        /// <returns>A list of DataType results</returns>
        public virtual PelmeviaResult<List<DataTypeModel>> GetByMultipleAssociatedOwnerIds(DcfMultiRequestModel requestModel)
        {
            return AsyncPump.Run(() => GetByMultipleAssociatedOwnerIdsAsync(requestModel));
        }
        /// <summary>
        /// Get count of Custom Field configuration that is allowed for the instance to config
        /// </summary>
        /// <returns>The license limit for Custom Fields</returns>
        public virtual async Task<PelmeviaResult<TT>> GetLicenseLimitCountAsyncAs<TT>() where TT : LicenseLimitModel
        {
            // This takes no argument, and the result is a single LicenseLimitModel, not a list.
            return await DecodePelmeviaResult<TT>(Client.GetAsync("api/custom-fields/getlicenselimitcount"), "GetLicenseLimitCountAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34510);
        }

        /// <summary>
        /// Get count of Custom Field configuration that is allowed for the instance to config
        /// </summary>
        /// <returns>The license limit for Custom Fields</returns>
        public virtual PelmeviaResult<TT> GetLicenseLimitCountAs<TT>() where TT : LicenseLimitModel
        {
            return AsyncPump.Run(() => GetLicenseLimitCountAsyncAs<TT>());
        }

        /// <summary>
        /// Get count of Custom Field configuration that is allowed for the instance to config
        /// </summary>
        /// <returns>The license limit for Custom Fields</returns>
        public virtual async Task<PelmeviaResult<LicenseLimitModel>> GetLicenseLimitCountAsync()
        {
            return await DecodePelmeviaResult<LicenseLimitModel>(Client.GetAsync("api/custom-fields/getlicenselimitcount"), "GetLicenseLimitCountAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34528);
        }

        /// <summary>
        /// Get count of Custom Field configuration that is allowed for the instance to config
        /// </summary>
        /// <returns>The license limit for Custom Fields</returns>
        public virtual async Task<HttpResponseMessage> RawGetLicenseLimitCountAsync()
        {
            HttpResponseMessage httpResult = await Client.GetAsync("api/custom-fields/getlicenselimitcount");
            return httpResult;
        }

        /// <summary>
        /// Get count of Custom Field configuration that is allowed for the instance to config
        /// </summary>
        /// <returns>The license limit for Custom Fields</returns>
        public virtual PelmeviaResult<LicenseLimitModel> GetLicenseLimitCount()
        {
            return AsyncPump.Run(() => GetLicenseLimitCountAsync());
        }
        /// <summary>
        /// Delete one or more record(s)
        /// </summary>
        /// <param name="ids">The ids of the records to delete.</param>
        /// <returns>Messages from the delete</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> DeleteAsyncAs<TT>(int[] ids) where TT : WtResult
        {
            // ids must not be null; otherwise ids.Select throws and the returned task faults with
            // ArgumentNullException before any request. Each id becomes a repeated ids key, so {3,
            // 7} gives api/custom-fields?ids=3&ids=7. An empty array still sends a DELETE to
            // api/custom-fields? with an empty query, and duplicates are sent as given.
            return await DecodePelmeviaResult<List<TT>>(Client.DeleteAsync("api/custom-fields?" + String.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())), "DeleteAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34558);
        }

        /// <summary>
        /// Delete one or more record(s)
        /// </summary>
        /// <param name="ids">The ids of the records to delete.</param>
        /// <returns>Messages from the delete</returns>
        public virtual PelmeviaResult<List<TT>> DeleteAs<TT>(int[] ids) where TT : WtResult
        {
            return AsyncPump.Run(() => DeleteAsyncAs<TT>(ids));
        }

        /// <summary>
        /// Delete one or more record(s)
        /// </summary>
        /// <param name="ids">The ids of the records to delete.</param>
        /// <returns>Messages from the delete</returns>
        public virtual async Task<PelmeviaResult<List<WtResult>>> DeleteAsync(int[] ids)
        {
            return await DecodePelmeviaResult<List<WtResult>>(Client.DeleteAsync("api/custom-fields?" + String.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray())), "DeleteAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34578);
        }

        /// <summary>
        /// Delete one or more record(s)
        /// </summary>
        /// <param name="ids">The ids of the records to delete.</param>
        /// <returns>Messages from the delete</returns>
        public virtual async Task<HttpResponseMessage> RawDeleteAsync(int[] ids)
        {
            // The query is built the same way as in DeleteAsync and DeleteAsyncAs, and the three
            // copies must stay in step.
            HttpResponseMessage httpResult = await Client.DeleteAsync("api/custom-fields?" + String.Join("&", ids.Select(id => string.Format("ids={0}", id)).ToArray()));
            return httpResult;
        }

        /// <summary>
        /// Delete one or more record(s)
        /// </summary>
        /// <param name="ids">The ids of the records to delete.</param>
        /// <returns>Messages from the delete</returns>
        public virtual PelmeviaResult<List<WtResult>> Delete(int[] ids)
        {
            return AsyncPump.Run(() => DeleteAsync(ids));
        }
        /// <summary>
        /// Get Custom Fields for Task types 
        /// </summary>
        /// <returns>A list of all Custom Fields with Values for Task Types</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetCustomFieldsForTaskTypeAsyncAs<TT>(int taskTypeId) where TT : MetaDataModel
        {
            // For example, taskTypeId 4 gives api/custom-fields/task/task-type/4.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync("api/custom-fields/task/task-type/" + taskTypeId), "GetCustomFieldsForTaskTypeAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34610);
        }

        /// <summary>
        /// Get Custom Fields for Task types 
        /// </summary>
        /// <returns>A list of all Custom Fields with Values for Task Types</returns>
        public virtual PelmeviaResult<List<TT>> GetCustomFieldsForTaskTypeAs<TT>(int taskTypeId) where TT : MetaDataModel
        {
            return AsyncPump.Run(() => GetCustomFieldsForTaskTypeAsyncAs<TT>(taskTypeId));
        }

        /// <summary>
        /// Get Custom Fields for Task types 
        /// </summary>
        /// <returns>A list of all Custom Fields with Values for Task Types</returns>
        public virtual async Task<PelmeviaResult<List<MetaDataModel>>> GetCustomFieldsForTaskTypeAsync(int taskTypeId)
        {
            return await DecodePelmeviaResult<List<MetaDataModel>>(Client.GetAsync("api/custom-fields/task/task-type/" + taskTypeId), "GetCustomFieldsForTaskTypeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34630);
        }

        /// <summary>
        /// Get Custom Fields for Task types 
        /// </summary>
        /// <returns>A list of all Custom Fields with Values for Task Types</returns>
        public virtual async Task<HttpResponseMessage> RawGetCustomFieldsForTaskTypeAsync(int taskTypeId)
        {
            HttpResponseMessage httpResult = await Client.GetAsync("api/custom-fields/task/task-type/" + taskTypeId);
            return httpResult;
        }

        /// <summary>
        /// Get Custom Fields for Task types 
        /// </summary>
        /// <returns>A list of all Custom Fields with Values for Task Types</returns>
        public virtual PelmeviaResult<List<MetaDataModel>> GetCustomFieldsForTaskType(int taskTypeId)
        {
            return AsyncPump.Run(() => GetCustomFieldsForTaskTypeAsync(taskTypeId));
        }
        /// <summary>
        /// Update sets of metadata for specified owners.
        /// </summary>
        /// <param name="update">A DcfValueUpdateModel containing metadata definitions and their values.</param>
        /// <returns>A statement of results from the update.</returns>
        public virtual async Task<PelmeviaResult<TT>> UpdateValuesAsyncAs<TT>(DcfValueUpdateModel update)  where TT : Results
        {
            // Dates are converted only when the base class reports a time-zone difference. The
            // conversion changes the caller's model in place, so a retry with the same instance
            // runs each date through In a second time.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                update = In(update);
            }
            return await DecodePelmeviaResult<TT>(Client.PostAsync("api/custom-fields/values/update", update), "UpdateValuesAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34665);
        }

        /// <summary>
        /// Update sets of metadata for specified owners.
        /// </summary>
        /// <param name="update">A DcfValueUpdateModel containing metadata definitions and their values.</param>
        /// <returns>A statement of results from the update.</returns>
        public virtual PelmeviaResult<TT> UpdateValuesAs<TT>(DcfValueUpdateModel update) where TT : Results
        {
            // This goes through UpdateValuesAsyncAs, so the date conversion runs once per call,
            // not once here and again there.
            return AsyncPump.Run(() => UpdateValuesAsyncAs<TT>(update));
        }

        /// <summary>
        /// Update sets of metadata for specified owners.
        /// </summary>
        /// <param name="update">A DcfValueUpdateModel containing metadata definitions and their values.</param>
        /// <returns>A statement of results from the update.</returns>
        public virtual async Task<PelmeviaResult<Results>> UpdateValuesAsync(DcfValueUpdateModel update)
        {
            // This is the same guard as in UpdateValuesAsyncAs. Both decoded paths must convert
            // identically, or results would depend on which overload the caller used.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                update = In(update);
            }
            return await DecodePelmeviaResult<Results>(Client.PostAsync("api/custom-fields/values/update", update), "UpdateValuesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 34687);
        }

        /// <summary>
        /// Update sets of metadata for specified owners.
        /// </summary>
        /// <param name="update">A DcfValueUpdateModel containing metadata definitions and their values.</param>
        /// <returns>A statement of results from the update.</returns>
        public virtual async Task<HttpResponseMessage> RawUpdateValuesAsync(DcfValueUpdateModel update)
        {
            // Unlike the other Raw methods, this one converts dates before posting, so switching
            // between the Raw and decoded forms does not change what is sent.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                update = In(update);
            }
            HttpResponseMessage httpResult = await Client.PostAsync("api/custom-fields/values/update", update);
            return httpResult;
        }

        /// <summary>
        /// Update sets of metadata for specified owners.
        /// </summary>
        /// <param name="update">A DcfValueUpdateModel containing metadata definitions and their values.</param>
        /// <returns>A statement of results from the update.</returns>
        public virtual PelmeviaResult<Results> UpdateValues(DcfValueUpdateModel update)
        {
            // This goes through UpdateValuesAsync, which applies the date conversion; the sync
            // form adds none of its own.
            return AsyncPump.Run(() => UpdateValuesAsync(update));
        }
        /// <summary>
        /// These explicit implementations are reachable only through an IClientBase reference. On a
        /// DCFClient reference, the base class members are used directly.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client
        {
            // Pass-through for conversion from Pelmevia.MobileAsset.Web.Proxy.Clients.ClientExtensions.Client to Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Client
            get { return this.Client; }
        }
        IPelmeviaLogging IClientBase.Log
        {
            // Pass-through for conversion from Pelmevia.MobileAsset.Web.Proxy.Clients.ClientExtensions.Log to Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Log
            get { return this.Log; }
        }
        HttpResponseMessage IClientBase.Response
        {
            // Pass-through for conversion from Pelmevia.MobileAsset.Web.Proxy.Clients.ClientExtensions.Response to Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.Response
            get { return this.Response; }
        }
        /// <summary>
        /// This calls base.ExtractMessages without virtual dispatch, so an override in a class
        /// derived from DCFClient is skipped when the call comes through IClientBase.
        /// </summary>
        string IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            // Pass-through for conversion from Pelmevia.MobileAsset.Web.Proxy.Clients.ClientExtensions.ExtractMessages to Pelmevia.MobileAsset.Web.Proxy.Interfaces.IClientBase.ExtractMessages
            return base.ExtractMessages(Messages);
        }
    }
}
