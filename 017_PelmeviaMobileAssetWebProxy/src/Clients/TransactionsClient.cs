using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Threading;
using Pelmevia.Common.Class;
using Pelmevia.Common.Reports.DTO;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.DTO.Reports;
using Pelmevia.MobileAsset.DTO.Transactions;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.Web.Proxy;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

#pragma warning disable 1591

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public partial class TransactionsClient : ClientExtensions, ITransactionsClient
    {    
        /// <summary>
        /// Gets all Item checkin transactions
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <returns></returns>
        public virtual PelmeviaResult<List<TT>> GetItemTransactionCheckinScanLocationSearchListAs<TT>() where TT : ItemCheckinSearchModel
        {
            // AsyncPump.Run blocks the calling thread until the task finishes and runs its
            // continuations on that thread. A sync context that expects to resume the awaited call
            // therefore cannot deadlock against the wait.
            return AsyncPump.Run(() => GetItemTransactionCheckinScanLocationSearchListAsyncAs<TT>());
        }

        /// <summary>
        /// Gets all Item checkin transactions
        /// </summary>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetItemTransactionCheckinScanLocationSearchListAsync()
        {
            // The label passed here should match this method's name, so a decoded failure can be
            // traced to the call that made it. Keep it in step if the method is renamed.
            var result = await DecodePelmeviaResult<List<ItemCheckinSearchModel>>(
                Client.GetAsync("api/transactions/getitemcheckinscanlocationsearchlist")
                ,"GetItemTransactionCheckinScanLocationSearchListAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88356);
            return result;
        }

        /// <summary>
        /// Gets all Item checkin transactions
        /// </summary>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawGetItemTransactionCheckinScanLocationSearchListAsync()
        {
            // The raw form hands back the response without decoding it. The caller owns the
            // HttpResponseMessage, must dispose it, and must check its status code itself.
            var result = await Client.GetAsync("api/transactions/getitemcheckinscanlocationsearchlist");
            return result;
        }

        /// <summary>
        /// Gets all Item checkin transactions
        /// </summary>
        /// <returns></returns>
        public virtual PelmeviaResult<List<ItemCheckinSearchModel>> GetItemTransactionCheckinScanLocationSearchList()
        {
            // This is the blocking form of the call. Every blocking wrapper in this class
            // delegates to its async form, so any change to a request belongs in the async method
            // only.
            return AsyncPump.Run(() => GetItemTransactionCheckinScanLocationSearchListAsync());
        }

        /// <summary>
        /// Gets all Item checkin transactions
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetItemTransactionCheckinScanLocationSearchListAsyncAs<TT>(string search) where TT : ItemCheckinSearchModel
        {
            // The generic form decodes the same response into a caller-chosen subtype. The
            // constraint keeps TT derived from the base model, so every field the base expects is
            // still present.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.GetAsync("api/transactions/getitemcheckinscanlocationsearchlist/" + Client.In("search", search))
                ,"GetItemTransactionCheckinScanLocationSearchListAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88386);
            return result;
        }

        /// <summary>
        /// Gets all Item checkin transactions
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<TT>> GetItemTransactionCheckinScanLocationSearchListAs<TT>(string search) where TT : ItemCheckinSearchModel
        {
            return AsyncPump.Run(() => GetItemTransactionCheckinScanLocationSearchListAsyncAs<TT>(search));
        }

        /// <summary>
        /// Gets all Item checkin transactions
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetItemTransactionCheckinScanLocationSearchListAsync(string search)
        {
            // This goes to the same route as the generic form. Only the type the list is decoded
            // into differs.
            var result = await DecodePelmeviaResult<List<ItemCheckinSearchModel>>(
                Client.GetAsync("api/transactions/getitemcheckinscanlocationsearchlist/" + Client.In("search", search))
                ,"GetItemTransactionCheckinScanLocationSearchListAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88406);
            return result;
        }

        /// <summary>
        /// Gets all Item checkin transactions
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawGetItemTransactionCheckinScanLocationSearchListAsync(string search)
        {
            // This builds the same path as the decoded forms, so the raw response matches what
            // they would have decoded.
            var result = await Client.GetAsync("api/transactions/getitemcheckinscanlocationsearchlist/" + Client.In("search", search));
            return result;
        }

        /// <summary>
        /// Gets all Item checkin transactions
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<ItemCheckinSearchModel>> GetItemTransactionCheckinScanLocationSearchList(string search)
        {
            return AsyncPump.Run(() => GetItemTransactionCheckinScanLocationSearchListAsync(search));
        }

        /// <summary>
        /// ONLY to be used with a IC User
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="model"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> ItemTransactionCheckinScanLocationSearchListWorkingSitesAsyncAs<TT>(SearchStringWorkingIdCsvListModel model) where TT : ItemCheckinSearchModel
        {
            // The filter travels as a POST body rather than in the URL, so a long list of
            // working-site ids is not limited by URL length.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync("api/transactions/ItemTransactionCheckinScanLocationSearchListWorkingSites", model)
                ,"ItemTransactionCheckinScanLocationSearchListWorkingSitesAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88439);
            return result;
        }

        /// <summary>
        /// ONLY to be used with a IC User
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="model"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<TT>> ItemTransactionCheckinScanLocationSearchListWorkingSitesAs<TT>(SearchStringWorkingIdCsvListModel model) where TT : ItemCheckinSearchModel
        {
            return AsyncPump.Run(() => ItemTransactionCheckinScanLocationSearchListWorkingSitesAsyncAs<TT>(model));
        }

        /// <summary>
        /// ONLY to be used with a IC User
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<ItemCheckinSearchModel>>> ItemTransactionCheckinScanLocationSearchListWorkingSitesAsync(SearchStringWorkingIdCsvListModel model)
        {
            var result = await DecodePelmeviaResult<List<ItemCheckinSearchModel>>(
                Client.PostAsync("api/transactions/ItemTransactionCheckinScanLocationSearchListWorkingSites", model)
                ,"ItemTransactionCheckinScanLocationSearchListWorkingSitesAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88461);
            return result;
        }

        /// <summary>
        /// ONLY to be used with a IC User
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawItemTransactionCheckinScanLocationSearchListWorkingSitesAsync(SearchStringWorkingIdCsvListModel model)
        {
            // The raw response is returned undisposed, and disposing it is left to the caller.
            var result = await Client.PostAsync("api/transactions/ItemTransactionCheckinScanLocationSearchListWorkingSites", model);
            return result;
        }

        /// <summary>
        /// ONLY to be used with a IC User
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<ItemCheckinSearchModel>> ItemTransactionCheckinScanLocationSearchListWorkingSites(SearchStringWorkingIdCsvListModel model)
        {
            return AsyncPump.Run(() => ItemTransactionCheckinScanLocationSearchListWorkingSitesAsync(model));
        }

        /// <summary>
        /// InventorySearch for mobile, returns single records with enough information to perform a checkout
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> SearchTransactionsAsyncAs<TT>(InventorySearch search) where TT : ItemTransactionModel
        {
            // This posts to the mobile lookup route. The plain lookup route used by
            // GetItemTransactions is a different endpoint, even though both take an
            // InventorySearch.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync("api/transactions/mobile/lookup", search)
                ,"SearchTransactionsAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88494);
            return result;
        }

        /// <summary>
        /// InventorySearch for mobile, returns single records with enough information to perform a checkout
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<TT>> SearchTransactionsAs<TT>(InventorySearch search) where TT : ItemTransactionModel
        {
            return AsyncPump.Run(() => SearchTransactionsAsyncAs<TT>(search));
        }

        /// <summary>
        /// InventorySearch for mobile, returns single records with enough information to perform a checkout
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<ItemTransactionModel>>> SearchTransactionsAsync(InventorySearch search)
        {
            // This decodes the same mobile lookup response as the generic form, into the base
            // ItemTransactionModel.
            var result = await DecodePelmeviaResult<List<ItemTransactionModel>>(
                Client.PostAsync("api/transactions/mobile/lookup", search)
                ,"SearchTransactionsAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88512);
            return result;
        }

        /// <summary>
        /// InventorySearch for mobile, returns single records with enough information to perform a checkout
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawSearchTransactionsAsync(InventorySearch search)
        {
            var result = await Client.PostAsync("api/transactions/mobile/lookup", search);
            return result;
        }

        /// <summary>
        /// InventorySearch for mobile, returns single records with enough information to perform a checkout
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<ItemTransactionModel>> SearchTransactions(InventorySearch search)
        {
            return AsyncPump.Run(() => SearchTransactionsAsync(search));
        }

        /// <summary>
        /// Returns user tracked transactions
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetItemTransactionsAsyncAs<TT>(InventorySearch search) where TT : ItemTransactionModel
        {
            // The non-mobile lookup route returns the user's tracked transactions. Do not swap it
            // with the mobile route, because the two return different record shapes.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync("api/transactions/lookup", search)
                ,"GetItemTransactionsAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88541);
            return result;
        }

        /// <summary>
        /// Returns user tracked transactions
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<TT>> GetItemTransactionsAs<TT>(InventorySearch search) where TT : ItemTransactionModel
        {
            return AsyncPump.Run(() => GetItemTransactionsAsyncAs<TT>(search));
        }

        /// <summary>
        /// Returns user tracked transactions
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<ItemTransactionModel>>> GetItemTransactionsAsync(InventorySearch search)
        {
            var result = await DecodePelmeviaResult<List<ItemTransactionModel>>(
                Client.PostAsync("api/transactions/lookup", search)
                ,"GetItemTransactionsAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88559);
            return result;
        }

        /// <summary>
        /// Returns user tracked transactions
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawGetItemTransactionsAsync(InventorySearch search)
        {
            // This posts to the same route as the decoded forms, and the response body is left
            // unread for the caller.
            var result = await Client.PostAsync("api/transactions/lookup", search);
            return result;
        }

        /// <summary>
        /// Returns user tracked transactions
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<ItemTransactionModel>> GetItemTransactions(InventorySearch search)
        {
            return AsyncPump.Run(() => GetItemTransactionsAsync(search));
        }

        /// <summary>
        /// Extends the due date/time of a checkout
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<int>> ExtendDueDateAsync(ExtendDueDateRequestModel request)
        {
            // The request is converted only when a time-zone difference is set. With no
            // difference, the due date is sent exactly as the caller gave it.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
               // In returns the converted request, and that value is what gets posted. Calling it
               // without assigning the result would leave the original times in the body.
               request = In(request);
            }
            // The int result is decoded from the service's reply to the extend call.
            var result = await DecodePelmeviaResult<int>(
                Client.PostAsync("api/transactions/extend", request)
                ,"ExtendDueDateAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88593);
            return result;
        }

        /// <summary>
        /// Extends the due date/time of a checkout
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawExtendDueDateAsync(ExtendDueDateRequestModel request)
        {
            // The raw form applies the same time-zone conversion as the decoded form, so both send
            // an identical body for the same input.
            if (!TimeZoneInfoId.IsNull(TimeZoneDifference))
            {
               request = In(request);
            }
            var result = await Client.PostAsync("api/transactions/extend", request);
            return result;
        }

        /// <summary>
        /// Extends the due date/time of a checkout
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<int> ExtendDueDate(ExtendDueDateRequestModel request)
        {
            // The blocking wrapper inherits the time-zone handling from the async form.
            return AsyncPump.Run(() => ExtendDueDateAsync(request));
        }

        /// <summary>
        /// Transfers the checkout to a new user
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<int>> TransferCheckOutAsync(TransferCheckOutRequestModel request)
        {
            // No time-zone conversion is applied to the transfer request. It is posted exactly as
            // supplied.
            var result = await DecodePelmeviaResult<int>(
                Client.PostAsync("api/transactions/transfer", request)
                ,"TransferCheckOutAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88627);
            return result;
        }

        /// <summary>
        /// Transfers the checkout to a new user
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawTransferCheckOutAsync(TransferCheckOutRequestModel request)
        {
            // This posts to the same transfer route as the decoded form, and the reply is left
            // undecoded.
            var result = await Client.PostAsync("api/transactions/transfer", request);
            return result;
        }

        /// <summary>
        /// Transfers the checkout to a new user
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<int> TransferCheckOut(TransferCheckOutRequestModel request)
        {
            return AsyncPump.Run(() => TransferCheckOutAsync(request));
        }

        /// <summary>
        /// Returns the details for a fixed asset that is checked out
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="assetId"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<TT>> IsFixedAssetCheckedOutAsyncAs<TT>(int assetId) where TT : CheckInTransactionRequestModel
        {
            // The asset id goes in the query string. Being an int, it needs no escaping. The body
            // is an explicit null, and the cast to object chooses the PostAsync overload that
            // takes a body object, so the request is sent with no content.
            var result = await DecodePelmeviaResult<TT>(
                Client.PostAsync("api/transactions/asset/checked-out?assetId=" + assetId, (object)null)
                ,"IsFixedAssetCheckedOutAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88657);
            return result;
        }

        /// <summary>
        /// Returns the details for a fixed asset that is checked out
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="assetId"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<TT> IsFixedAssetCheckedOutAs<TT>(int assetId) where TT : CheckInTransactionRequestModel
        {
            return AsyncPump.Run(() => IsFixedAssetCheckedOutAsyncAs<TT>(assetId));
        }

        /// <summary>
        /// Returns the details for a fixed asset that is checked out
        /// </summary>
        /// <param name="assetId"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<CheckInTransactionRequestModel>> IsFixedAssetCheckedOutAsync(int assetId)
        {
            // This uses the same route and empty body as the generic form, decoded into the base
            // CheckInTransactionRequestModel.
            var result = await DecodePelmeviaResult<CheckInTransactionRequestModel>(
                Client.PostAsync("api/transactions/asset/checked-out?assetId=" + assetId, (object)null)
                ,"IsFixedAssetCheckedOutAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88677);
            return result;
        }

        /// <summary>
        /// Returns the details for a fixed asset that is checked out
        /// </summary>
        /// <param name="assetId"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawIsFixedAssetCheckedOutAsync(int assetId)
        {
            // The (object)null cast is needed here too; without it a bare null would not pick the
            // body-object overload.
            var result = await Client.PostAsync("api/transactions/asset/checked-out?assetId=" + assetId, (object)null);
            return result;
        }

        /// <summary>
        /// Returns the details for a fixed asset that is checked out
        /// </summary>
        /// <param name="assetId"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<CheckInTransactionRequestModel> IsFixedAssetCheckedOut(int assetId)
        {
            return AsyncPump.Run(() => IsFixedAssetCheckedOutAsync(assetId));
        }

        /// <summary>
        /// Returns true if the transaction identified is AutoBuild type, false otherwise.
        /// </summary>
        /// <param name="batchNo"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<bool>> IsTransactionAutoBuildAsync(long batchNo)
        {
            // The batch number is a long, so values beyond the int range are kept intact in the
            // query string. The empty body is selected through the (object)null cast, as in the
            // asset check.
            var result = await DecodePelmeviaResult<bool>(
                Client.PostAsync("api/transactions/is-auto-build?batchNo=" + batchNo, (object)null)
                ,"IsTransactionAutoBuildAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88710);
            return result;
        }

        /// <summary>
        /// Returns true if the transaction identified is AutoBuild type, false otherwise.
        /// </summary>
        /// <param name="batchNo"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawIsTransactionAutoBuildAsync(long batchNo)
        {
            // This sends the same request as the decoded form, and the caller reads the boolean
            // from the raw body.
            var result = await Client.PostAsync("api/transactions/is-auto-build?batchNo=" + batchNo, (object)null);
            return result;
        }

        /// <summary>
        /// Returns true if the transaction identified is AutoBuild type, false otherwise.
        /// </summary>
        /// <param name="batchNo"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<bool> IsTransactionAutoBuild(long batchNo)
        {
            return AsyncPump.Run(() => IsTransactionAutoBuildAsync(batchNo));
        }

        /// <summary>
        /// Returns Transaction objects
        /// <para>this method should be called through the generic proxy if you are using the MobileAsset API</para>
        /// <para>assetHistory?
        /// <para>
        /// &#160;&#160;&#160;&#160;The asset history endpoint returns a logged in users' transactions from the Transaction table in the database
        /// </para>
        /// <para>
        /// &#160;&#160;&#160;&#160;or generics
        /// </para>
        /// <para>
        /// &#160;&#160;&#160;&#160;generalHistory?&#160;
        /// </para>
        /// <para>
        /// &#160;&#160;&#160;&#160;The general integration history endpoint will return all transactions from the Transaction table in the database based on the given filters.
        /// </para>
        /// </para>
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> GetTransactionsAsyncAs<TT>(AssetTransactionSearch search) where TT : AssetTransactionModel
        {
            // Both history behaviours described above share this one route. The fields set on the
            // search decide which set of transactions comes back.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync("api/transactions/asset/history", search)
                ,"GetTransactionsAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88742);
            return result;
        }

        /// <summary>
        /// Returns Transaction objects
        /// <para>this method should be called through the generic proxy if you are using the MobileAsset API</para>
        /// <para>assetHistory?
        /// <para>
        /// &#160;&#160;&#160;&#160;The asset history endpoint returns a logged in users' transactions from the Transaction table in the database
        /// </para>
        /// <para>
        /// &#160;&#160;&#160;&#160;or generics
        /// </para>
        /// <para>
        /// &#160;&#160;&#160;&#160;generalHistory?&#160;
        /// </para>
        /// <para>
        /// &#160;&#160;&#160;&#160;The general integration history endpoint will return all transactions from the Transaction table in the database based on the given filters.
        /// </para>
        /// </para>
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<TT>> GetTransactionsAs<TT>(AssetTransactionSearch search) where TT : AssetTransactionModel
        {
            return AsyncPump.Run(() => GetTransactionsAsyncAs<TT>(search));
        }

        /// <summary>
        /// Returns Transaction objects
        /// <para>this method should be called through the generic proxy if you are using the MobileAsset API</para>
        /// <para>assetHistory?
        /// <para>
        /// &#160;&#160;&#160;&#160;The asset history endpoint returns a logged in users' transactions from the Transaction table in the database
        /// </para>
        /// <para>
        /// &#160;&#160;&#160;&#160;or generics
        /// </para>
        /// <para>
        /// &#160;&#160;&#160;&#160;generalHistory?&#160;
        /// </para>
        /// <para>
        /// &#160;&#160;&#160;&#160;The general integration history endpoint will return all transactions from the Transaction table in the database based on the given filters.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<AssetTransactionModel>>> GetTransactionsAsync(AssetTransactionSearch search)
        {
            // This posts to the same history route as the generic form, decoded into the base
            // AssetTransactionModel.
            var result = await DecodePelmeviaResult<List<AssetTransactionModel>>(
                Client.PostAsync("api/transactions/asset/history", search)
                ,"GetTransactionsAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88762);
            return result;
        }

        /// <summary>
        /// Returns Transaction objects
        /// <para>this method should be called through the generic proxy if you are using the MobileAsset API</para>
        /// <para>assetHistory?
        /// <para>
        /// &#160;&#160;&#160;&#160;The asset history endpoint returns a logged in users' transactions from the Transaction table in the database
        /// </para>
        /// <para>
        /// &#160;&#160;&#160;&#160;or generics
        /// </para>
        /// <para>
        /// &#160;&#160;&#160;&#160;generalHistory?&#160;
        /// </para>
        /// <para>
        /// &#160;&#160;&#160;&#160;The general integration history endpoint will return all transactions from the Transaction table in the database based on the given filters.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawGetTransactionsAsync(AssetTransactionSearch search)
        {
            // The raw history response is returned as is, and the caller disposes it.
            var result = await Client.PostAsync("api/transactions/asset/history", search);
            return result;
        }

        /// <summary>
        /// Returns Transaction objects
        /// <para>this method should be called through the generic proxy if you are using the MobileAsset API</para>
        /// <para>assetHistory?
        /// <para>
        /// &#160;&#160;&#160;&#160;The asset history endpoint returns a logged in users' transactions from the Transaction table in the database
        /// </para>
        /// <para>
        /// &#160;&#160;&#160;&#160;or generics
        /// </para>
        /// <para>
        /// &#160;&#160;&#160;&#160;generalHistory?&#160;
        /// </para>
        /// <para>
        /// &#160;&#160;&#160;&#160;The general integration history endpoint will return all transactions from the Transaction table in the database based on the given filters.
        /// </para>
        /// </para>
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<AssetTransactionModel>> GetTransactions(AssetTransactionSearch search)
        {
            return AsyncPump.Run(() => GetTransactionsAsync(search));
        }

        /// <summary>
        /// Returns details of history transaction objects (public API version)
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> TransactionHistoryAsyncAs<TT>(GridRequestModel request) where TT : ACEVTransactionHistoryNonIdentityResponseBase
        {
            // The grid request carries paging and filtering to the public-API history route. The
            // result is a flat list, with no separate total count.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync("api/transactions/grid-query/history-public-api", request)
                ,"TransactionHistoryAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88794);
            return result;
        }

        /// <summary>
        /// Returns details of history transaction objects (public API version)
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<TT>> TransactionHistoryAs<TT>(GridRequestModel request) where TT : ACEVTransactionHistoryNonIdentityResponseBase
        {
            return AsyncPump.Run(() => TransactionHistoryAsyncAs<TT>(request));
        }

        /// <summary>
        /// Returns details of history transaction objects (public API version)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<ACEVTransactionHistoryNonIdentityResponseBase>>> TransactionHistoryAsync(GridRequestModel request)
        {
            // This uses the same route and request as the generic form, decoded into the base
            // response type.
            var result = await DecodePelmeviaResult<List<ACEVTransactionHistoryNonIdentityResponseBase>>(
                Client.PostAsync("api/transactions/grid-query/history-public-api", request)
                ,"TransactionHistoryAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88814);
            return result;
        }

        /// <summary>
        /// Returns details of history transaction objects (public API version)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual async Task<HttpResponseMessage> RawTransactionHistoryAsync(GridRequestModel request)
        {
            // This posts to the same grid route as the decoded forms.
            var result = await Client.PostAsync("api/transactions/grid-query/history-public-api", request);
            return result;
        }

        /// <summary>
        /// Returns details of history transaction objects (public API version)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual PelmeviaResult<List<ACEVTransactionHistoryNonIdentityResponseBase>> TransactionHistory(GridRequestModel request)
        {
            return AsyncPump.Run(() => TransactionHistoryAsync(request));
        }

        /// <summary>
        /// Returns details of transaction notes objects (public API version)
        /// </summary>
        /// <typeparam name="TT"></typeparam>
        /// <param name="transactionUniqueIdentifiers"></param>
        /// <returns></returns>
        public virtual async Task<PelmeviaResult<List<TT>>> TransactionHistoryNotesAsyncAs<TT>(List<string> transactionUniqueIdentifiers) where TT : TransactionHistoryNotesBaseResponseModel
        {
            // The identifiers are posted as a JSON array body. An empty list is still sent, and
            // what comes back for it is left to the service.
            var result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync("api/transactions/grid-query/history-notes-public-api", transactionUniqueIdentifiers)
                ,"TransactionHistoryNotesAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 88846);
            return result;
        }
    }
}
