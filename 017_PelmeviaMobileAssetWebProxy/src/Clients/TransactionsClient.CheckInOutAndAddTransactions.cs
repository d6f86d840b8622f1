/*
 * Wraps the server's transaction endpoints as client calls: check-in, check-out, AssetCloud
 * check-out, counts and list queries, item add, remove and adjust, and adjust reasons. Each
 * endpoint comes in up to four forms: a typed async call, a generic async call that decodes into a
 * caller-chosen subtype, a synchronous wrapper and a Raw call that returns the undecoded
 * HttpResponseMessage. Write calls first replace their request list with In(list) whenever
 * TimeZoneInfoId.IsNull(TimeZoneDifference) returns false, then post to a fixed relative path on
 * the shared Client. Count, query and reasons calls skip that step. Synchronous forms block on
 * their async twin through AsyncPump.Run.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.Transactions;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public partial class TransactionsClient : ClientExtensions, ITransactionsClient
    {
        /// <summary>
        /// Add new check in transaction
        /// </summary>
        /// <param name="transactions">transactions</param>
        /// <returns>CheckInTransactionResponseModel</returns>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<TT>>>> CheckInAddTransactionAsyncAs<TT>(List<CheckInTransactionRequestModel> transactions)
                    where TT : CheckInTransactionResponseModel
        {
            // The gate reads only instance state, never the list itself, so when
            // TimeZoneInfoId.IsNull(TimeZoneDifference) is true the requests go out exactly as the
            // caller built them.
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                // Reassigning rebinds only this local parameter and the caller keeps its own
                // reference; whatever In returns is what gets posted, so every form of this
                // endpoint must repeat this step to send the same body.
                transactions = In(transactions);
            }
            // The post task is handed unawaited to DecodePelmeviaResult, which awaits it and
            // builds the result; TT changes only the type the reply is decoded into, so callers
            // can ask for a subclass of CheckInTransactionResponseModel without changing the
            // request.
            var __result = await DecodePelmeviaResult<List<PelmeviaResult<TT>>>(
                Client.PostAsync("api/transactions/checkin", transactions));
            return __result;
        }
        
        /// <summary>
        /// Add new check in transaction
        /// </summary>
        /// <param name="transactions">transactions</param>
        /// <returns>CheckInTransactionResponseModel</returns>
        public virtual PelmeviaResult<List<PelmeviaResult<TT>>> CheckInAddTransactionAs<TT>(List<CheckInTransactionRequestModel> transactions)
                    where TT : CheckInTransactionResponseModel
        {
            // AsyncPump.Run blocks the calling thread until the generic async form finishes and
            // returns its value, so this runs the same In, post and decode steps with the same
            // outcome.
            return Microsoft.Threading.AsyncPump.Run(() => CheckInAddTransactionAsyncAs<TT>(transactions));
            
        }

        /// <summary>
        /// Add new check in transaction
        /// </summary>
        /// <param name="transactions">transactions</param>
        /// <returns>CheckInTransactionResponseModel</returns>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<CheckInTransactionResponseModel>>>> CheckInAddTransactionAsync(List<CheckInTransactionRequestModel> transactions)
        {
            // Same instance-level gate as the generic form; keeping the two in step matters,
            // because one sending converted requests and the other raw ones would make the typed
            // and generic calls disagree.
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                transactions = In(transactions);
            }
            // The reply is typed as an outer PelmeviaResult around a list of inner PelmeviaResult
            // values, so a caller has to check the outer result before reading any inner entry.
            var __result = await DecodePelmeviaResult<List<PelmeviaResult<CheckInTransactionResponseModel>>>(
                Client.PostAsync("api/transactions/checkin", transactions));
            return __result;
        }

        /// <summary>
        /// Same In step and endpoint as the typed form, but nothing is decoded: status checks,
        /// reading the body and disposing the HttpResponseMessage are left to the caller.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawCheckInAddTransactionAsync(List<CheckInTransactionRequestModel> transactions)
        {
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                transactions = In(transactions);
            }
            // Awaited directly here, unlike the typed forms, which pass the pending task to the
            // decoder.
            var __result = await Client.PostAsync("api/transactions/checkin", transactions);
            return __result;
        }

        /// <summary>
        /// Add new check in transaction
        /// </summary>
        /// <param name="transactions">transactions</param>
        /// <returns>CheckInTransactionResponseModel</returns>
        public virtual PelmeviaResult<List<PelmeviaResult<CheckInTransactionResponseModel>>> CheckInAddTransaction(List<CheckInTransactionRequestModel> transactions)
        {
            // Blocks on CheckInAddTransactionAsync through AsyncPump.Run, so it posts to the same
            // check-in path and decodes the same nested result type.
            return Microsoft.Threading.AsyncPump.Run(() => CheckInAddTransactionAsync(transactions));
            
        }

        /// <summary>
        /// Add new check out transaction
        /// </summary>
        /// <param name="transactions">transactions</param>
        /// <returns>CheckOutTransactionResponseModel</returns>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<TT>>>> CheckOutAddTransactionAsyncAs<TT>(List<CheckOutTransactionRequestModel> transactions)
                    where TT : CheckOutTransactionResponseModel
        {
            // Check-out mirrors check-in step for step; only the request type, the path and the
            // response constraint differ, so a change to one usually has to be copied to the
            // other.
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                transactions = In(transactions);
            }
            // The checkout path is posted with the possibly replaced list, and TT must derive from
            // CheckOutTransactionResponseModel for the decode.
            var __result = await DecodePelmeviaResult<List<PelmeviaResult<TT>>>(
                Client.PostAsync("api/transactions/checkout", transactions));
            return __result;
        }
        
        /// <summary>
        /// Add new check out transaction
        /// </summary>
        /// <param name="transactions">transactions</param>
        /// <returns>CheckOutTransactionResponseModel</returns>
        public virtual PelmeviaResult<List<PelmeviaResult<TT>>> CheckOutAddTransactionAs<TT>(List<CheckOutTransactionRequestModel> transactions)
                    where TT : CheckOutTransactionResponseModel
        {
            // Synchronous form of the generic check-out call; it adds no logic of its own beyond
            // blocking on the task.
            return Microsoft.Threading.AsyncPump.Run(() => CheckOutAddTransactionAsyncAs<TT>(transactions));
            
        }

        /// <summary>
        /// Add new check out transaction
        /// </summary>
        /// <param name="transactions">transactions</param>
        /// <returns>CheckOutTransactionResponseModel</returns>
        public virtual async Task<PelmeviaResult<List<PelmeviaResult<CheckOutTransactionResponseModel>>>> CheckOutAddTransactionAsync(List<CheckOutTransactionRequestModel> transactions)
        {
            // When the gate is true the caller's list is sent as is, because the In step is
            // skipped entirely.
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                transactions = In(transactions);
            }
            // Decoded into the same outer-and-inner result nesting as check-in, with
            // CheckOutTransactionResponseModel as the inner value type.
            var __result = await DecodePelmeviaResult<List<PelmeviaResult<CheckOutTransactionResponseModel>>>(
                Client.PostAsync("api/transactions/checkout", transactions));
            return __result;
        }

        /// <summary>
        /// Raw check-out still applies In, so its body matches what the typed form sends; only the
        /// decoding is left out.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawCheckOutAddTransactionAsync(List<CheckOutTransactionRequestModel> transactions)
        {
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                transactions = In(transactions);
            }
            var __result = await Client.PostAsync("api/transactions/checkout", transactions);
            return __result;
        }

        /// <summary>
        /// Add new check out transaction
        /// </summary>
        /// <param name="transactions">transactions</param>
        /// <returns>CheckOutTransactionResponseModel</returns>
        public virtual PelmeviaResult<List<PelmeviaResult<CheckOutTransactionResponseModel>>> CheckOutAddTransaction(List<CheckOutTransactionRequestModel> transactions)
        {
            // Blocks on CheckOutAddTransactionAsync and returns its decoded result unchanged.
            return Microsoft.Threading.AsyncPump.Run(() => CheckOutAddTransactionAsync(transactions));
            
        }

        /// <summary>
        /// Check out transaction for AssetCloud
        /// </summary>
        /// <param name="requestModels">transactions</param>
        /// <returns>CheckOutTransactionResponseModel</returns>
        public virtual async Task<PelmeviaResult<List<TT>>> CheckoutForAssetCloudAsyncAs<TT>(List<CheckOutTransactionAssetCloudRequestModel> requestModels)
                    where TT : CheckOutTransactionResponseModel
        {
            // The AssetCloud check-out applies the same gated In step, here to
            // CheckOutTransactionAssetCloudRequestModel entries.
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                requestModels = In(requestModels);
            }
            // Unlike plain check-out, the reply is decoded as one PelmeviaResult around a flat
            // list of TT with no inner result per entry, so there is only one success flag to
            // check.
            var __result = await DecodePelmeviaResult<List<TT>>(
                Client.PostAsync("api/transactions/checkoutForAssetCloud", requestModels));
            return __result;
        }
        
        /// <summary>
        /// Check out transaction for AssetCloud
        /// </summary>
        /// <param name="requestModels">transactions</param>
        /// <returns>CheckOutTransactionResponseModel</returns>
        public virtual PelmeviaResult<List<TT>> CheckoutForAssetCloudAs<TT>(List<CheckOutTransactionAssetCloudRequestModel> requestModels)
                    where TT : CheckOutTransactionResponseModel
        {
            // Synchronous wrapper over the generic AssetCloud call.
            return Microsoft.Threading.AsyncPump.Run(() => CheckoutForAssetCloudAsyncAs<TT>(requestModels));
            
        }

        /// <summary>
        /// Check out transaction for AssetCloud
        /// </summary>
        /// <param name="requestModels">transactions</param>
        /// <returns>CheckOutTransactionResponseModel</returns>
        public virtual async Task<PelmeviaResult<List<CheckOutTransactionResponseModel>>> CheckoutForAssetCloudAsync(List<CheckOutTransactionAssetCloudRequestModel> requestModels)
        {
            // Same gate as the generic AssetCloud form; both must stay in step so the two calls
            // send identical bodies.
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                requestModels = In(requestModels);
            }
            // Decodes the flat list with CheckOutTransactionResponseModel as the element type, the
            // same response model that plain check-out nests inside per-item results.
            var __result = await DecodePelmeviaResult<List<CheckOutTransactionResponseModel>>(
                Client.PostAsync("api/transactions/checkoutForAssetCloud", requestModels));
            return __result;
        }

        /// <summary>
        /// Returns the undecoded response from the AssetCloud check-out path after the same In
        /// step.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawCheckoutForAssetCloudAsync(List<CheckOutTransactionAssetCloudRequestModel> requestModels)
        {
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                requestModels = In(requestModels);
            }
            var __result = await Client.PostAsync("api/transactions/checkoutForAssetCloud", requestModels);
            return __result;
        }

        /// <summary>
        /// Check out transaction for AssetCloud
        /// </summary>
        /// <param name="requestModels">transactions</param>
        /// <returns>CheckOutTransactionResponseModel</returns>
        public virtual PelmeviaResult<List<CheckOutTransactionResponseModel>> CheckoutForAssetCloud(List<CheckOutTransactionAssetCloudRequestModel> requestModels)
        {
            // Blocks on CheckoutForAssetCloudAsync through AsyncPump.Run.
            return Microsoft.Threading.AsyncPump.Run(() => CheckoutForAssetCloudAsync(requestModels));
            
        }

        /// <summary>
        /// Query CheckOut transactions operations
        /// </summary>
        /// <param name="transactions">query</param>
        public virtual async Task<PelmeviaResult<int>> CheckOutQueryListAsync(List<CheckOutTransactionQueryModel> transactions)
        {
            // No In step: the query list is posted as given, and the reply is decoded as a single
            // int rather than a list of records.
            var __result = await DecodePelmeviaResult<int>(
                Client.PostAsync("api/transactions/checkoutlist", transactions));
            return __result;
        }

        /// <summary>
        /// Raw form of the check-out list query; the body is the caller's list, unmodified.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawCheckOutQueryListAsync(List<CheckOutTransactionQueryModel> transactions)
        {
            var __result = await Client.PostAsync("api/transactions/checkoutlist", transactions);
            return __result;
        }

        /// <summary>
        /// Query CheckOut transactions operations
        /// </summary>
        /// <param name="transactions">query</param>
        public virtual PelmeviaResult<int> CheckOutQueryList(List<CheckOutTransactionQueryModel> transactions)
        {
            // Synchronous form of the list query, returning the decoded int result.
            return Microsoft.Threading.AsyncPump.Run(() => CheckOutQueryListAsync(transactions));
            
        }

        /// <summary>
        /// Query Checkin valid count method operation
        /// </summary>
        /// <param name="query">checkin valid query</param>
        /// <returns>count</returns>
        public virtual async Task<PelmeviaResult<int>> CheckInValidCountAsync(CheckInTransactionQueryModel query)
        {
            // Count queries post one model rather than a list, and like the other queries skip the
            // In step.
            var __result = await DecodePelmeviaResult<int>(
                Client.PostAsync("api/transactions/checkincount", query));
            return __result;
        }

        /// <summary>
        /// Same path and body as CheckInValidCountAsync, with the response left undecoded.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawCheckInValidCountAsync(CheckInTransactionQueryModel query)
        {
            var __result = await Client.PostAsync("api/transactions/checkincount", query);
            return __result;
        }

        /// <summary>
        /// Query Checkin valid count method operation
        /// </summary>
        /// <param name="query">checkin valid query</param>
        /// <returns>count</returns>
        public virtual PelmeviaResult<int> CheckInValidCount(CheckInTransactionQueryModel query)
        {
            // Blocks on CheckInValidCountAsync and returns its decoded count.
            return Microsoft.Threading.AsyncPump.Run(() => CheckInValidCountAsync(query));
            
        }

        /// <summary>
        /// Check-out counterpart of the check-in count: one query model is posted to the
        /// checkoutcount path and the reply is decoded as an int.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> CheckOutValidCountAsync(CheckOutTransactionQueryModel query)
        {
            var __result = await DecodePelmeviaResult<int>(
                Client.PostAsync("api/transactions/checkoutcount", query));
            return __result;
        }

        /// <summary>
        /// Raw check-out count; the caller reads the status and body and disposes the response.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawCheckOutValidCountAsync(CheckOutTransactionQueryModel query)
        {
            var __result = await Client.PostAsync("api/transactions/checkoutcount", query);
            return __result;
        }

        /// <summary>
        /// Query Method operation
        /// </summary>
        /// <param name="query">Method query</param>
        /// <returns>Response</returns>
        public virtual PelmeviaResult<int> CheckOutValidCount(CheckOutTransactionQueryModel query)
        { 
            // Blocks on CheckOutValidCountAsync through AsyncPump.Run.
            return Microsoft.Threading.AsyncPump.Run(() => CheckOutValidCountAsync(query));
        }

        /// <summary>
        /// The overdue count goes through DecodeVoid rather than DecodePelmeviaResult, so the
        /// caller gets back an HttpResponseMessage instead of a typed count and must read any count
        /// from it.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> CheckOutOverDueCountQueryAsync(CheckOutTransactionQueryModel model)
        {
            var __result = await DecodeVoid(
                Client.PostAsync("api/transactions/overduecount", model));
            return __result;
        }

        /// <summary>
        /// Posts the same model to the overduecount path without going through DecodeVoid.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawCheckOutOverDueCountQueryAsync(CheckOutTransactionQueryModel model)
        {
            var __result = await Client.PostAsync("api/transactions/overduecount", model);
            return __result;
        }

        /// <summary>
        /// Synchronous form returning the HttpResponseMessage produced by
        /// CheckOutOverDueCountQueryAsync.
        /// </summary>
        public virtual System.Net.Http.HttpResponseMessage CheckOutOverDueCountQuery(CheckOutTransactionQueryModel model)
        {
            return Microsoft.Threading.AsyncPump.Run(() => CheckOutOverDueCountQueryAsync(model));
            
        }

        /// <summary>
        /// Add Transaction as 
        /// </summary>
        /// <param name="addTransactions">Required - AddTransaction model</param>
        /// <returns>Results view type of T </returns>
        public virtual async Task<PelmeviaResult<TT>> AddTransactionAsyncAs<TT>(List<ItemAddTransactionModel> addTransactions)
                    where TT : Results
        {
            // Item add applies the same gated In step as check-in and check-out before posting.
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                addTransactions = In(addTransactions);
            }
            // The reply is decoded as one TT constrained to Results, not as a list, so item add,
            // remove and adjust share one result shape.
            var __result = await DecodePelmeviaResult<TT>(
                Client.PostAsync("api/transactions/item/add", addTransactions));
            return __result;
        }
        
        /// <summary>
        /// Add Transaction as 
        /// </summary>
        /// <param name="addTransactions">Required - AddTransaction model</param>
        /// <returns>Results view type of T </returns>
        public virtual PelmeviaResult<TT> AddTransactionAs<TT>(List<ItemAddTransactionModel> addTransactions)
                    where TT : Results
        {
            // Synchronous wrapper over the generic item-add call.
            return Microsoft.Threading.AsyncPump.Run(() => AddTransactionAsyncAs<TT>(addTransactions));
            
        }

        /// <summary>
        /// Add Transaction
        /// </summary>
        /// <param name="addTransactions">Required - AddTransaction model</param>
        /// <returns>List of item names not added</returns>
        public virtual async Task<PelmeviaResult<Results>> AddTransactionAsync(List<ItemAddTransactionModel> addTransactions)
        {
            // Keep this gate identical to the one in AddTransactionAsyncAs and
            // RawAddTransactionAsync so the three forms post the same body.
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                addTransactions = In(addTransactions);
            }
            // Decodes into the base Results type; the generic form can return a subclass instead.
            var __result = await DecodePelmeviaResult<Results>(
                Client.PostAsync("api/transactions/item/add", addTransactions));
            return __result;
        }

        /// <summary>
        /// Raw item add posts the list after the same In step and leaves the response undecoded.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawAddTransactionAsync(List<ItemAddTransactionModel> addTransactions)
        {
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                addTransactions = In(addTransactions);
            }
            var __result = await Client.PostAsync("api/transactions/item/add", addTransactions);
            return __result;
        }

        /// <summary>
        /// Add Transaction
        /// </summary>
        /// <param name="addTransactions">Required - AddTransaction model</param>
        /// <returns>List of item names not added</returns>
        public virtual PelmeviaResult<Results> AddTransaction(List<ItemAddTransactionModel> addTransactions)
        {
            // Blocks on AddTransactionAsync and returns its result.
            return Microsoft.Threading.AsyncPump.Run(() => AddTransactionAsync(addTransactions));
            
        }

        /// <summary>
        /// Remove Transaction
        /// </summary>
        /// <param name="removeTransactions">Required parameter - Transactions</param>
        /// <returns>RemoveTransaction</returns>
        public virtual async Task<PelmeviaResult<TT>> RemoveTransactionAsyncAs<TT>(List<ItemRemoveTransactionModel> removeTransactions)
                    where TT : Results
        {
            // Item remove follows item add: the In step is gated on instance state, then the list
            // is posted to the item remove path.
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                removeTransactions = In(removeTransactions);
            }
            // Decoded into a caller-chosen subclass of Results, the same shape that item add and
            // adjust use.
            var __result = await DecodePelmeviaResult<TT>(
                Client.PostAsync("api/transactions/item/remove", removeTransactions));
            return __result;
        }
        
        /// <summary>
        /// Remove Transaction
        /// </summary>
        /// <param name="removeTransactions">Required parameter - Transactions</param>
        /// <returns>RemoveTransaction</returns>
        public virtual PelmeviaResult<TT> RemoveTransactionAs<TT>(List<ItemRemoveTransactionModel> removeTransactions)
                    where TT : Results
        {
            // Synchronous wrapper over the generic remove call.
            return Microsoft.Threading.AsyncPump.Run(() => RemoveTransactionAsyncAs<TT>(removeTransactions));
            
        }

        /// <summary>
        /// Remove Transaction
        /// </summary>
        /// <param name="removeTransactions">Required parameter - Transactions</param>
        /// <returns>RemoveTransaction</returns>
        public virtual async Task<PelmeviaResult<Results>> RemoveTransactionAsync(List<ItemRemoveTransactionModel> removeTransactions)
        {
            // Same gate as the other remove forms; an empty list still goes through In and is
            // posted.
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                removeTransactions = In(removeTransactions);
            }
            // Decodes the remove reply as the base Results type.
            var __result = await DecodePelmeviaResult<Results>(
                Client.PostAsync("api/transactions/item/remove", removeTransactions));
            return __result;
        }

        /// <summary>
        /// Raw remove sends the same body as the typed forms and returns the response undecoded.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawRemoveTransactionAsync(List<ItemRemoveTransactionModel> removeTransactions)
        {
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                removeTransactions = In(removeTransactions);
            }
            var __result = await Client.PostAsync("api/transactions/item/remove", removeTransactions);
            return __result;
        }

        /// <summary>
        /// Remove Transaction
        /// </summary>
        /// <param name="removeTransactions">Required parameter - Transactions</param>
        /// <returns>RemoveTransaction</returns>
        public virtual PelmeviaResult<Results> RemoveTransaction(List<ItemRemoveTransactionModel> removeTransactions)
        {
            // Blocks on RemoveTransactionAsync through AsyncPump.Run.
            return Microsoft.Threading.AsyncPump.Run(() => RemoveTransactionAsync(removeTransactions));
            
        }

        /// <summary>
        /// Adjust Transaction As 
        /// </summary>
        /// <param name="adjustTransactions">Required parameter - Adjusted Transactions</param>
        /// <returns> Results view type of T </returns>
        public virtual async Task<PelmeviaResult<TT>> AdjustTransactionAsyncAs<TT>(List<ItemAdjustTransactionModel> adjustTransactions)
                    where TT : Results
        {
            // Item adjust applies the same gated In step before posting to the item adjust path.
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                adjustTransactions = In(adjustTransactions);
            }
            // Decoded into a TT that must derive from Results, as with add and remove.
            var __result = await DecodePelmeviaResult<TT>(
                Client.PostAsync("api/transactions/item/adjust", adjustTransactions));
            return __result;
        }
        
        /// <summary>
        /// Adjust Transaction As 
        /// </summary>
        /// <param name="adjustTransactions">Required parameter - Adjusted Transactions</param>
        /// <returns> Results view type of T </returns>
        public virtual PelmeviaResult<TT> AdjustTransactionAs<TT>(List<ItemAdjustTransactionModel> adjustTransactions)
                    where TT : Results
        {
            // Synchronous wrapper over the generic adjust call.
            return Microsoft.Threading.AsyncPump.Run(() => AdjustTransactionAsyncAs<TT>(adjustTransactions));
            
        }

        /// <summary>
        /// Adjust Transaction
        /// </summary>
        /// <param name="adjustTransactions">Required parameter - Adjusted Transactions</param>
        /// <returns>List of item names not added</returns>
        public virtual async Task<PelmeviaResult<Results>> AdjustTransactionAsync(List<ItemAdjustTransactionModel> adjustTransactions)
        {
            // Same gate as the other adjust forms, so all three send the same requests.
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                adjustTransactions = In(adjustTransactions);
            }
            // Decodes the adjust reply as the base Results type.
            var __result = await DecodePelmeviaResult<Results>(
                Client.PostAsync("api/transactions/item/adjust", adjustTransactions));
            return __result;
        }

        /// <summary>
        /// Raw adjust applies In, posts, and leaves the response to the caller.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawAdjustTransactionAsync(List<ItemAdjustTransactionModel> adjustTransactions)
        {
            if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false)
            {
                adjustTransactions = In(adjustTransactions);
            }
            var __result = await Client.PostAsync("api/transactions/item/adjust", adjustTransactions);
            return __result;
        }

        /// <summary>
        /// Adjust Transaction
        /// </summary>
        /// <param name="adjustTransactions">Required parameter - Adjusted Transactions</param>
        /// <returns>List of item names not added</returns>
        public virtual PelmeviaResult<Results> AdjustTransaction(List<ItemAdjustTransactionModel> adjustTransactions)
        {
            // Blocks on AdjustTransactionAsync and returns its decoded result.
            return Microsoft.Threading.AsyncPump.Run(() => AdjustTransactionAsync(adjustTransactions));
            
        }

        /// <summary>
        /// Get adjust reasons
        /// </summary>
        /// <returns>reasons</returns>
        public virtual async Task<PelmeviaResult<List<string>>> GetItemAdjustCountReasonsAsync()
        {
            // This is the only GET in the group: there is no body and no In step, and the reply is
            // decoded as a list of strings.
            var __result = await DecodePelmeviaResult<List<string>>(
                Client.GetAsync("api/transactions/item/adjustCount/reasons"));
            return __result;
        }
        
        /// <summary>
        /// Undecoded form of the reasons request; the caller parses the body and disposes the
        /// response.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetItemAdjustCountReasonsAsync()
        {
            var __result = await Client.GetAsync("api/transactions/item/adjustCount/reasons");
            return __result;
        }

        /// <summary>
        /// Get adjust reasons
        /// </summary>
        /// <returns>reasons</returns>
        public virtual PelmeviaResult<List<string>> GetItemAdjustCountReasons()
        {
            // Blocks on GetItemAdjustCountReasonsAsync through AsyncPump.Run and returns the
            // decoded list.
            return Microsoft.Threading.AsyncPump.Run(() => GetItemAdjustCountReasonsAsync());
            
        }

    }
}
