/*
 * Wraps the api/transactions web endpoints: reason lists, item move, check-out and check-in,
 * public asset move, check-out and check-in, asset add, dispose, quick maintenance and transaction
 * types. Each operation comes in several forms that share one route: an async method that hands
 * the request task to DecodePelmeviaResult for a PelmeviaResult, optional generic As variants that
 * decode into a caller-chosen subtype, a Raw method returning the HttpResponseMessage undecoded,
 * and synchronous methods that wait on the async one through AsyncPump.Run. Every posting call
 * except the public asset move first checks TimeZoneDifference and, when it is set, replaces the
 * payload with what In returns.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Pelmevia.Common.Auth;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.Model;
using Pelmevia.MobileAsset.Web.Proxy.Interfaces;

namespace Pelmevia.MobileAsset.Web.Proxy.Clients
{
    public partial class TransactionsClient : ClientExtensions, ITransactionsClient
    {
        /// <summary>
        /// Gets the list of item adjust down reasons.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<string>>> GetItemAdjustDownReasonsAsync()
        {
            // The GET starts here and its task, the method name and two further constant arguments
            // go to DecodePelmeviaResult, which reads the reply as a list of strings; the route
            // literal also appears in the Raw twin, so a route change must be made in both.
            return await DecodePelmeviaResult<List<System.String>>(Client.GetAsync(@"api/transactions/item/adjustDown/reasons"), "GetItemAdjustDownReasonsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 90593);
        }

        /// <summary>
        /// Gets the list of item adjust down reasons.
        /// </summary>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetItemAdjustDownReasonsAsync()
        {
            // Same GET as the decoded form, but the response comes back as received, with no
            // decoding; the caller reads status and body and owns the returned
            // HttpResponseMessage, which is disposable.
            return await Client.GetAsync(@"api/transactions/item/adjustDown/reasons");
        }

        /// <summary>
        /// Gets the list of item adjust down reasons.
        /// </summary>
        public virtual PelmeviaResult<List<string>> GetItemAdjustDownReasons()
        {
            // AsyncPump.Run drives the async call to completion and hands back its result, so the
            // calling thread waits for the whole request and decode.
            return Microsoft.Threading.AsyncPump.Run(() => GetItemAdjustDownReasonsAsync());
        }

        /// <summary>
        /// Gets the list of item adjust up reasons.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<string>>> GetItemAdjustUpReasonsAsync()
        {
            // Mirrors the adjust-down call against the adjustUp route; the two reason lists come
            // from separate endpoints and are both read as plain strings, unlike GetAdjustReasons
            // further down, which reads AdjustReason objects.
            return await DecodePelmeviaResult<List<System.String>>(Client.GetAsync(@"api/transactions/item/adjustUp/reasons"), "GetItemAdjustUpReasonsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 90626);
        }

        /// <summary>
        /// Gets the list of item adjust up reasons.
        /// </summary>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetItemAdjustUpReasonsAsync()
        {
            // Undecoded twin of the adjust-up call; the route must stay equal to the decoded
            // form's.
            return await Client.GetAsync(@"api/transactions/item/adjustUp/reasons");
        }

        /// <summary>
        /// Gets the list of item adjust up reasons.
        /// </summary>
        public virtual PelmeviaResult<List<string>> GetItemAdjustUpReasons()
        {
            // Synchronous wrapper; the caller waits until the adjust-up request and decode finish.
            return Microsoft.Threading.AsyncPump.Run(() => GetItemAdjustUpReasonsAsync());
        }

        /// <summary>
        /// Moves the transaction asynchronously as.
        /// </summary>
        /// <param name="moveTransactions">The move transactions.</param>
        public virtual async Task<PelmeviaResult<TT>> MoveTransactionAsyncAs<TT>(List<ItemMoveTransactionModel> moveTransactions) where TT : Results
        {
            // The time zone step runs only when TimeZoneInfoId.IsNull reports that
            // TimeZoneDifference is set; otherwise the list goes out exactly as the caller passed
            // it.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // Reassigning the parameter rebinds only the local reference, so the caller's own
                // variable still points at the list it passed, whatever In returns.
                moveTransactions = this.In(moveTransactions);
            }
            // The request task goes to DecodePelmeviaResult before it is awaited, so the call is
            // already running when decoding begins. TT must derive from Results and decides the
            // type the reply body is read into, so callers can ask for a richer result from the
            // same endpoint.
            return await DecodePelmeviaResult<TT>(Client.PostAsync(@"api/transactions/item/move", moveTransactions), "MoveTransactionAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 90663);
        }

        /// <summary>
        /// Moves the transaction as.
        /// </summary>
        /// <param name="moveTransactions">The move transactions.</param>
        public virtual PelmeviaResult<TT> MoveTransactionAs<TT>(List<ItemMoveTransactionModel> moveTransactions) where TT : Results
        {
            // Runs the generic async form to completion, with TT passed through unchanged, so the
            // subtype chosen here decides how the reply body is read.
            return Microsoft.Threading.AsyncPump.Run(() => this.MoveTransactionAsyncAs<TT>(moveTransactions));
        }

        /// <summary>
        /// Moves the transaction asynchronous.
        /// </summary>
        /// <param name="moveTransactions">The move transactions.</param>
        public virtual async Task<PelmeviaResult<Results>> MoveTransactionAsync(List<ItemMoveTransactionModel> moveTransactions)
        {
            // Same time zone check as the generic form; both forms must keep it in step, or the
            // same list would be posted differently depending on which one a caller picks.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // Only this local reference is replaced; the posted payload is whatever In
                // returned.
                moveTransactions = this.In(moveTransactions);
            }
            // Posts to the same move route as the generic form but reads the reply into Results
            // itself, the base type that the As variants constrain TT to.
            return await DecodePelmeviaResult<Results>(Client.PostAsync(@"api/transactions/item/move", moveTransactions), "MoveTransactionAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 90689);
        }

        /// <summary>
        /// Moves the transaction asynchronous.
        /// </summary>
        /// <param name="moveTransactions">The move transactions.</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawMoveTransactionAsync(List<ItemMoveTransactionModel> moveTransactions)
        {
            // The Raw form repeats the time zone step, so for the same client state it posts the
            // same body as the decoded forms and only the reply handling differs.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                moveTransactions = this.In(moveTransactions);
            }
            // The reply is returned undecoded; the caller gets the HttpResponseMessage and its
            // body to inspect or dispose.
            return await Client.PostAsync(@"api/transactions/item/move", moveTransactions);
        }

        /// <summary>
        /// Moves the transaction.
        /// </summary>
        /// <param name="moveTransactions">The move transactions.</param>
        public virtual PelmeviaResult<Results> MoveTransaction(List<ItemMoveTransactionModel> moveTransactions)
        {
            // Blocks until MoveTransactionAsync finishes and returns its decoded Results.
            return Microsoft.Threading.AsyncPump.Run(() => MoveTransactionAsync(moveTransactions));
        }

        /// <summary>
        /// Publics the asset move asynchronous.
        /// </summary>
        /// <param name="assetMove">The asset move.</param>
        public virtual async Task<PelmeviaResult<List<int>>> PublicAssetMoveAsync(List<AssetMoveModel> assetMove)
        {
            // Unlike the public check-out and check-in calls, no time zone step runs here, so the
            // list is posted as given; the reply is read as a list of integers.
            return await DecodePelmeviaResult<List<System.Int32>>(Client.PostAsync(@"api/transactions/public/asset/move", assetMove), "PublicAssetMoveAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 90729);
        }

        /// <summary>
        /// Publics the asset move asynchronous.
        /// </summary>
        /// <param name="assetMove">The asset move.</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawPublicAssetMoveAsync(List<AssetMoveModel> assetMove)
        {
            // Undecoded twin; it also skips the time zone step, so it posts the same body as
            // PublicAssetMoveAsync.
            return await Client.PostAsync(@"api/transactions/public/asset/move", assetMove);
        }

        /// <summary>
        /// Publics the asset move.
        /// </summary>
        /// <param name="assetMove">The asset move.</param>
        public virtual PelmeviaResult<List<int>> PublicAssetMove(List<AssetMoveModel> assetMove)
        {
            // Synchronous wrapper that waits on PublicAssetMoveAsync.
            return Microsoft.Threading.AsyncPump.Run(() => PublicAssetMoveAsync(assetMove));
        }

        /// <summary>
        /// Publics the asset check out asynchronous.
        /// </summary>
        /// <param name="assetCheckOut">The asset check out.</param>
        public virtual async Task<PelmeviaResult<List<int>>> PublicAssetCheckOutAsync(List<AssetCheckOutModel> assetCheckOut)
        {
            // When a time zone difference is set, the check-out list is swapped for In's result
            // before posting; with none set, the caller's list goes out directly.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                assetCheckOut = this.In(assetCheckOut);
            }
            // Decoded into a list of integers, the same shape as the public move and check-in
            // replies.
            return await DecodePelmeviaResult<List<System.Int32>>(Client.PostAsync(@"api/transactions/public/asset/check-out", assetCheckOut), "PublicAssetCheckOutAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 90769);
        }

        /// <summary>
        /// Publics the asset check out asynchronous.
        /// </summary>
        /// <param name="assetCheckOut">The asset check out.</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawPublicAssetCheckOutAsync(List<AssetCheckOutModel> assetCheckOut)
        {
            // Keeps the same time zone step as the decoded form so raw and decoded calls send
            // identical bodies.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                assetCheckOut = this.In(assetCheckOut);
            }
            // Returns the check-out response undecoded for the caller to read and dispose.
            return await Client.PostAsync(@"api/transactions/public/asset/check-out", assetCheckOut);
        }

        /// <summary>
        /// Publics the asset check out.
        /// </summary>
        /// <param name="assetCheckOut">The asset check out.</param>
        public virtual PelmeviaResult<List<int>> PublicAssetCheckOut(List<AssetCheckOutModel> assetCheckOut)
        {
            // Waits for PublicAssetCheckOutAsync and returns its decoded list.
            return Microsoft.Threading.AsyncPump.Run(() => PublicAssetCheckOutAsync(assetCheckOut));
        }

        /// <summary>
        /// Publics the asset check in asynchronous.
        /// </summary>
        /// <param name="assetCheckIn">The asset check in.</param>
        public virtual async Task<PelmeviaResult<List<int>>> PublicAssetCheckInAsync(List<AssetCheckInModel> assetCheckIn)
        {
            // Same conditional replacement of the payload as the public check-out; skipping it
            // here would post the list without the step the other dated calls apply.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                assetCheckIn = this.In(assetCheckIn);
            }
            // Reply read as a list of integers.
            return await DecodePelmeviaResult<List<System.Int32>>(Client.PostAsync(@"api/transactions/public/asset/check-in", assetCheckIn), "PublicAssetCheckInAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 90813);
        }

        /// <summary>
        /// Publics the asset check in asynchronous.
        /// </summary>
        /// <param name="assetCheckIn">The asset check in.</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawPublicAssetCheckInAsync(List<AssetCheckInModel> assetCheckIn)
        {
            // Raw twin with the identical time zone step, so the posted body matches the decoded
            // form's.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                assetCheckIn = this.In(assetCheckIn);
            }
            // The check-in response is handed back as received.
            return await Client.PostAsync(@"api/transactions/public/asset/check-in", assetCheckIn);
        }

        /// <summary>
        /// Publics the asset check in.
        /// </summary>
        /// <param name="assetCheckIn">The asset check in.</param>
        public virtual PelmeviaResult<List<int>> PublicAssetCheckIn(List<AssetCheckInModel> assetCheckIn)
        {
            // Synchronous wrapper that waits on PublicAssetCheckInAsync.
            return Microsoft.Threading.AsyncPump.Run(() => PublicAssetCheckInAsync(assetCheckIn));
        }

        /// <summary>
        /// Checks the out transaction asynchronous as.
        /// </summary>
        /// <param name="checkoutTransactions">The checkout transactions.</param>
        public virtual async Task<PelmeviaResult<TT>> CheckOutTransactionAsyncAs<TT>(List<ItemCheckOutTransactionModel> checkoutTransactions) where TT : Results
        {
            // The item check-out list goes through In only when TimeZoneDifference is set; the
            // rest of the method does not depend on which branch ran.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                checkoutTransactions = this.In(checkoutTransactions);
            }
            // TT, constrained to Results, fixes the type the reply body is decoded into; the route
            // is the same one CheckOutTransactionAsync posts to.
            return await DecodePelmeviaResult<TT>(Client.PostAsync(@"api/transactions/item/check-out", checkoutTransactions), "CheckOutTransactionAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 90857);
        }

        /// <summary>
        /// Checks the out transaction as.
        /// </summary>
        /// <param name="checkoutTransactions">The checkout transactions.</param>
        public virtual PelmeviaResult<TT> CheckOutTransactionAs<TT>(List<ItemCheckOutTransactionModel> checkoutTransactions) where TT : Results
        {
            // Runs the generic async check-out to completion with the caller's TT.
            return Microsoft.Threading.AsyncPump.Run(() => this.CheckOutTransactionAsyncAs<TT>(checkoutTransactions));
        }

        /// <summary>
        /// Checks the out transaction asynchronous.
        /// </summary>
        /// <param name="checkoutTransactions">The checkout transactions.</param>
        public virtual async Task<PelmeviaResult<Results>> CheckOutTransactionAsync(List<ItemCheckOutTransactionModel> checkoutTransactions)
        {
            // Conditional time zone replacement, kept identical to the generic and Raw forms.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                checkoutTransactions = this.In(checkoutTransactions);
            }
            // Decodes the check-out reply as plain Results.
            return await DecodePelmeviaResult<Results>(Client.PostAsync(@"api/transactions/item/check-out", checkoutTransactions), "CheckOutTransactionAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 90885);
        }

        /// <summary>
        /// Checks the out transaction asynchronous.
        /// </summary>
        /// <param name="checkoutTransactions">The checkout transactions.</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawCheckOutTransactionAsync(List<ItemCheckOutTransactionModel> checkoutTransactions)
        {
            // The Raw form applies the same step so that every check-out form posts the same
            // payload.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                checkoutTransactions = this.In(checkoutTransactions);
            }
            // Response returned without decoding.
            return await Client.PostAsync(@"api/transactions/item/check-out", checkoutTransactions);
        }

        /// <summary>
        /// Checks the out transaction.
        /// </summary>
        /// <param name="checkoutTransactions">The checkout transactions.</param>
        public virtual PelmeviaResult<Results> CheckOutTransaction(List<ItemCheckOutTransactionModel> checkoutTransactions)
        {
            // Blocks until CheckOutTransactionAsync completes.
            return Microsoft.Threading.AsyncPump.Run(() => CheckOutTransactionAsync(checkoutTransactions));
        }

        /// <summary>
        /// Checks the in transaction asynchronous as.
        /// </summary>
        /// <param name="checkinTransactions">The checkin transactions.</param>
        public virtual async Task<PelmeviaResult<TT>> CheckInTransactionAsyncAs<TT>(List<ItemCheckInTransactionModel> checkinTransactions) where TT : Results
        {
            // Item check-in follows the same pattern as check-out: the list is replaced by In's
            // result only when a time zone difference is set.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                checkinTransactions = this.In(checkinTransactions);
            }
            // The reply is read into the caller's TT, which must derive from Results.
            return await DecodePelmeviaResult<TT>(Client.PostAsync(@"api/transactions/item/check-in", checkinTransactions), "CheckInTransactionAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 90931);
        }

        /// <summary>
        /// Checks the in transaction as.
        /// </summary>
        /// <param name="checkinTransactions">The checkin transactions.</param>
        public virtual PelmeviaResult<TT> CheckInTransactionAs<TT>(List<ItemCheckInTransactionModel> checkinTransactions) where TT : Results
        {
            // Synchronous form of the generic check-in; TT flows through to the decode.
            return Microsoft.Threading.AsyncPump.Run(() => this.CheckInTransactionAsyncAs<TT>(checkinTransactions));
        }

        /// <summary>
        /// Checks the in transaction asynchronous.
        /// </summary>
        /// <param name="checkinTransactions">The checkin transactions.</param>
        public virtual async Task<PelmeviaResult<Results>> CheckInTransactionAsync(List<ItemCheckInTransactionModel> checkinTransactions)
        {
            // Same conditional replacement as the generic check-in form.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                checkinTransactions = this.In(checkinTransactions);
            }
            // Decodes the check-in reply as plain Results.
            return await DecodePelmeviaResult<Results>(Client.PostAsync(@"api/transactions/item/check-in", checkinTransactions), "CheckInTransactionAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 90959);
        }

        /// <summary>
        /// Checks the in transaction asynchronous.
        /// </summary>
        /// <param name="checkinTransactions">The checkin transactions.</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawCheckInTransactionAsync(List<ItemCheckInTransactionModel> checkinTransactions)
        {
            // Raw twin with the same time zone step, so its body matches the decoded forms'.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                checkinTransactions = this.In(checkinTransactions);
            }
            // The check-in response is handed back undecoded.
            return await Client.PostAsync(@"api/transactions/item/check-in", checkinTransactions);
        }

        /// <summary>
        /// Checks the in transaction.
        /// </summary>
        /// <param name="checkinTransactions">The checkin transactions.</param>
        public virtual PelmeviaResult<Results> CheckInTransaction(List<ItemCheckInTransactionModel> checkinTransactions)
        {
            // Waits for CheckInTransactionAsync and returns its result.
            return Microsoft.Threading.AsyncPump.Run(() => CheckInTransactionAsync(checkinTransactions));
        }

        /// <summary>
        /// Transactions the types asynchronous.
        /// </summary>
        /// <param name="language">The language.</param>
        public virtual async Task<PelmeviaResult<List<string>>> TransactionTypesAsync(string language)
        {
            // The route is built by appending Client.In's result for the language argument
            // straight after the trailing slash of api/transactions/types/; the reply is read as a
            // list of strings, and no time zone step runs because nothing is posted.
            return await DecodePelmeviaResult<List<System.String>>(Client.GetAsync(@"api/transactions/types/" + Client.In("language", language)), "TransactionTypesAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91000);
        }

        /// <summary>
        /// Transactions the types asynchronous.
        /// </summary>
        /// <param name="language">The language.</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawTransactionTypesAsync(string language)
        {
            // Builds the route the same way as the decoded form, so both always call the same URL
            // for the same language.
            return await Client.GetAsync(@"api/transactions/types/" + Client.In("language", language));
        }

        /// <summary>
        /// Transactions the types.
        /// </summary>
        /// <param name="language">The language.</param>
        public virtual PelmeviaResult<List<string>> TransactionTypes(string language)
        {
            // Synchronous wrapper passing the language through to TransactionTypesAsync.
            return Microsoft.Threading.AsyncPump.Run(() => TransactionTypesAsync(language));
        }

        /// <summary>
        /// Posts one asset-add model rather than a list and decodes the reply as a single integer.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> AssetAddAsync(AssetAddTransModel assetInvModel)
        {
            // The model is passed through In only when a time zone difference is set.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                // Only the local reference is rebound; the caller's variable is unaffected.
                assetInvModel = this.In(assetInvModel);
            }
            // A single Int32 is decoded from the reply.
            return await DecodePelmeviaResult<System.Int32>(Client.PostAsync(@"api/transactions/asset/add", assetInvModel), "AssetAddAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91036);
        }

        /// <summary>
        /// Undecoded twin of AssetAddAsync, with the same time zone step.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawAssetAddAsync(AssetAddTransModel assetInvModel)
        {
            // Same check as the decoded form so both post the same body.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                assetInvModel = this.In(assetInvModel);
            }
            // The response goes back as received.
            return await Client.PostAsync(@"api/transactions/asset/add", assetInvModel);
        }

        /// <summary>
        /// Waits for AssetAddAsync to finish and returns its decoded integer.
        /// </summary>
        public virtual PelmeviaResult<int> AssetAdd(AssetAddTransModel assetInvModel)
        {
            return Microsoft.Threading.AsyncPump.Run(() => AssetAddAsync(assetInvModel));
        }

        /// <summary>
        /// Posts one dispose model, after the time zone step, and decodes a single integer.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> AssetDisposeAsync(AssetDisposeTransModel assetDispose)
        {
            // The time zone step runs only when TimeZoneDifference is set.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                assetDispose = this.In(assetDispose);
            }
            // Same reply shape as asset add: one integer.
            return await DecodePelmeviaResult<System.Int32>(Client.PostAsync(@"api/transactions/asset/dispose", assetDispose), "AssetDisposeAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91074);
        }

        /// <summary>
        /// Raw dispose call, keeping the same time zone step as the decoded form.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawAssetDisposeAsync(AssetDisposeTransModel assetDispose)
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                assetDispose = this.In(assetDispose);
            }
            // Response handed back undecoded.
            return await Client.PostAsync(@"api/transactions/asset/dispose", assetDispose);
        }

        /// <summary>
        /// Synchronous wrapper that waits on AssetDisposeAsync.
        /// </summary>
        public virtual PelmeviaResult<int> AssetDispose(AssetDisposeTransModel assetDispose)
        {
            return Microsoft.Threading.AsyncPump.Run(() => AssetDisposeAsync(assetDispose));
        }

        /// <summary>
        /// Posts a single quick maintenance request model and decodes one integer.
        /// </summary>
        public virtual async Task<PelmeviaResult<int>> AssetQuickMaintenanceAsync(QuickMaintenanceOrderRequestModel requestModel)
        {
            // The request is replaced by In's result only when a time zone difference is set.
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                requestModel = this.In(requestModel);
            }
            // Reply decoded as one Int32.
            return await DecodePelmeviaResult<System.Int32>(Client.PostAsync(@"api/transactions/asset/quickmaintenance", requestModel), "AssetQuickMaintenanceAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91114);
        }

        /// <summary>
        /// Raw twin, with the same time zone step as the decoded form.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawAssetQuickMaintenanceAsync(QuickMaintenanceOrderRequestModel requestModel)
        {
            if (!TimeZoneInfoId.IsNull(this.TimeZoneDifference))
            {
                requestModel = this.In(requestModel);
            }
            // Returns the quick maintenance response as received.
            return await Client.PostAsync(@"api/transactions/asset/quickmaintenance", requestModel);
        }

        /// <summary>
        /// Waits for AssetQuickMaintenanceAsync and returns its decoded integer.
        /// </summary>
        public virtual PelmeviaResult<int> AssetQuickMaintenance(QuickMaintenanceOrderRequestModel requestModel)
        {
            return Microsoft.Threading.AsyncPump.Run(() => AssetQuickMaintenanceAsync(requestModel));
        }

        /// <summary>
        /// Reads the adjustreasons endpoint into a list of the caller's TT, which must derive from
        /// AdjustReason; this route differs from the adjustDown and adjustUp routes above, which
        /// return plain strings.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> GetAdjustReasonsAsyncAs<TT>() where TT : AdjustReason
        {
            // Same GET as GetAdjustReasonsAsync; only the element type of the decoded list
            // changes.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync(@"api/transactions/adjustreasons"), "GetAdjustReasonsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91151);
        }

        /// <summary>
        /// Synchronous generic form that waits on GetAdjustReasonsAsyncAs with the caller's TT.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> GetAdjustReasonsAs<TT>() where TT : AdjustReason
        {
            return Microsoft.Threading.AsyncPump.Run(() => this.GetAdjustReasonsAsyncAs<TT>());
        }

        /// <summary>
        /// Non-generic form that decodes the adjustreasons reply as AdjustReason itself.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<AdjustReason>>> GetAdjustReasonsAsync()
        {
            return await DecodePelmeviaResult<List<AdjustReason>>(Client.GetAsync(@"api/transactions/adjustreasons"), "GetAdjustReasonsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91169);
        }

        /// <summary>
        /// Undecoded adjustreasons response, sharing its route with both decoded forms.
        /// </summary>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawGetAdjustReasonsAsync()
        {
            return await Client.GetAsync(@"api/transactions/adjustreasons");
        }

        /// <summary>
        /// Waits for GetAdjustReasonsAsync and returns its list.
        /// </summary>
        public virtual PelmeviaResult<List<AdjustReason>> GetAdjustReasons()
        {
            return Microsoft.Threading.AsyncPump.Run(() => GetAdjustReasonsAsync());
        }

        /// <summary>
        /// Gets the dispose reasons asynchronous.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<TT>>> AssetGetDisposeReasonsAsyncAs<TT>() where TT : DisposeReason
        {
            // Despite the Asset prefix, the route has no asset segment; the dispose reasons list
            // is decoded into TT, which must derive from DisposeReason.
            return await DecodePelmeviaResult<List<TT>>(Client.GetAsync(@"api/transactions/disposereasons"), "AssetGetDisposeReasonsAsyncAs", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91198);
        }

        /// <summary>
        /// Gets the dispose reasons.
        /// </summary>
        public virtual PelmeviaResult<List<TT>> AssetGetDisposeReasonsAs<TT>() where TT : DisposeReason
        {
            // Synchronous generic form that runs the async one with the caller's TT and waits for
            // it.
            return Microsoft.Threading.AsyncPump.Run(() => this.AssetGetDisposeReasonsAsyncAs<TT>());
        }

        /// <summary>
        /// Gets the dispose reasons asynchronous.
        /// </summary>
        public virtual async Task<PelmeviaResult<List<DisposeReason>>> AssetGetDisposeReasonsAsync()
        {
            // Same disposereasons route, decoded into the DisposeReason base type.
            return await DecodePelmeviaResult<List<DisposeReason>>(Client.GetAsync(@"api/transactions/disposereasons"), "AssetGetDisposeReasonsAsync", "D:\\PelmeviaSourceCode\\WebDevelopment\\Pelmevia.MobileAsset.Web.Proxy\\WebApiProxy.generated.cs", 91216);
        }

        /// <summary>
        /// Gets the dispose reasons asynchronous.
        /// </summary>
        /// <returns>Task&lt;HttpResponseMessage&gt;.</returns>
        public virtual async Task<System.Net.Http.HttpResponseMessage> RawAssetGetDisposeReasonsAsync()
        {
            // Returns the dispose reasons response undecoded; its route must match both decoded
            // forms.
            return await Client.GetAsync(@"api/transactions/disposereasons");
        }

        /// <summary>
        /// Gets the dispose reasons.
        /// </summary>
        public virtual PelmeviaResult<List<DisposeReason>> AssetGetDisposeReasons()
        {
            // Waits for AssetGetDisposeReasonsAsync and returns its decoded list.
            return Microsoft.Threading.AsyncPump.Run(() => AssetGetDisposeReasonsAsync());
        }
    }
}
