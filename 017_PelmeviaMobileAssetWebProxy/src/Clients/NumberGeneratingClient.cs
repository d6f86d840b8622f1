/*
 * Wraps the server's api/numbergenerator routes as client calls, each sending its argument with
 * Client.PostAsync. Most operations come in three forms: a decoded PelmeviaResult, the raw
 * HttpResponseMessage, and a blocking form that waits on the decoded one. Calls for serial
 * numbers, items, customers, purchase orders and pick orders first pass the model through the In
 * overloads, but only when TimeZoneDifference is set. Those overloads walk the model graph and
 * reassign each date field and nested collection through inherited In helpers, working on the
 * caller's own objects. Every other call posts its argument unchanged, or puts its values in the
 * route and posts no body.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Logging;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.DTO.IC.Order;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
	/// <summary>
	/// Client for the number generator endpoints. Each call comes in three forms: one decoded into
	/// a PelmeviaResult, a Raw form returning the HTTP response, and a blocking form. Endpoints whose
	/// models carry dates run them through In before sending, so all three forms post the same
	/// body.
	/// </summary>
	public class NumberGeneratingClient : ClientExtensions, INumberGeneratingClient, IClientBase
    {
        /// <summary>
        /// Reassigns DateCode through the inherited In overload for its type and returns the same
        /// instance. A null model comes back as null with nothing touched. Because the field is
        /// written on the object itself, the caller's model is changed too, not a copy.
        /// </summary>
        protected ItemSerialNumberModel In(ItemSerialNumberModel dto)
        {
            if (null != dto)
            {
                dto.DateCode = In(dto.DateCode);
            }
            return dto;
        }
        /// <summary>
        /// Fans out over an asset. The four depreciation and warranty dates go through the
        /// inherited date overload. AttachmentData, CustomFields and GeoLocation go to whichever In
        /// overload matches their type, so nested dates are reached in the same call.
        /// </summary>
        protected AssetModel In(AssetModel dto)
        {
            if (null != dto)
            {
                dto.AssetDepreciationBeginDate = In(dto.AssetDepreciationBeginDate);
                dto.AssetDepreciationEndDate = In(dto.AssetDepreciationEndDate);
                dto.AssetWarrantyBeginDate = In(dto.AssetWarrantyBeginDate);
                dto.AssetWarrantyEndDate = In(dto.AssetWarrantyEndDate);
                dto.AttachmentData = In(dto.AttachmentData);
                dto.CustomFields = In(dto.CustomFields);
                dto.GeoLocation = In(dto.GeoLocation);
            }
            return dto;
        }
        /// <summary>
        /// Only the upload date is reassigned. A null element coming from a list passes through
        /// untouched.
        /// </summary>
        protected AttachmentModel In(AttachmentModel dto)
        {
            if (null != dto)
            {
                dto.AttachmentUploadedDate = In(dto.AttachmentUploadedDate);
            }
            return dto;
        }
        /// <summary>
        /// Only DcfDateValue is reassigned; every other property keeps what the caller set.
        /// </summary>
        protected DcfValueModel In(DcfValueModel dto)
        {
            if (null != dto)
            {
                dto.DcfDateValue = In(dto.DcfDateValue);
            }
            return dto;
        }
        /// <summary>
        /// TimeUTC is the one field reassigned. A null GeoLocation on an asset is returned as null,
        /// so the asset overload can assign it back safely.
        /// </summary>
        protected GeoLocation In(GeoLocation dto)
        {
            if (null != dto)
            {
                dto.TimeUTC = In(dto.TimeUTC);
            }
            return dto;
        }
        /// <summary>
        /// Besides the date added, the customer's notes, custom fields and attachment names go
        /// through their matching overloads. This way dates held in nested items are adjusted along
        /// with the customer.
        /// </summary>
        protected CustomerModel In(CustomerModel dto)
        {
            if (null != dto)
            {
                dto.CustomerDateAdded = In(dto.CustomerDateAdded);
                dto.CustomerNotes = In(dto.CustomerNotes);
                dto.CustomFields = In(dto.CustomFields);
                dto.AttachmentNames = In(dto.AttachmentNames);
            }
            return dto;
        }
        protected NoteModel In(NoteModel dto)
        {
            if (null != dto)
            {
                dto.NoteDate = In(dto.NoteDate);
            }
            return dto;
        }
        /// <summary>
        /// Reassigns five dates on the order itself and passes notes, lines, attachment names and
        /// custom fields to their overloads. PickOrderModel below is handled field for field the
        /// same way, so a field added to one usually needs the same line in the other.
        /// </summary>
        protected PurchaseOrderModel In(PurchaseOrderModel dto)
        {
            if (null != dto)
            {
                dto.DateStarted = In(dto.DateStarted);
                dto.DateDue = In(dto.DateDue);
                dto.DateComplete = In(dto.DateComplete);
                dto.OrderNotes = In(dto.OrderNotes);
                dto.OrderLines = In(dto.OrderLines);
                dto.CreateDate = In(dto.CreateDate);
                dto.UpdateDate = In(dto.UpdateDate);
                dto.AttachmentNames = In(dto.AttachmentNames);
                dto.CustomFields = In(dto.CustomFields);
            }
            return dto;
        }
        /// <summary>
        /// An order line carries only create and update dates to adjust.
        /// </summary>
        protected PurchaseOrderLineModel In(PurchaseOrderLineModel dto)
        {
            if (null != dto)
            {
                dto.CreateDate = In(dto.CreateDate);
                dto.UpdateDate = In(dto.UpdateDate);
            }
            return dto;
        }
        /// <summary>
        /// Mirrors the purchase-order overload over the same nine members, for pick orders.
        /// </summary>
        protected PickOrderModel In(PickOrderModel dto)
        {
            if (null != dto)
            {
                dto.DateStarted = In(dto.DateStarted);
                dto.DateDue = In(dto.DateDue);
                dto.DateComplete = In(dto.DateComplete);
                dto.OrderNotes = In(dto.OrderNotes);
                dto.OrderLines = In(dto.OrderLines);
                dto.CreateDate = In(dto.CreateDate);
                dto.UpdateDate = In(dto.UpdateDate);
                dto.AttachmentNames = In(dto.AttachmentNames);
                dto.CustomFields = In(dto.CustomFields);
            }
            return dto;
        }
        /// <summary>
        /// As with purchase-order lines, only the create and update dates are reassigned.
        /// </summary>
        protected PickOrderLineModel In(PickOrderLineModel dto)
        {
            if (null != dto)
            {
                dto.CreateDate = In(dto.CreateDate);
                dto.UpdateDate = In(dto.UpdateDate);
            }
            return dto;
        }
        /// <summary>
        /// A null list comes back as null, and an empty list comes back unchanged.
        /// </summary>
        protected List<AttachmentModel> In(List<AttachmentModel> list)
        {
            if (null != list)
            {
                // The new list ConvertAll builds is dropped. The adjustments still land, because
                // each element overload writes into its element and returns it. The caller
                // therefore gets back the original list object with the same, now-adjusted,
                // members.
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }
        /// <summary>
        /// Same pattern as the attachment list: each element is adjusted in place and the original
        /// list is returned.
        /// </summary>
        protected List<DcfValueModel> In(List<DcfValueModel> list)
        {
            if (null != list)
            {
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }
        /// <summary>
        /// Same pattern: notes are adjusted in place and the list reference is returned as given.
        /// </summary>
        protected List<NoteModel> In(List<NoteModel> list)
        {
            if (null != list)
            {
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }
        /// <summary>
        /// Same pattern for purchase-order lines; each line's two dates are reassigned in place.
        /// </summary>
        protected List<PurchaseOrderLineModel> In(List<PurchaseOrderLineModel> list)
        {
            if (null != list)
            {
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }
        /// <summary>
        /// Same pattern for pick-order lines.
        /// </summary>
        protected List<PickOrderLineModel> In(List<PickOrderLineModel> list)
        {
            if (null != list)
            {
                list.ConvertAll(iItem => In(iItem));
            }
            return list;
        }



        /// <summary>
        /// Chains to the full constructor with a new PelmeviaTraceLogging and a null time zone id.
        /// </summary>
        public NumberGeneratingClient(IPelmeviaHttpClient httpClient)
            : this(httpClient, new PelmeviaTraceLogging(), null)
        { }

        /// <summary>
        /// Hands the client, logger and optional time zone id to ClientExtensions. The Client, Log
        /// and TimeZoneDifference members that the calls below read are inherited from there.
        /// </summary>
        public NumberGeneratingClient(IPelmeviaHttpClient httpClient, IPelmeviaLogging log, TimeZoneInfoId timezoneInfoId = null)
            : base(httpClient, log, timezoneInfoId)
        { }

        /// <summary>
        /// Posts the request to the template-saving route and decodes the reply as a list of
        /// strings. The Task from PostAsync is passed unawaited, so DecodePelmeviaResult does the
        /// awaiting. The method name and the two trailing literals are passed along as given. No In
        /// pass runs for this request type.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<String>>> Container2024SaveLicensePlateNumberGeneratorTemplateAsync(Container20ItemLicensePlateNumberGeneratorRequestModel requestModel)
        {
            PelmeviaResult<List<String>> result = await DecodePelmeviaResult<List<String>>(Client.PostAsync("api/numbergenerator/container2024SaveLicensePlateNumberTemplate", requestModel), "Container2024SaveLicensePlateNumberGeneratorTemplateAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64666);
        return result;
        }
        /// <summary>
        /// Raw form: same route and body, but the HttpResponseMessage is returned as is. Checking
        /// the status and reading the content are left to the caller.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawContainer2024SaveLicensePlateNumberGeneratorTemplateAsync(Container20ItemLicensePlateNumberGeneratorRequestModel requestModel)
        {
            HttpResponseMessage result = await Client.PostAsync("api/numbergenerator/container2024SaveLicensePlateNumberTemplate", requestModel);
            return result;
        }
        /// <summary>
        /// AsyncPump.Run drives the async form on the calling thread and waits for its result, so
        /// the caller stalls until the server replies.
        /// </summary>
        public virtual PelmeviaResult<List<String>> Container2024SaveLicensePlateNumberGeneratorTemplate(Container20ItemLicensePlateNumberGeneratorRequestModel requestModel)
        {
            return AsyncPump.Run(() => Container2024SaveLicensePlateNumberGeneratorTemplateAsync(requestModel));
        }
        /// <summary>
        /// Takes the same request model type as the template save but posts to the generate route.
        /// The decoded value is the list of strings the server returns.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<String>>> Container2024GenerateLicensePlateNumbersAsync(Container20ItemLicensePlateNumberGeneratorRequestModel requestModel)
        {
            PelmeviaResult<List<String>> result = await DecodePelmeviaResult<List<String>>(Client.PostAsync("api/numbergenerator/container2024GenerateLicensePlateNumbers", requestModel), "Container2024GenerateLicensePlateNumbersAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64696);
        return result;
        }
        public virtual async Task<HttpResponseMessage> RawContainer2024GenerateLicensePlateNumbersAsync(Container20ItemLicensePlateNumberGeneratorRequestModel requestModel)
        {
            HttpResponseMessage result = await Client.PostAsync("api/numbergenerator/container2024GenerateLicensePlateNumbers", requestModel);
            return result;
        }
        public virtual PelmeviaResult<List<String>> Container2024GenerateLicensePlateNumbers(Container20ItemLicensePlateNumberGeneratorRequestModel requestModel)
        {
            return AsyncPump.Run(() => Container2024GenerateLicensePlateNumbersAsync(requestModel));
        }

        /// <summary>
        /// The plate model is posted unchanged; unlike the serial-number call, no In pass happens
        /// here.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<String>>> GetGeneratedLpnAsync(ItemLicensePlateNumberModel plateModel)
        {
            PelmeviaResult<List<String>> result = await DecodePelmeviaResult<List<String>>(Client.PostAsync("api/numbergenerator/generateLpnNumber", plateModel), "GetGeneratedLpnAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64726);
        return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetGeneratedLpnAsync(ItemLicensePlateNumberModel plateModel)
        {
            HttpResponseMessage result = await Client.PostAsync("api/numbergenerator/generateLpnNumber", plateModel);
            return result;
        }
        public virtual PelmeviaResult<List<String>> GetGeneratedLpn(ItemLicensePlateNumberModel plateModel)
        {
            return AsyncPump.Run(() => GetGeneratedLpnAsync(plateModel));
        }
        /// <summary>
        /// Same shape as the other decoded calls, with the date conversion run first.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<String>>> GetGeneratedSerialNumberAsync(ItemSerialNumberModel serialModel)
        {
            // Conversion depends on TimeZoneDifference. When TimeZoneInfoId.IsNull reports it as
            // null, the model is posted exactly as received.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                // Reassigning the parameter keeps null handling in one place, since In returns
                // null for null. The body posted is the adjusted instance, which is also the
                // caller's object.
                serialModel = In(serialModel);
            }
            PelmeviaResult<List<String>> result = await DecodePelmeviaResult<List<String>>(Client.PostAsync("api/numbergenerator/generateSerialNumber", serialModel), "GetGeneratedSerialNumberAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64760);
        return result;
        }
        /// <summary>
        /// The raw form runs the conversion itself rather than calling the decoded form, so both
        /// post the same adjusted body.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetGeneratedSerialNumberAsync(ItemSerialNumberModel serialModel)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                serialModel = In(serialModel);
            }
            HttpResponseMessage result = await Client.PostAsync("api/numbergenerator/generateSerialNumber", serialModel);
            return result;
        }
        /// <summary>
        /// Blocks on the async form, so the conversion there runs once for this call.
        /// </summary>
        public virtual PelmeviaResult<List<String>> GetGeneratedSerialNumber(ItemSerialNumberModel serialModel)
        {
            return AsyncPump.Run(() => GetGeneratedSerialNumberAsync(serialModel));
        }

        /// <summary>
        /// Returns a single string rather than a list. Before posting, the whole AssetModel graph
        /// is adjusted, including geolocation, attachment and custom field dates.
        /// </summary>
        public virtual async Task<PelmeviaResult<String>> GetGeneratedItemNumberAsync(AssetModel assetModel)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                assetModel = In(assetModel);
            }
            PelmeviaResult<String> result = await DecodePelmeviaResult<String>(Client.PostAsync("api/numbergenerator/generateItemNumber", assetModel), "GetGeneratedItemNumberAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64798);
        return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetGeneratedItemNumberAsync(AssetModel assetModel)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                assetModel = In(assetModel);
            }
            HttpResponseMessage result = await Client.PostAsync("api/numbergenerator/generateItemNumber", assetModel);
            return result;
        }
        public virtual PelmeviaResult<String> GetGeneratedItemNumber(AssetModel assetModel)
        {
            return AsyncPump.Run(() => GetGeneratedItemNumberAsync(assetModel));
        }
        /// <summary>
        /// Adjusts the customer graph under the same TimeZoneDifference condition, then decodes a
        /// single string from the customer-number route.
        /// </summary>
        public virtual async Task<PelmeviaResult<String>> GetGeneratedCustomerNumberAsync(CustomerModel customerDetails)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                customerDetails = In(customerDetails);
            }
            PelmeviaResult<String> result = await DecodePelmeviaResult<String>(Client.PostAsync("api/numbergenerator/generateCustomerNumber", customerDetails), "GetGeneratedCustomerNumberAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64836);
        return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetGeneratedCustomerNumberAsync(CustomerModel customerDetails)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                customerDetails = In(customerDetails);
            }
            HttpResponseMessage result = await Client.PostAsync("api/numbergenerator/generateCustomerNumber", customerDetails);
            return result;
        }
        public virtual PelmeviaResult<String> GetGeneratedCustomerNumber(CustomerModel customerDetails)
        {
            return AsyncPump.Run(() => GetGeneratedCustomerNumberAsync(customerDetails));
        }

        /// <summary>
        /// Purchase-order models, with their lines and notes, are adjusted before posting to the
        /// PO-number route.
        /// </summary>
        public virtual async Task<PelmeviaResult<String>> GetGeneratedPurchaseOrderNumberAsync(PurchaseOrderModel poModel)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                poModel = In(poModel);
            }
            PelmeviaResult<String> result = await DecodePelmeviaResult<String>(Client.PostAsync("api/numbergenerator/generatePoNumber", poModel), "GetGeneratedPurchaseOrderNumberAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64874);
        return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetGeneratedPurchaseOrderNumberAsync(PurchaseOrderModel poModel)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                poModel = In(poModel);
            }
            HttpResponseMessage result = await Client.PostAsync("api/numbergenerator/generatePoNumber", poModel);
            return result;
        }
        public virtual PelmeviaResult<String> GetGeneratedPurchaseOrderNumber(PurchaseOrderModel poModel)
        {
            return AsyncPump.Run(() => GetGeneratedPurchaseOrderNumberAsync(poModel));
        }

        /// <summary>
        /// Same flow as the purchase-order call, using the pick-order overloads and the pick-order
        /// route.
        /// </summary>
        public virtual async Task<PelmeviaResult<String>> GetGeneratedPickOrderNumberAsync(PickOrderModel pickModel)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                pickModel = In(pickModel);
            }
            PelmeviaResult<String> result = await DecodePelmeviaResult<String>(Client.PostAsync("api/numbergenerator/generatePickorderNumber", pickModel), "GetGeneratedPickOrderNumberAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64912);
        return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetGeneratedPickOrderNumberAsync(PickOrderModel pickModel)
        {
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
                pickModel = In(pickModel);
            }
            HttpResponseMessage result = await Client.PostAsync("api/numbergenerator/generatePickorderNumber", pickModel);
            return result;
        }
        public virtual PelmeviaResult<String> GetGeneratedPickOrderNumber(PickOrderModel pickModel)
        {
            return AsyncPump.Run(() => GetGeneratedPickOrderNumberAsync(pickModel));
        }

        /// <summary>
        /// The request is posted as given, with no date conversion, and the reply is decoded as one
        /// string.
        /// </summary>
        public virtual async Task<PelmeviaResult<String>> GetGeneratedAlphaSerialListAsync(SerialStringRequest genRequest)
        {
            PelmeviaResult<String> result = await DecodePelmeviaResult<String>(Client.PostAsync("api/numbergenerator/generateAlphaSerialList", genRequest), "GetGeneratedAlphaSerialListAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64946);
        return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetGeneratedAlphaSerialListAsync(SerialStringRequest genRequest)
        {
            HttpResponseMessage result = await Client.PostAsync("api/numbergenerator/generateAlphaSerialList", genRequest);
            return result;
        }
        public virtual PelmeviaResult<String> GetGeneratedAlphaSerialList(SerialStringRequest genRequest)
        {
            return AsyncPump.Run(() => GetGeneratedAlphaSerialListAsync(genRequest));
        }

        /// <summary>
        /// One route serves add, update and delete. The client posts the model unchanged and does
        /// not pick among them.
        /// </summary>
        public virtual async Task<PelmeviaResult<String>> CreateUpdateDeleteNumberFormatAsync(DynamicStringBuilderModel format)
        {
            PelmeviaResult<String> result = await DecodePelmeviaResult<String>(Client.PostAsync("api/numbergenerator/addUpdateDeleteNumberFormat", format), "CreateUpdateDeleteNumberFormatAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 64976);
        return result;
        }
        public virtual async Task<HttpResponseMessage> RawCreateUpdateDeleteNumberFormatAsync(DynamicStringBuilderModel format)
        {
            HttpResponseMessage result = await Client.PostAsync("api/numbergenerator/addUpdateDeleteNumberFormat", format);
            return result;
        }
        public virtual PelmeviaResult<String> CreateUpdateDeleteNumberFormat(DynamicStringBuilderModel format)
        {
            return AsyncPump.Run(() => CreateUpdateDeleteNumberFormatAsync(format));
        }

        /// <summary>
        /// Decodes the reply into a caller-chosen TT that must derive from
        /// DynamicStringBuilderModel. No raw variant is declared for this generic form.
        /// </summary>
        public virtual async Task<PelmeviaResult<TT>> GetNumberFormatsByIdAsyncAs<TT>(Int32 numberType, Int32? id)
            where TT : DynamicStringBuilderModel
        {
            // Both values travel in the route and the body is null. A null id concatenates as an
            // empty string: numberType 3 with id 7 builds .../getNumberFormatsById/3/7, and with
            // id null it builds .../getNumberFormatsById/3/.
            PelmeviaResult<TT> result = await DecodePelmeviaResult<TT>(Client.PostAsync("api/numbergenerator/getNumberFormatsById/" + numberType + "/" + id, null), "GetNumberFormatsByIdAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 65007);
        return result;
        }
        public virtual PelmeviaResult<TT> GetNumberFormatsByIdAs<TT>(Int32 numberType, Int32? id)
            where TT : DynamicStringBuilderModel
        {
            return AsyncPump.Run(() => GetNumberFormatsByIdAsyncAs<TT>(numberType, id));
        }
        /// <summary>
        /// Non-generic form of the same route, decoded as DynamicStringBuilderModel.
        /// </summary>
        public virtual async Task<PelmeviaResult<DynamicStringBuilderModel>> GetNumberFormatsByIdAsync(Int32 numberType, Int32? id)
        {
            PelmeviaResult<DynamicStringBuilderModel> result = await DecodePelmeviaResult<DynamicStringBuilderModel>(Client.PostAsync("api/numbergenerator/getNumberFormatsById/" + numberType + "/" + id, null), "GetNumberFormatsByIdAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 65029);
        return result;
        }
        /// <summary>
        /// Builds the same route as the decoded forms, so a null id again leaves a trailing slash.
        /// </summary>
        public virtual async Task<HttpResponseMessage> RawGetNumberFormatsByIdAsync(Int32 numberType, Int32? id)
        {
            HttpResponseMessage result = await Client.PostAsync("api/numbergenerator/getNumberFormatsById/" + numberType + "/" + id, null);
            return result;
        }
        public virtual PelmeviaResult<DynamicStringBuilderModel> GetNumberFormatsById(Int32 numberType, Int32? id)
        {
            return AsyncPump.Run(() => GetNumberFormatsByIdAsync(numberType, id));
        }

        /// <summary>
        /// Same route shape as the format lookup, with numberType and id in the path and no body.
        /// The reply is decoded as a string.
        /// </summary>
        public virtual async Task<PelmeviaResult<String>> GetNumberFormatSampleAsync(Int32 numberType, Int32? id)
        {
            PelmeviaResult<String> result = await DecodePelmeviaResult<String>(Client.PostAsync("api/numbergenerator/getNumberFormatSample/" + numberType + "/" + id, null), "GetNumberFormatSampleAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 65065);
        return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetNumberFormatSampleAsync(Int32 numberType, Int32? id)
        {
            HttpResponseMessage result = await Client.PostAsync("api/numbergenerator/getNumberFormatSample/" + numberType + "/" + id, null);
            return result;
        }
        public virtual PelmeviaResult<String> GetNumberFormatSample(Int32 numberType, Int32? id)
        {
            return AsyncPump.Run(() => GetNumberFormatSampleAsync(numberType, id));
        }
        /// <summary>
        /// Posts the format model unchanged to the serialized-number route and decodes a single
        /// string.
        /// </summary>
        public virtual async Task<PelmeviaResult<String>> GetSerializedFormatNumberForItemAsync(DynamicStringBuilderModel model)
        {
            PelmeviaResult<String> result = await DecodePelmeviaResult<String>(Client.PostAsync("api/numbergenerator/serializedFormatNumber", model), "GetSerializedFormatNumberForItemAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 65099);
        return result;
        }
        public virtual async Task<HttpResponseMessage> RawGetSerializedFormatNumberForItemAsync(DynamicStringBuilderModel model)
        {
            HttpResponseMessage result = await Client.PostAsync("api/numbergenerator/serializedFormatNumber", model);
            return result;
        }



        /// <summary>
        /// Blocking form over the async call, as with the other operations.
        /// </summary>
        public virtual PelmeviaResult<String> GetSerializedFormatNumberForItem(DynamicStringBuilderModel model)
        {
            return AsyncPump.Run(() => GetSerializedFormatNumberForItemAsync(model));
        }

        /// <summary>
        /// Explicit IClientBase members are reachable only through an IClientBase reference. Each
        /// forwards to the inherited member of the same name and adds no state here.
        /// </summary>
        IPelmeviaHttpClient IClientBase.Client
        {
            get
            {
                return Client;
            }
        }
        IPelmeviaLogging IClientBase.Log
        {
            get
            {
                return Log;
            }
        }
        HttpResponseMessage IClientBase.Response
        {
            get
            {
                return Response;
            }
        }
        /// <summary>
        /// Forwards the message list as given to the inherited ExtractMessages.
        /// </summary>
        String IClientBase.ExtractMessages(List<WtResult> Messages)
        {
            return ExtractMessages(Messages);
        }
    }
}
