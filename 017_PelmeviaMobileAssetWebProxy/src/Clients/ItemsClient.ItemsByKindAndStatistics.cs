/*
 * Client-side proxy calls for the item endpoints under api/ic/item: single items by kind
 * (inventory, non-inventory, service, assembly, kit), several inventory items at once, plain and
 * advanced inventory searches, an item by numeric id, and item statistics. Most endpoints come in
 * several forms. An awaitable form decodes the reply with DecodePelmeviaResult into a
 * PelmeviaResult of the base DTO. A generic As form decodes into a caller-chosen subtype. A Raw
 * form returns the undecoded HttpResponseMessage. Blocking wrappers run the async forms through
 * AsyncPump.Run. Every request goes through the shared this.Client, and only the inventory search
 * forms read TimeZoneDifference, possibly rewriting their parameters before sending.
 */
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients {
    public partial class ItemsClient : ClientExtensions, IItemsClient {
        /// <summary>
        /// Blocking variant: AsyncPump.Run drives the async call to completion on the calling
        /// thread and returns its result. TT must derive from ItemInventoryInfo, and
        /// DecodePelmeviaResult reads the response as that type.
        /// </summary>
        public virtual PelmeviaResult<TT> GetInventoryItemAs<TT>(string itemNumber) where TT : ItemInventoryInfo {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetInventoryItemAsyncAs<TT>(itemNumber));
        }

        /// <summary>
        /// Posts with no body; the item number travels in the path after passing through Client.In
        /// under the name "itemNumber". The method name, file path and number passed to
        /// DecodePelmeviaResult are labels for that call and do not affect the request.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<ItemInventoryInfo>> GetInventoryItemAsync(string itemNumber) {
            return await this.DecodePelmeviaResult<ItemInventoryInfo>((this.Client.PostAsync($"api/ic/item/getinventoryitem/{this.Client.In("itemNumber", itemNumber)}", (object)null)), @"GetInventoryItemAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 51646);
        }

        /// <summary>
        /// Sends the same request as GetInventoryItemAsync but skips DecodePelmeviaResult, so the
        /// caller gets the raw HttpResponseMessage and must read the status and body itself. The
        /// (object)null cast gives the empty body a type, so overload resolution settles on the
        /// object-body PostAsync.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetInventoryItemAsync(string itemNumber) {
            return await this.Client.PostAsync($"api/ic/item/getinventoryitem/{this.Client.In("itemNumber", itemNumber)}", (object)null);
        }

        /// <summary>
        /// Blocking form of GetInventoryItemAsync; it returns only after the whole request and
        /// decode have finished on the calling thread.
        /// </summary>
        public virtual PelmeviaResult<ItemInventoryInfo> GetInventoryItem(string itemNumber) {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetInventoryItemAsync(itemNumber));
        }

        /// <summary>
        /// Unlike the single-item calls, the item numbers go in the POST body as the whole list,
        /// not in the path, so Client.In is not applied to them. The decoded reply is a list of TT,
        /// so a caller asking for a subtype gets every element read as that subtype.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<System.Collections.Generic.List<TT>>> GetMultipleInventoryItemAsyncAs<TT>(System.Collections.Generic.List<string> itemNumber) where TT : ItemInventoryInfo {
            return await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>((this.Client.PostAsync("api/ic/item/getmultipleinventoryitem", itemNumber)), @"GetMultipleInventoryItemAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 51680);
        }

        /// <summary>
        /// Blocking wrapper over GetMultipleInventoryItemAsyncAs; the same list instance is
        /// captured by the lambda and posted unchanged.
        /// </summary>
        public virtual PelmeviaResult<System.Collections.Generic.List<TT>> GetMultipleInventoryItemAs<TT>(System.Collections.Generic.List<string> itemNumber) where TT : ItemInventoryInfo {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetMultipleInventoryItemAsyncAs<TT>(itemNumber));
        }

        /// <summary>
        /// Same endpoint and body as the generic form, decoded into a list of the base
        /// ItemInventoryInfo type.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<System.Collections.Generic.List<ItemInventoryInfo>>> GetMultipleInventoryItemAsync(System.Collections.Generic.List<string> itemNumber) {
            return await this.DecodePelmeviaResult<System.Collections.Generic.List<ItemInventoryInfo>>((this.Client.PostAsync("api/ic/item/getmultipleinventoryitem", itemNumber)), @"GetMultipleInventoryItemAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 51700);
        }

        /// <summary>
        /// Raw form of the multi-item request; the caller receives the unprocessed response.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetMultipleInventoryItemAsync(System.Collections.Generic.List<string> itemNumber) {
            return await this.Client.PostAsync("api/ic/item/getmultipleinventoryitem", itemNumber);
        }

        /// <summary>
        /// Blocking wrapper over GetMultipleInventoryItemAsync.
        /// </summary>
        public virtual PelmeviaResult<System.Collections.Generic.List<ItemInventoryInfo>> GetMultipleInventoryItem(System.Collections.Generic.List<string> itemNumber) {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetMultipleInventoryItemAsync(itemNumber));
        }

        /// <summary>
        /// Non-inventory lookup: same shape as the inventory item call, with the
        /// getnoninventoryitem route and TT bound to ItemNonInventoryInfo. The item number is
        /// routed through Client.In before it is placed in the path.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> GetNonInventoryItemAsyncAs<TT>(string itemNumber) where TT : ItemNonInventoryInfo {
            return await this.DecodePelmeviaResult<TT>((this.Client.PostAsync($"api/ic/item/getnoninventoryitem/{this.Client.In("itemNumber", itemNumber)}", (object)null)), @"GetNonInventoryItemAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 51733);
        }

        /// <summary>
        /// Blocking wrapper over GetNonInventoryItemAsyncAs.
        /// </summary>
        public virtual PelmeviaResult<TT> GetNonInventoryItemAs<TT>(string itemNumber) where TT : ItemNonInventoryInfo {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetNonInventoryItemAsyncAs<TT>(itemNumber));
        }

        /// <summary>
        /// Non-generic non-inventory lookup, decoded as the base ItemNonInventoryInfo.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<ItemNonInventoryInfo>> GetNonInventoryItemAsync(string itemNumber) {
            return await this.DecodePelmeviaResult<ItemNonInventoryInfo>((this.Client.PostAsync($"api/ic/item/getnoninventoryitem/{this.Client.In("itemNumber", itemNumber)}", (object)null)), @"GetNonInventoryItemAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 51755);
        }

        /// <summary>
        /// Raw form of the non-inventory lookup; it uses the same path-building step, so the
        /// request matches the decoded forms exactly.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetNonInventoryItemAsync(string itemNumber) {
            return await this.Client.PostAsync($"api/ic/item/getnoninventoryitem/{this.Client.In("itemNumber", itemNumber)}", (object)null);
        }

        /// <summary>
        /// Blocking wrapper over GetNonInventoryItemAsync.
        /// </summary>
        public virtual PelmeviaResult<ItemNonInventoryInfo> GetNonInventoryItem(string itemNumber) {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetNonInventoryItemAsync(itemNumber));
        }

        /// <summary>
        /// Service item lookup via the getserviceitem route, posting no body and decoding into the
        /// caller's ItemServiceInfo subtype.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> GetServiceItemAsyncAs<TT>(string itemNumber) where TT : ItemServiceInfo {
            return await this.DecodePelmeviaResult<TT>((this.Client.PostAsync($"api/ic/item/getserviceitem/{this.Client.In("itemNumber", itemNumber)}", (object)null)), @"GetServiceItemAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 51790);
        }

        /// <summary>
        /// Blocking wrapper over GetServiceItemAsyncAs.
        /// </summary>
        public virtual PelmeviaResult<TT> GetServiceItemAs<TT>(string itemNumber) where TT : ItemServiceInfo {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetServiceItemAsyncAs<TT>(itemNumber));
        }

        /// <summary>
        /// Non-generic service item lookup, decoded as ItemServiceInfo.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<ItemServiceInfo>> GetServiceItemAsync(string itemNumber) {
            return await this.DecodePelmeviaResult<ItemServiceInfo>((this.Client.PostAsync($"api/ic/item/getserviceitem/{this.Client.In("itemNumber", itemNumber)}", (object)null)), @"GetServiceItemAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 51812);
        }

        /// <summary>
        /// Raw form of the service item lookup.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetServiceItemAsync(string itemNumber) {
            return await this.Client.PostAsync($"api/ic/item/getserviceitem/{this.Client.In("itemNumber", itemNumber)}", (object)null);
        }

        /// <summary>
        /// Blocking wrapper over GetServiceItemAsync.
        /// </summary>
        public virtual PelmeviaResult<ItemServiceInfo> GetServiceItem(string itemNumber) {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetServiceItemAsync(itemNumber));
        }

        /// <summary>
        /// Assembly item lookup via the getassemblyitem route; TT must derive from
        /// ItemAssemblyInfo.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> GetAssemblyItemAsyncAs<TT>(string itemNumber) where TT : ItemAssemblyInfo {
            return await this.DecodePelmeviaResult<TT>((this.Client.PostAsync($"api/ic/item/getassemblyitem/{this.Client.In("itemNumber", itemNumber)}", (object)null)), @"GetAssemblyItemAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 51847);
        }

        /// <summary>
        /// Blocking wrapper over GetAssemblyItemAsyncAs.
        /// </summary>
        public virtual PelmeviaResult<TT> GetAssemblyItemAs<TT>(string itemNumber) where TT : ItemAssemblyInfo {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetAssemblyItemAsyncAs<TT>(itemNumber));
        }

        /// <summary>
        /// Non-generic assembly item lookup, decoded as ItemAssemblyInfo.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<ItemAssemblyInfo>> GetAssemblyItemAsync(string itemNumber) {
            return await this.DecodePelmeviaResult<ItemAssemblyInfo>((this.Client.PostAsync($"api/ic/item/getassemblyitem/{this.Client.In("itemNumber", itemNumber)}", (object)null)), @"GetAssemblyItemAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 51869);
        }

        /// <summary>
        /// Raw form of the assembly item lookup.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetAssemblyItemAsync(string itemNumber) {
            return await this.Client.PostAsync($"api/ic/item/getassemblyitem/{this.Client.In("itemNumber", itemNumber)}", (object)null);
        }

        /// <summary>
        /// Blocking wrapper over GetAssemblyItemAsync.
        /// </summary>
        public virtual PelmeviaResult<ItemAssemblyInfo> GetAssemblyItem(string itemNumber) {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetAssemblyItemAsync(itemNumber));
        }

        /// <summary>
        /// Kit item lookup via the getkititem route; TT must derive from ItemKitInfo.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> GetKitItemAsyncAs<TT>(string itemNumber) where TT : ItemKitInfo {
            return await this.DecodePelmeviaResult<TT>((this.Client.PostAsync($"api/ic/item/getkititem/{this.Client.In("itemNumber", itemNumber)}", (object)null)), @"GetKitItemAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 51904);
        }

        /// <summary>
        /// Blocking wrapper over GetKitItemAsyncAs.
        /// </summary>
        public virtual PelmeviaResult<TT> GetKitItemAs<TT>(string itemNumber) where TT : ItemKitInfo {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetKitItemAsyncAs<TT>(itemNumber));
        }

        /// <summary>
        /// Non-generic kit item lookup, decoded as ItemKitInfo.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<ItemKitInfo>> GetKitItemAsync(string itemNumber) {
            return await this.DecodePelmeviaResult<ItemKitInfo>((this.Client.PostAsync($"api/ic/item/getkititem/{this.Client.In("itemNumber", itemNumber)}", (object)null)), @"GetKitItemAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 51926);
        }

        /// <summary>
        /// Raw form of the kit item lookup.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetKitItemAsync(string itemNumber) {
            return await this.Client.PostAsync($"api/ic/item/getkititem/{this.Client.In("itemNumber", itemNumber)}", (object)null);
        }

        /// <summary>
        /// Blocking wrapper over GetKitItemAsync.
        /// </summary>
        public virtual PelmeviaResult<ItemKitInfo> GetKitItem(string itemNumber) {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetKitItemAsync(itemNumber));
        }

        /// <summary>
        /// Inventory search posts the parameter object as the body and decodes a list of TT, where
        /// TT derives from InventoryInfo.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<System.Collections.Generic.List<TT>>> InventorySearchAsyncAs<TT>(DTO.InventorySearchParameters param) where TT : InventoryInfo {
            // The parameters are only passed through this.In when TimeZoneInfoId.IsNull reports
            // that a TimeZoneDifference is set; otherwise they are posted exactly as the caller
            // built them.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference)) {
                // The local param is reassigned, so the object that gets posted is whatever
                // this.In returns, not necessarily the caller's instance.
                param = this.In(param);
            }
            // The post must follow the time-zone step above, or the server would receive the
            // unadjusted parameters.
            return await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>((this.Client.PostAsync("api/ic/item/inventorysearch", param)), @"InventorySearchAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 51964);
        }

        /// <summary>
        /// Blocking wrapper over InventorySearchAsyncAs; the time-zone adjustment still happens
        /// inside the async call.
        /// </summary>
        public virtual PelmeviaResult<System.Collections.Generic.List<TT>> InventorySearchAs<TT>(DTO.InventorySearchParameters param) where TT : InventoryInfo {
            return Microsoft.Threading.AsyncPump.Run(() => this.InventorySearchAsyncAs<TT>(param));
        }

        /// <summary>
        /// Non-generic inventory search, decoded as a list of InventoryInfo.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<System.Collections.Generic.List<InventoryInfo>>> InventorySearchAsync(DTO.InventorySearchParameters param) {
            // Same conditional time-zone pass as the generic form, so both forms send identical
            // requests for the same input.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference)) {
                param = this.In(param);
            }
            return await this.DecodePelmeviaResult<System.Collections.Generic.List<InventoryInfo>>((this.Client.PostAsync("api/ic/item/inventorysearch", param)), @"InventorySearchAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 51988);
        }

        /// <summary>
        /// The raw form also applies the time-zone pass, so its request matches the decoded forms
        /// and only the handling of the reply differs.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawInventorySearchAsync(DTO.InventorySearchParameters param) {
            // Skipping this step here would make the raw request differ from the decoded ones
            // whenever a TimeZoneDifference is set.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference)) {
                param = this.In(param);
            }
            // Returns the response undecoded; status and body are left to the caller.
            return await this.Client.PostAsync("api/ic/item/inventorysearch", param);
        }

        /// <summary>
        /// Blocking wrapper over InventorySearchAsync.
        /// </summary>
        public virtual PelmeviaResult<System.Collections.Generic.List<InventoryInfo>> InventorySearch(DTO.InventorySearchParameters param) {
            return Microsoft.Threading.AsyncPump.Run(() => this.InventorySearchAsync(param));
        }

        /// <summary>
        /// Advanced search posts the model as given; unlike the plain inventory search, it makes no
        /// TimeZoneDifference check and does not pass the model through this.In.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<System.Collections.Generic.List<TT>>> InventoryAdvancedSearchAsyncAs<TT>(DTO.AdvancedSearchParameters model) where TT : InventoryAdvancedInfo {
            return await this.DecodePelmeviaResult<System.Collections.Generic.List<TT>>((this.Client.PostAsync("api/ic/item/advancedinventorysearch", model)), @"InventoryAdvancedSearchAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52024);
        }

        /// <summary>
        /// Blocking wrapper over InventoryAdvancedSearchAsyncAs.
        /// </summary>
        public virtual PelmeviaResult<System.Collections.Generic.List<TT>> InventoryAdvancedSearchAs<TT>(DTO.AdvancedSearchParameters model) where TT : InventoryAdvancedInfo {
            return Microsoft.Threading.AsyncPump.Run(() => this.InventoryAdvancedSearchAsyncAs<TT>(model));
        }

        /// <summary>
        /// Non-generic advanced search, decoded as a list of InventoryAdvancedInfo.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<System.Collections.Generic.List<InventoryAdvancedInfo>>> InventoryAdvancedSearchAsync(DTO.AdvancedSearchParameters model) {
            return await this.DecodePelmeviaResult<System.Collections.Generic.List<InventoryAdvancedInfo>>((this.Client.PostAsync("api/ic/item/advancedinventorysearch", model)), @"InventoryAdvancedSearchAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52044);
        }

        /// <summary>
        /// Raw form of the advanced search, posting the same model unchanged.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawInventoryAdvancedSearchAsync(DTO.AdvancedSearchParameters model) {
            return await this.Client.PostAsync("api/ic/item/advancedinventorysearch", model);
        }

        /// <summary>
        /// Blocking wrapper over InventoryAdvancedSearchAsync.
        /// </summary>
        public virtual PelmeviaResult<System.Collections.Generic.List<InventoryAdvancedInfo>> InventoryAdvancedSearch(DTO.AdvancedSearchParameters model) {
            return Microsoft.Threading.AsyncPump.Run(() => this.InventoryAdvancedSearchAsync(model));
        }

        /// <summary>
        /// Fetches one item by numeric id with GET and decodes it as the caller's ItemModel
        /// subtype. The int goes straight into the path without Client.In: an id of 42 requests
        /// api/ic/item/42.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> GetItemAsyncAs<TT>(int id) where TT : DTO.IC.ItemModel {
            return await this.DecodePelmeviaResult<TT>((this.Client.GetAsync($"api/ic/item/{id}")), @"GetItemAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52076);
        }

        /// <summary>
        /// Blocking wrapper over GetItemAsyncAs.
        /// </summary>
        public virtual PelmeviaResult<TT> GetItemAs<TT>(int id) where TT : DTO.IC.ItemModel {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetItemAsyncAs<TT>(id));
        }

        /// <summary>
        /// Non-generic item fetch by id, decoded as DTO.IC.ItemModel.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<DTO.IC.ItemModel>> GetItemAsync(int id) {
            return await this.DecodePelmeviaResult<DTO.IC.ItemModel>((this.Client.GetAsync($"api/ic/item/{id}")), @"GetItemAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52096);
        }

        /// <summary>
        /// Raw GET for the item by id; it builds the same path as the decoded forms.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetItemAsync(int id) {
            return await this.Client.GetAsync($"api/ic/item/{id}");
        }

        /// <summary>
        /// Blocking wrapper over GetItemAsync.
        /// </summary>
        public virtual PelmeviaResult<DTO.IC.ItemModel> GetItem(int id) {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetItemAsync(id));
        }

        /// <summary>
        /// Posts the statistics request model as the body and decodes one statistics object of type
        /// TT. The route takes no id; whatever selects the item travels inside the request model.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> ItemStatisticsWithOptionalRestrictionsAsyncAs<TT>(DTO.IC.ItemStatisticsRequestModel request) where TT : DTO.IC.ItemStatisticsModel {
            return await this.DecodePelmeviaResult<TT>((this.Client.PostAsync("api/ic/item/itemstatisticswithoptionalrestrictions", request)), @"ItemStatisticsWithOptionalRestrictionsAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52127);
        }

        /// <summary>
        /// Blocking wrapper over ItemStatisticsWithOptionalRestrictionsAsyncAs.
        /// </summary>
        public virtual PelmeviaResult<TT> ItemStatisticsWithOptionalRestrictionsAs<TT>(DTO.IC.ItemStatisticsRequestModel request) where TT : DTO.IC.ItemStatisticsModel {
            return Microsoft.Threading.AsyncPump.Run(() => this.ItemStatisticsWithOptionalRestrictionsAsyncAs<TT>(request));
        }

        /// <summary>
        /// Non-generic statistics request, decoded as DTO.IC.ItemStatisticsModel.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<DTO.IC.ItemStatisticsModel>> ItemStatisticsWithOptionalRestrictionsAsync(DTO.IC.ItemStatisticsRequestModel request) {
            return await this.DecodePelmeviaResult<DTO.IC.ItemStatisticsModel>((this.Client.PostAsync("api/ic/item/itemstatisticswithoptionalrestrictions", request)), @"ItemStatisticsWithOptionalRestrictionsAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52145);
        }

        /// <summary>
        /// Raw form of the statistics request, posting the same model.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawItemStatisticsWithOptionalRestrictionsAsync(DTO.IC.ItemStatisticsRequestModel request) {
            return await this.Client.PostAsync("api/ic/item/itemstatisticswithoptionalrestrictions", request);
        }

        /// <summary>
        /// Blocking wrapper over ItemStatisticsWithOptionalRestrictionsAsync.
        /// </summary>
        public virtual PelmeviaResult<DTO.IC.ItemStatisticsModel> ItemStatisticsWithOptionalRestrictions(DTO.IC.ItemStatisticsRequestModel request) {
            return Microsoft.Threading.AsyncPump.Run(() => this.ItemStatisticsWithOptionalRestrictionsAsync(request));
        }

        /// <summary>
        /// Statistics by item id use GET with the id under the stats segment, e.g. id 42 requests
        /// api/ic/item/stats/42. The reply is decoded into the same statistics type as the
        /// request-model form.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<TT>> GetItemStatisticsAsyncAs<TT>(int id) where TT : DTO.IC.ItemStatisticsModel {
            return await this.DecodePelmeviaResult<TT>((this.Client.GetAsync($"api/ic/item/stats/{id}")), @"GetItemStatisticsAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52175);
        }

        /// <summary>
        /// Blocking wrapper over GetItemStatisticsAsyncAs.
        /// </summary>
        public virtual PelmeviaResult<TT> GetItemStatisticsAs<TT>(int id) where TT : DTO.IC.ItemStatisticsModel {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetItemStatisticsAsyncAs<TT>(id));
        }

        /// <summary>
        /// Non-generic statistics fetch by id, decoded as DTO.IC.ItemStatisticsModel.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<PelmeviaResult<DTO.IC.ItemStatisticsModel>> GetItemStatisticsAsync(int id) {
            return await this.DecodePelmeviaResult<DTO.IC.ItemStatisticsModel>((this.Client.GetAsync($"api/ic/item/stats/{id}")), @"GetItemStatisticsAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 52195);
        }

        /// <summary>
        /// Raw GET for statistics by id; the response is returned undecoded.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetItemStatisticsAsync(int id) {
            return await this.Client.GetAsync($"api/ic/item/stats/{id}");
        }
    }
}
