/*
 * Wraps a set of transaction-scan routes of a web API as typed client calls: checkout and check-in
 * scan searches, overdue asset and item lookups, and customer-scoped check-in searches. Most
 * routes come in up to four shapes. An async method hands the pending HTTP task to
 * DecodePelmeviaResult. A generic As<TT> form decodes into a list of a caller-chosen subtype. A
 * Raw form returns the undecoded HttpResponseMessage, and a blocking form drives an async method
 * through AsyncPump.Run. All shapes of one route build the same path, so a route change has to be
 * copied into each of them.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    using System;
    using System.Collections.Generic;
    using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
    
    public partial class TransactionsClient : ClientExtensions, ITransactionsClient
    {
        /// <summary>
        /// Posts the extended item search to the checkout scan route. Unlike the check-in searches
        /// below, it decodes a single ItemCheckoutSearchModel rather than a list. The
        /// Client.PostAsync task is passed in without being awaited, so DecodePelmeviaResult is the
        /// code that awaits it and builds the PelmeviaResult.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.ItemCheckoutSearchModel>> GetItemCheckoutScanSearchListAsync(Pelmevia.MobileAsset.DTO.IC.ItemSearchExtendedRequest request)
        {
            // The method name and number passed with the request go only to DecodePelmeviaResult.
            // They do not affect the HTTP request.
            var result = await DecodePelmeviaResult<Pelmevia.MobileAsset.DTO.ItemCheckoutSearchModel>(Client.PostAsync("api/transactions/getitemcheckoutscansearchlist", request), "GetItemCheckoutScanSearchListAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91769);
            // The PelmeviaResult is returned exactly as DecodePelmeviaResult built it; this method
            // adds no checks of its own.
            return result;
        }

        /// <summary>
        /// Same route and request object as GetItemCheckoutScanSearchListAsync, but nothing is
        /// decoded. The caller gets the HttpResponseMessage itself and has to read its status and
        /// content and dispose it.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetItemCheckoutScanSearchListAsync(Pelmevia.MobileAsset.DTO.IC.ItemSearchExtendedRequest request)
        {
            // The path must stay identical to the one in GetItemCheckoutScanSearchListAsync, or
            // the raw and decoded forms will call different routes.
            var result = await Client.PostAsync("api/transactions/getitemcheckoutscansearchlist", request);
            return result;
        }

        /// <summary>
        /// Blocking form for callers that cannot await. AsyncPump.Run holds the calling thread
        /// until GetItemCheckoutScanSearchListAsync finishes, then returns its result.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<Pelmevia.MobileAsset.DTO.ItemCheckoutSearchModel> GetItemCheckoutScanSearchList(Pelmevia.MobileAsset.DTO.IC.ItemSearchExtendedRequest request)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetItemCheckoutScanSearchListAsync(request));
        }

        /// <summary>
        /// Generic form of the asset check-in scan search. It sends the same POST as
        /// GetCheckinScanSearchListAsync, but DecodePelmeviaResult targets List&lt;TT&gt;, so
        /// callers get their own subtype of AssetCheckinSearchModel without casting each element.
        /// Only the name string passed to the decoder differs from the non-generic form; the route
        /// is the same.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetCheckinScanSearchListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.AssetCheckinSearchQuery searchModel)
            where TT : Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/transactions/getcheckinscansearchlist", searchModel), "GetCheckinScanSearchListAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91798);
            return result;
        }

        /// <summary>
        /// TT appears in no parameter and cannot be inferred, so callers must always name it
        /// explicitly, as this wrapper does when it forwards to the async form.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetCheckinScanSearchListAs<TT>(Pelmevia.MobileAsset.DTO.AssetCheckinSearchQuery searchModel)
            where TT : Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetCheckinScanSearchListAsyncAs<TT>(searchModel));
        }

        /// <summary>
        /// Posts the check-in search query and decodes a list of the base AssetCheckinSearchModel.
        /// This is the default shape when no subtype is needed.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel>>> GetCheckinScanSearchListAsync(Pelmevia.MobileAsset.DTO.AssetCheckinSearchQuery searchModel)
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel>>(Client.PostAsync("api/transactions/getcheckinscansearchlist", searchModel), "GetCheckinScanSearchListAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91816);
            return result;
        }

        /// <summary>
        /// Undecoded response for the asset check-in search route. The caller owns the returned
        /// message and must dispose it.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetCheckinScanSearchListAsync(Pelmevia.MobileAsset.DTO.AssetCheckinSearchQuery searchModel)
        {
            var result = await Client.PostAsync("api/transactions/getcheckinscansearchlist", searchModel);
            return result;
        }

        /// <summary>
        /// Blocks on GetCheckinScanSearchListAsync through AsyncPump.Run; the request is built only
        /// inside the async method.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel>> GetCheckinScanSearchList(Pelmevia.MobileAsset.DTO.AssetCheckinSearchQuery searchModel)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetCheckinScanSearchListAsync(searchModel));
        }

        /// <summary>
        /// Item counterpart of the check-in search. It sends the same AssetCheckinSearchQuery type,
        /// but to the item route, and TT is bounded by ItemCheckinSearchModel instead of
        /// AssetCheckinSearchModel. Passing an asset query type to an item route is how the shown
        /// code is written, so the request type alone does not tell the two searches apart; the
        /// route does.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetItemCheckinScanSearchListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.AssetCheckinSearchQuery searchModel)
            where TT : Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/transactions/getitemcheckinscansearchlist", searchModel), "GetItemCheckinScanSearchListAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91845);
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the generic item check-in search. As with the asset form, TT must
        /// be given explicitly.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetItemCheckinScanSearchListAs<TT>(Pelmevia.MobileAsset.DTO.AssetCheckinSearchQuery searchModel)
            where TT : Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetItemCheckinScanSearchListAsyncAs<TT>(searchModel));
        }

        /// <summary>
        /// Posts the query to the item check-in route and decodes a list of ItemCheckinSearchModel.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>>> GetItemCheckinScanSearchListAsync(Pelmevia.MobileAsset.DTO.AssetCheckinSearchQuery searchModel)
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>>(Client.PostAsync("api/transactions/getitemcheckinscansearchlist", searchModel), "GetItemCheckinScanSearchListAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91863);
            return result;
        }

        /// <summary>
        /// Raw response for the item check-in route. It uses the same path string as the two
        /// decoded item forms above.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetItemCheckinScanSearchListAsync(Pelmevia.MobileAsset.DTO.AssetCheckinSearchQuery searchModel)
        {
            var result = await Client.PostAsync("api/transactions/getitemcheckinscansearchlist", searchModel);
            return result;
        }

        /// <summary>
        /// Blocks on GetItemCheckinScanSearchListAsync until it completes.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>> GetItemCheckinScanSearchList(Pelmevia.MobileAsset.DTO.AssetCheckinSearchQuery searchModel)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetItemCheckinScanSearchListAsync(searchModel));
        }

        /// <summary>
        /// Overdue lookup by asset tag. The tag goes through Client.In before it is joined into the
        /// path. The flag is appended with bool.ToString(), which gives "True" or "False", so with
        /// overdue true the path is the route, then Client.In's output for the tag, then "/True".
        /// The tag overload, the assignment overload and the flag-only overload share one route
        /// prefix and differ in how many segments follow it: two here, three and one below.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetOverdueAssetsForGuardianAsyncAs<TT>(string assettag, bool overdue)
            where TT : Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/transactions/getcheckinscanasset/" + Client.In("assettag", assettag) + "/" + overdue.ToString()), "GetOverdueAssetsForGuardianAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91899);
            return result;
        }

        /// <summary>
        /// Blocking generic wrapper for the tag lookup. Both the tag and the flag are forwarded
        /// unchanged.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetOverdueAssetsForGuardianAs<TT>(string assettag, bool overdue)
            where TT : Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetOverdueAssetsForGuardianAsyncAs<TT>(assettag, overdue));
        }

        /// <summary>
        /// Non-generic tag lookup decoding base AssetCheckinSearchModel rows. It builds the path
        /// the same way as the generic form.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel>>> GetOverdueAssetsForGuardianAsync(string assettag, bool overdue)
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel>>(Client.GetAsync("api/transactions/getcheckinscanasset/" + Client.In("assettag", assettag) + "/" + overdue.ToString()), "GetOverdueAssetsForGuardianAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91931);
            return result;
        }

        /// <summary>
        /// Raw tag lookup. The tag still passes through Client.In, so the raw and decoded forms
        /// request the same path.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetOverdueAssetsForGuardianAsync(string assettag, bool overdue)
        {
            var result = await Client.GetAsync("api/transactions/getcheckinscanasset/" + Client.In("assettag", assettag) + "/" + overdue.ToString());
            return result;
        }

        /// <summary>
        /// Blocks on the non-generic tag lookup.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel>> GetOverdueAssetsForGuardian(string assettag, bool overdue)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetOverdueAssetsForGuardianAsync(assettag, overdue));
        }

        /// <summary>
        /// Overdue lookup by assignment. Both ids are formatted with int.ToString() and joined with
        /// the flag, so assignTypeId 3, assignId 42 and overdue true give
        /// "api/transactions/getcheckinscanasset/3/42/True". No id is checked here, so zero or
        /// negative values are sent as they are.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetOverdueAssetsForGuardianAsyncAs<TT>(int assignTypeId, int assignId, bool overdue)
            where TT : Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel
        {
            // Every generic overload of GetOverdueAssetsForGuardianAsyncAs passes the same name
            // string to DecodePelmeviaResult; only the number beside it changes.
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/transactions/getcheckinscanasset/" + assignTypeId.ToString() + "/" + assignId.ToString() + "/" + overdue.ToString()), "GetOverdueAssetsForGuardianAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91982);
            return result;
        }

        /// <summary>
        /// Blocking generic wrapper for the assignment lookup. It forwards all three arguments in
        /// order, so swapping the two ids would silently query a different assignment.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetOverdueAssetsForGuardianAs<TT>(int assignTypeId, int assignId, bool overdue)
            where TT : Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetOverdueAssetsForGuardianAsyncAs<TT>(assignTypeId, assignId, overdue));
        }

        /// <summary>
        /// Non-generic assignment lookup. It uses the same three-segment path as the generic form
        /// and decodes base AssetCheckinSearchModel rows.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel>>> GetOverdueAssetsForGuardianAsync(int assignTypeId, int assignId, bool overdue)
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel>>(Client.GetAsync("api/transactions/getcheckinscanasset/" + assignTypeId.ToString() + "/" + assignId.ToString() + "/" + overdue.ToString()), "GetOverdueAssetsForGuardianAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92016);
            return result;
        }

        /// <summary>
        /// Raw assignment lookup. Its path must match the decoded forms segment for segment.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetOverdueAssetsForGuardianAsync(int assignTypeId, int assignId, bool overdue)
        {
            var result = await Client.GetAsync("api/transactions/getcheckinscanasset/" + assignTypeId.ToString() + "/" + assignId.ToString() + "/" + overdue.ToString());
            return result;
        }

        /// <summary>
        /// Blocks on the non-generic assignment lookup.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel>> GetOverdueAssetsForGuardian(int assignTypeId, int assignId, bool overdue)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetOverdueAssetsForGuardianAsync(assignTypeId, assignId, overdue));
        }

        /// <summary>
        /// Flag-only overload. The path is the route plus "True" or "False"; for example, overdue
        /// false gives "api/transactions/getcheckinscanasset/False". It is a single segment, so no
        /// tag or assignment narrows the request from the client side.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetOverdueAssetsForGuardianAsyncAs<TT>(bool overdue)
            where TT : Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/transactions/getcheckinscanasset/" + overdue.ToString()), "GetOverdueAssetsForGuardianAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92067);
            return result;
        }

        /// <summary>
        /// Blocking generic wrapper for the flag-only lookup.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetOverdueAssetsForGuardianAs<TT>(bool overdue)
            where TT : Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetOverdueAssetsForGuardianAsyncAs<TT>(overdue));
        }

        /// <summary>
        /// Non-generic flag-only lookup decoding base AssetCheckinSearchModel rows.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel>>> GetOverdueAssetsForGuardianAsync(bool overdue)
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel>>(Client.GetAsync("api/transactions/getcheckinscanasset/" + overdue.ToString()), "GetOverdueAssetsForGuardianAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92097);
            return result;
        }

        /// <summary>
        /// Raw flag-only lookup, returning the undecoded response.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetOverdueAssetsForGuardianAsync(bool overdue)
        {
            var result = await Client.GetAsync("api/transactions/getcheckinscanasset/" + overdue.ToString());
            return result;
        }

        /// <summary>
        /// Blocks on the non-generic flag-only lookup.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel>> GetOverdueAssetsForGuardian(bool overdue)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetOverdueAssetsForGuardianAsync(overdue));
        }

        /// <summary>
        /// Item counterpart of the assignment lookup. It uses the getcheckinscanitem route with the
        /// same three segments, and TT is bounded by ItemCheckinSearchModel. For example, 3, 42 and
        /// false give "api/transactions/getcheckinscanitem/3/42/False". Items are offered here only
        /// in this assignment shape, not by tag or by flag alone.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetOverdueItemsForGuardianAsyncAs<TT>(int assignTypeId, int assignId, bool overdue)
            where TT : Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/transactions/getcheckinscanitem/" + assignTypeId.ToString() + "/" + assignId.ToString() + "/" + overdue.ToString()), "GetOverdueItemsForGuardianAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92146);
            return result;
        }

        /// <summary>
        /// Blocking generic wrapper for the item assignment lookup.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetOverdueItemsForGuardianAs<TT>(int assignTypeId, int assignId, bool overdue)
            where TT : Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetOverdueItemsForGuardianAsyncAs<TT>(assignTypeId, assignId, overdue));
        }

        /// <summary>
        /// Non-generic item assignment lookup decoding ItemCheckinSearchModel rows.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>>> GetOverdueItemsForGuardianAsync(int assignTypeId, int assignId, bool overdue)
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>>(Client.GetAsync("api/transactions/getcheckinscanitem/" + assignTypeId.ToString() + "/" + assignId.ToString() + "/" + overdue.ToString()), "GetOverdueItemsForGuardianAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92180);
            return result;
        }

        /// <summary>
        /// Raw item assignment lookup, using the same path as the decoded item forms.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetOverdueItemsForGuardianAsync(int assignTypeId, int assignId, bool overdue)
        {
            var result = await Client.GetAsync("api/transactions/getcheckinscanitem/" + assignTypeId.ToString() + "/" + assignId.ToString() + "/" + overdue.ToString());
            return result;
        }

        /// <summary>
        /// Blocks on the non-generic item assignment lookup.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>> GetOverdueItemsForGuardian(int assignTypeId, int assignId, bool overdue)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetOverdueItemsForGuardianAsync(assignTypeId, assignId, overdue));
        }

        /// <summary>
        /// Customer-scoped check-in search. It sends a SearchStringWorkingIdCsvListModel with a
        /// POST to its own route and decodes the rows as a list of TT bounded by
        /// AssetCheckinSearchModel.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetTransactionCheckinScanCustomerSearchListAsyncAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel search)
            where TT : Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.PostAsync("api/transactions/getcheckinscancustomersearchlist", search), "GetTransactionCheckinScanCustomerSearchListAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92225);
            return result;
        }

        /// <summary>
        /// Blocking generic wrapper for the customer-scoped search. TT must be stated explicitly.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetTransactionCheckinScanCustomerSearchListAs<TT>(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel search)
            where TT : Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetTransactionCheckinScanCustomerSearchListAsyncAs<TT>(search));
        }

        /// <summary>
        /// Non-generic customer-scoped search decoding base AssetCheckinSearchModel rows.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel>>> GetTransactionCheckinScanCustomerSearchListAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel search)
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel>>(Client.PostAsync("api/transactions/getcheckinscancustomersearchlist", search), "GetTransactionCheckinScanCustomerSearchListAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92243);
            return result;
        }

        /// <summary>
        /// Raw customer-scoped search. The caller must read and dispose the response.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetTransactionCheckinScanCustomerSearchListAsync(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel search)
        {
            var result = await Client.PostAsync("api/transactions/getcheckinscancustomersearchlist", search);
            return result;
        }

        /// <summary>
        /// Blocks on the non-generic customer-scoped search.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.AssetCheckinSearchModel>> GetTransactionCheckinScanCustomerSearchList(Pelmevia.MobileAsset.DTO.IC.SearchStringWorkingIdCsvListModel search)
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetTransactionCheckinScanCustomerSearchListAsync(search));
        }

        /// <summary>
        /// Parameterless item customer search. It is a plain GET with no path segments after the
        /// route, so the client sends no filter at all.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetItemTransactionCheckinScanCustomerSearchListAsyncAs<TT>()
            where TT : Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/transactions/getitemcheckinscancustomersearchlist"), "GetItemTransactionCheckinScanCustomerSearchListAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92272);
            return result;
        }

        /// <summary>
        /// Blocking generic wrapper for the parameterless item customer search.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetItemTransactionCheckinScanCustomerSearchListAs<TT>()
            where TT : Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetItemTransactionCheckinScanCustomerSearchListAsyncAs<TT>());
        }

        /// <summary>
        /// Non-generic parameterless item customer search decoding ItemCheckinSearchModel rows.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>>> GetItemTransactionCheckinScanCustomerSearchListAsync()
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>>(Client.GetAsync("api/transactions/getitemcheckinscancustomersearchlist"), "GetItemTransactionCheckinScanCustomerSearchListAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92290);
            return result;
        }

        /// <summary>
        /// Raw parameterless item customer search.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage> RawGetItemTransactionCheckinScanCustomerSearchListAsync()
        {
            var result = await Client.GetAsync("api/transactions/getitemcheckinscancustomersearchlist");
            return result;
        }

        /// <summary>
        /// Blocks on the parameterless item customer search.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel>> GetItemTransactionCheckinScanCustomerSearchList()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetItemTransactionCheckinScanCustomerSearchListAsync());
        }

        /// <summary>
        /// Overload that adds the search text as one path segment after passing it through
        /// Client.In. Among these methods it exists only in the generic and blocking generic forms,
        /// with no Raw or non-generic counterpart.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>>> GetItemTransactionCheckinScanCustomerSearchListAsyncAs<TT>(string search)
            where TT : Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel
        {
            var result = await DecodePelmeviaResult<System.Collections.Generic.List<TT>>(Client.GetAsync("api/transactions/getitemcheckinscancustomersearchlist/" + Client.In("search", search)), "GetItemTransactionCheckinScanCustomerSearchListAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 92320);
            return result;
        }

        /// <summary>
        /// Blocking wrapper for the search-text overload. It forwards the text unchanged, so any
        /// transformation happens only in Client.In inside the async form.
        /// </summary>
        public virtual Pelmevia.Common.Class.PelmeviaResult<System.Collections.Generic.List<TT>> GetItemTransactionCheckinScanCustomerSearchListAs<TT>(string search)
            where TT : Pelmevia.MobileAsset.DTO.ItemCheckinSearchModel
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetItemTransactionCheckinScanCustomerSearchListAsyncAs<TT>(search));
        }
    }
}
