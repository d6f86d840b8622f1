/*
 * Declares the client-side contract for transaction work: check-in and checkout scan search lists
 * by employee, vendor, location and customer, overdue lookups, item and asset add, remove, adjust,
 * move, check-in and check-out calls, reason lists, and transaction history grid queries and CSV
 * streams. Callers pass in a request model, search string, id, flag or list and get a typed result
 * back. They depend only on these signatures and never on how an implementation produces the
 * results. The interface holds no state of its own, so any shared state lives behind IClientBase
 * or in the implementing class. In every generic method the type parameter appears only in the
 * return type, so the compiler cannot infer it and callers must always write it explicitly.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using IC = Pelmevia.MobileAsset.DTO.IC;
using Transactions = Pelmevia.MobileAsset.DTO.Transactions;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    /// <summary>
    /// Client contract for transaction calls. Most operations come in four forms: async and sync,
    /// each either typed to the declared model or generic over a subtype. Keep all four signatures
    /// together when one changes, because callers may bind to any of them. Every form except the
    /// raw HttpResponseMessage ones returns a PelmeviaResult wrapper instead of the bare value. The
    /// contract also inherits IDisposable, so an instance must be disposed by whoever creates it.
    /// </summary>
    public interface ITransactionsClient : IClientBase, IDisposable
    {
        /// <summary>
        /// Employee check-in search for assets, driven by an IC.SearchStringWorkingIdCsvListModel.
        /// The generic form accepts any TT that derives from AssetCheckinSearchModel and changes
        /// only the element type of the returned list; the request is identical to the non-generic
        /// form. Because TT appears nowhere in the parameters, a call such as
        /// GetTransactionCheckinScanEmployeeSearchListAsyncAs(model) without a type argument does
        /// not compile.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetTransactionCheckinScanEmployeeSearchListAsyncAs<TT>(IC.SearchStringWorkingIdCsvListModel model) where TT : AssetCheckinSearchModel;
        /// <summary>
        /// Blocking counterpart of the generic employee asset search. It takes the same model and
        /// returns the wrapper directly rather than a Task, so it suits callers that cannot await.
        /// </summary>
        PelmeviaResult<List<TT>> GetTransactionCheckinScanEmployeeSearchListAs<TT>(IC.SearchStringWorkingIdCsvListModel model) where TT : AssetCheckinSearchModel;
        Task<PelmeviaResult<List<AssetCheckinSearchModel>>> GetTransactionCheckinScanEmployeeSearchListAsync(IC.SearchStringWorkingIdCsvListModel model);
        PelmeviaResult<List<AssetCheckinSearchModel>> GetTransactionCheckinScanEmployeeSearchList(IC.SearchStringWorkingIdCsvListModel model);
        /// <summary>
        /// The item form of the employee check-in search has three overloads: no arguments, a
        /// string, and an IC.SearchStringWorkingIdCsvListModel. Passing a literal null to the
        /// one-argument form matches both the string and the model overloads, so the compiler
        /// reports an ambiguous call. Cast the null, for example (string)null, to choose one.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemTransactionCheckinScanEmployeeSearchListAsyncAs<TT>() where TT : ItemCheckinSearchModel;
        PelmeviaResult<List<TT>> GetItemTransactionCheckinScanEmployeeSearchListAs<TT>() where TT : ItemCheckinSearchModel;
        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetItemTransactionCheckinScanEmployeeSearchListAsync();
        PelmeviaResult<List<ItemCheckinSearchModel>> GetItemTransactionCheckinScanEmployeeSearchList();
        /// <summary>
        /// String overload of the item employee search. TT is constrained to ItemCheckinSearchModel
        /// here, not AssetCheckinSearchModel, so an asset result subtype cannot be reused for item
        /// searches unless it also derives from the item base.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemTransactionCheckinScanEmployeeSearchListAsyncAs<TT>(string search) where TT : ItemCheckinSearchModel;
        PelmeviaResult<List<TT>> GetItemTransactionCheckinScanEmployeeSearchListAs<TT>(string search) where TT : ItemCheckinSearchModel;
        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetItemTransactionCheckinScanEmployeeSearchListAsync(string search);
        PelmeviaResult<List<ItemCheckinSearchModel>> GetItemTransactionCheckinScanEmployeeSearchList(string search);
        /// <summary>
        /// Model overload of the item employee search. It takes the same request type as the asset
        /// employee search, so one request instance can feed both the asset and the item lookups.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemTransactionCheckinScanEmployeeSearchListAsyncAs<TT>(IC.SearchStringWorkingIdCsvListModel model) where TT : ItemCheckinSearchModel;
        PelmeviaResult<List<TT>> GetItemTransactionCheckinScanEmployeeSearchListAs<TT>(IC.SearchStringWorkingIdCsvListModel model) where TT : ItemCheckinSearchModel;
        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetItemTransactionCheckinScanEmployeeSearchListAsync(IC.SearchStringWorkingIdCsvListModel model);
        PelmeviaResult<List<ItemCheckinSearchModel>> GetItemTransactionCheckinScanEmployeeSearchList(IC.SearchStringWorkingIdCsvListModel model);
        /// <summary>
        /// Vendor check-in search for assets. Its parameter types, constraint and return types
        /// match the employee form exactly, so switching a caller between employee and vendor needs
        /// only a name change.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetTransactionCheckinScanVendorSearchListAsyncAs<TT>(IC.SearchStringWorkingIdCsvListModel model) where TT : AssetCheckinSearchModel;
        PelmeviaResult<List<TT>> GetTransactionCheckinScanVendorSearchListAs<TT>(IC.SearchStringWorkingIdCsvListModel model) where TT : AssetCheckinSearchModel;
        Task<PelmeviaResult<List<AssetCheckinSearchModel>>> GetTransactionCheckinScanVendorSearchListAsync(IC.SearchStringWorkingIdCsvListModel model);
        PelmeviaResult<List<AssetCheckinSearchModel>> GetTransactionCheckinScanVendorSearchList(IC.SearchStringWorkingIdCsvListModel model);
        /// <summary>
        /// Item vendor search overloads that take no arguments, a string, or a model. As with the
        /// employee set, a bare null argument is ambiguous between the string and model overloads
        /// and must be cast.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemTransactionCheckinScanVendorSearchListAsyncAs<TT>() where TT : ItemCheckinSearchModel;
        PelmeviaResult<List<TT>> GetItemTransactionCheckinScanVendorSearchListAs<TT>() where TT : ItemCheckinSearchModel;
        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetItemTransactionCheckinScanVendorSearchListAsync();
        PelmeviaResult<List<ItemCheckinSearchModel>> GetItemTransactionCheckinScanVendorSearchList();
        Task<PelmeviaResult<List<TT>>> GetItemTransactionCheckinScanVendorSearchListAsyncAs<TT>(string search) where TT : ItemCheckinSearchModel;
        PelmeviaResult<List<TT>> GetItemTransactionCheckinScanVendorSearchListAs<TT>(string search) where TT : ItemCheckinSearchModel;
        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetItemTransactionCheckinScanVendorSearchListAsync(string search);
        PelmeviaResult<List<ItemCheckinSearchModel>> GetItemTransactionCheckinScanVendorSearchList(string search);
        /// <summary>
        /// Model overload of the item vendor search, bound to ItemCheckinSearchModel like the other
        /// item variants.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemTransactionCheckinScanVendorSearchListAsyncAs<TT>(IC.SearchStringWorkingIdCsvListModel model) where TT : ItemCheckinSearchModel;
        PelmeviaResult<List<TT>> GetItemTransactionCheckinScanVendorSearchListAs<TT>(IC.SearchStringWorkingIdCsvListModel model) where TT : ItemCheckinSearchModel;
        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetItemTransactionCheckinScanVendorSearchListAsync(IC.SearchStringWorkingIdCsvListModel model);
        PelmeviaResult<List<ItemCheckinSearchModel>> GetItemTransactionCheckinScanVendorSearchList(IC.SearchStringWorkingIdCsvListModel model);
        /// <summary>
        /// Location check-in search for assets. The request type is the same as the employee and
        /// vendor forms, but the parameter is named search rather than model. Callers that use
        /// named arguments must write search: here, and model: would not compile.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetTransactionCheckinScanLocationSearchListAsyncAs<TT>(IC.SearchStringWorkingIdCsvListModel search) where TT : AssetCheckinSearchModel;
        PelmeviaResult<List<TT>> GetTransactionCheckinScanLocationSearchListAs<TT>(IC.SearchStringWorkingIdCsvListModel search) where TT : AssetCheckinSearchModel;
        Task<PelmeviaResult<List<AssetCheckinSearchModel>>> GetTransactionCheckinScanLocationSearchListAsync(IC.SearchStringWorkingIdCsvListModel search);
        PelmeviaResult<List<AssetCheckinSearchModel>> GetTransactionCheckinScanLocationSearchList(IC.SearchStringWorkingIdCsvListModel search);
        /// <summary>
        /// The item location search with the Get prefix comes only in parameterless and string
        /// forms. The overload that takes an IC.SearchStringWorkingIdCsvListModel uses a separate
        /// name, ItemTransactionCheckinScanLocationSearchListWorkingSites, which has no Get prefix.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemTransactionCheckinScanLocationSearchListAsyncAs<TT>() where TT : ItemCheckinSearchModel;
        PelmeviaResult<List<TT>> GetItemTransactionCheckinScanLocationSearchListAs<TT>() where TT : ItemCheckinSearchModel;
        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetItemTransactionCheckinScanLocationSearchListAsync();
        PelmeviaResult<List<ItemCheckinSearchModel>> GetItemTransactionCheckinScanLocationSearchList();
        /// <summary>
        /// String overload of the item location search. It has only one single-argument overload
        /// under this name, so a null argument is not ambiguous here.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemTransactionCheckinScanLocationSearchListAsyncAs<TT>(string search) where TT : ItemCheckinSearchModel;
        PelmeviaResult<List<TT>> GetItemTransactionCheckinScanLocationSearchListAs<TT>(string search) where TT : ItemCheckinSearchModel;
        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetItemTransactionCheckinScanLocationSearchListAsync(string search);
        PelmeviaResult<List<ItemCheckinSearchModel>> GetItemTransactionCheckinScanLocationSearchList(string search);
        /// <summary>
        /// Model-driven item location search, covering what the model overloads provide for the
        /// employee, vendor and customer item searches. Code written against those overloads must
        /// use this differently named method when moving to locations.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> ItemTransactionCheckinScanLocationSearchListWorkingSitesAsyncAs<TT>(IC.SearchStringWorkingIdCsvListModel model) where TT : ItemCheckinSearchModel;
        PelmeviaResult<List<TT>> ItemTransactionCheckinScanLocationSearchListWorkingSitesAs<TT>(IC.SearchStringWorkingIdCsvListModel model) where TT : ItemCheckinSearchModel;
        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> ItemTransactionCheckinScanLocationSearchListWorkingSitesAsync(IC.SearchStringWorkingIdCsvListModel model);
        PelmeviaResult<List<ItemCheckinSearchModel>> ItemTransactionCheckinScanLocationSearchListWorkingSites(IC.SearchStringWorkingIdCsvListModel model);
        /// <summary>
        /// SearchTransactions and GetItemTransactions have identical parameter and return types: an
        /// IC.InventorySearch in and IC.ItemTransactionModel items out. Nothing in the signatures
        /// tells them apart, so callers choose one by name alone, and each TT must derive from
        /// IC.ItemTransactionModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> SearchTransactionsAsyncAs<TT>(IC.InventorySearch search) where TT : IC.ItemTransactionModel;
        PelmeviaResult<List<TT>> SearchTransactionsAs<TT>(IC.InventorySearch search) where TT : IC.ItemTransactionModel;
        Task<PelmeviaResult<List<IC.ItemTransactionModel>>> SearchTransactionsAsync(IC.InventorySearch search);
        PelmeviaResult<List<IC.ItemTransactionModel>> SearchTransactions(IC.InventorySearch search);
        /// <summary>
        /// Second inventory-search entry point with the same shape as SearchTransactions. The asset
        /// equivalent, GetTransactions, takes AssetTransactionSearch from the main DTO namespace
        /// instead of the IC search type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemTransactionsAsyncAs<TT>(IC.InventorySearch search) where TT : IC.ItemTransactionModel;
        PelmeviaResult<List<TT>> GetItemTransactionsAs<TT>(IC.InventorySearch search) where TT : IC.ItemTransactionModel;
        Task<PelmeviaResult<List<IC.ItemTransactionModel>>> GetItemTransactionsAsync(IC.InventorySearch search);
        PelmeviaResult<List<IC.ItemTransactionModel>> GetItemTransactions(IC.InventorySearch search);
        /// <summary>
        /// ExtendDueDate and TransferCheckOut each take one request model and return a single int
        /// inside the wrapper. Neither has a generic form.
        /// </summary>
        Task<PelmeviaResult<int>> ExtendDueDateAsync(ExtendDueDateRequestModel request);
        PelmeviaResult<int> ExtendDueDate(ExtendDueDateRequestModel request);
        Task<PelmeviaResult<int>> TransferCheckOutAsync(TransferCheckOutRequestModel request);
        PelmeviaResult<int> TransferCheckOut(TransferCheckOutRequestModel request);
        /// <summary>
        /// Takes an int asset id and returns a Transactions.CheckInTransactionRequestModel rather
        /// than a bool. The generic form lets the caller receive a subtype of that model.
        /// </summary>
        Task<PelmeviaResult<TT>> IsFixedAssetCheckedOutAsyncAs<TT>(int assetId) where TT : Transactions.CheckInTransactionRequestModel;
        PelmeviaResult<TT> IsFixedAssetCheckedOutAs<TT>(int assetId) where TT : Transactions.CheckInTransactionRequestModel;
        Task<PelmeviaResult<Transactions.CheckInTransactionRequestModel>> IsFixedAssetCheckedOutAsync(int assetId);
        PelmeviaResult<Transactions.CheckInTransactionRequestModel> IsFixedAssetCheckedOut(int assetId);
        /// <summary>
        /// The batch number is a long, so an int variable converts to it implicitly. The answer
        /// comes back as a bool inside the wrapper.
        /// </summary>
        Task<PelmeviaResult<bool>> IsTransactionAutoBuildAsync(long batchNo);
        PelmeviaResult<bool> IsTransactionAutoBuild(long batchNo);
        /// <summary>
        /// Asset transaction search using AssetTransactionSearch, with results typed as
        /// AssetTransactionModel or a subtype. The item-side counterparts are SearchTransactions
        /// and GetItemTransactions, which use IC.InventorySearch.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetTransactionsAsyncAs<TT>(AssetTransactionSearch search) where TT : AssetTransactionModel;
        PelmeviaResult<List<TT>> GetTransactionsAs<TT>(AssetTransactionSearch search) where TT : AssetTransactionModel;
        Task<PelmeviaResult<List<AssetTransactionModel>>> GetTransactionsAsync(AssetTransactionSearch search);
        PelmeviaResult<List<AssetTransactionModel>> GetTransactions(AssetTransactionSearch search);
        /// <summary>
        /// History query driven by a GridRequestModel. TT here must derive from
        /// ACEVTransactionHistoryNonIdentityResponseBase, which differs from the
        /// TransactionHistoryResponseModel base that the grid-query methods use with the same
        /// request type.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> TransactionHistoryAsyncAs<TT>(GridRequestModel request) where TT : ACEVTransactionHistoryNonIdentityResponseBase;
        PelmeviaResult<List<TT>> TransactionHistoryAs<TT>(GridRequestModel request) where TT : ACEVTransactionHistoryNonIdentityResponseBase;
        Task<PelmeviaResult<List<ACEVTransactionHistoryNonIdentityResponseBase>>> TransactionHistoryAsync(GridRequestModel request);
        PelmeviaResult<List<ACEVTransactionHistoryNonIdentityResponseBase>> TransactionHistory(GridRequestModel request);
        /// <summary>
        /// Takes transaction identifiers as strings. TransactionHistoryAttachmentDataAndNotes takes
        /// int ids instead, so the two lists cannot be passed to each other without conversion.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> TransactionHistoryNotesAsyncAs<TT>(List<string> transactionUniqueIdentifiers) where TT : TransactionHistoryNotesBaseResponseModel;
        PelmeviaResult<List<TT>> TransactionHistoryNotesAs<TT>(List<string> transactionUniqueIdentifiers) where TT : TransactionHistoryNotesBaseResponseModel;
        Task<PelmeviaResult<List<TransactionHistoryNotesBaseResponseModel>>> TransactionHistoryNotesAsync(List<string> transactionUniqueIdentifiers);
        PelmeviaResult<List<TransactionHistoryNotesBaseResponseModel>> TransactionHistoryNotes(List<string> transactionUniqueIdentifiers);
        /// <summary>
        /// TransactionHistoryGridQuery and TransactionHistoryGridQueryV2 share the GridRequestModel
        /// input but differ in result base. This one uses TransactionHistoryResponseModel, and V2
        /// uses AssetTransactionHistoryModel. Moving a caller between them changes the element type
        /// it must handle. NewTransactionHistory has exactly this signature as well.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> TransactionHistoryGridQueryAsyncAs<TT>(GridRequestModel gridRequest) where TT : TransactionHistoryResponseModel;
        PelmeviaResult<List<TT>> TransactionHistoryGridQueryAs<TT>(GridRequestModel gridRequest) where TT : TransactionHistoryResponseModel;
        Task<PelmeviaResult<List<TransactionHistoryResponseModel>>> TransactionHistoryGridQueryAsync(GridRequestModel gridRequest);
        PelmeviaResult<List<TransactionHistoryResponseModel>> TransactionHistoryGridQuery(GridRequestModel gridRequest);
        /// <summary>
        /// V2 grid query. Its generic constraint is AssetTransactionHistoryModel, so result
        /// subtypes written for the first grid query do not fit unless they also derive from this
        /// base.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> TransactionHistoryGridQueryV2AsyncAs<TT>(GridRequestModel gridRequest) where TT : AssetTransactionHistoryModel;
        PelmeviaResult<List<TT>> TransactionHistoryGridQueryV2As<TT>(GridRequestModel gridRequest) where TT : AssetTransactionHistoryModel;
        Task<PelmeviaResult<List<AssetTransactionHistoryModel>>> TransactionHistoryGridQueryV2Async(GridRequestModel gridRequest);
        PelmeviaResult<List<AssetTransactionHistoryModel>> TransactionHistoryGridQueryV2(GridRequestModel gridRequest);
        /// <summary>
        /// PublicApiAuditCount and PublicApiReconcile both take one
        /// Transactions.TransactionBatchRequestModel and return a single Results object, so the
        /// same batch instance can be passed to either. TT must derive from Results.
        /// </summary>
        Task<PelmeviaResult<TT>> PublicApiAuditCountAsyncAs<TT>(Transactions.TransactionBatchRequestModel batch) where TT : Results;
        PelmeviaResult<TT> PublicApiAuditCountAs<TT>(Transactions.TransactionBatchRequestModel batch) where TT : Results;
        Task<PelmeviaResult<Results>> PublicApiAuditCountAsync(Transactions.TransactionBatchRequestModel batch);
        PelmeviaResult<Results> PublicApiAuditCount(Transactions.TransactionBatchRequestModel batch);
        /// <summary>
        /// Reconcile forms have the same shape as the audit-count forms, differing only in name.
        /// </summary>
        Task<PelmeviaResult<TT>> PublicApiReconcileAsyncAs<TT>(Transactions.TransactionBatchRequestModel batch) where TT : Results;
        PelmeviaResult<TT> PublicApiReconcileAs<TT>(Transactions.TransactionBatchRequestModel batch) where TT : Results;
        Task<PelmeviaResult<Results>> PublicApiReconcileAsync(Transactions.TransactionBatchRequestModel batch);
        PelmeviaResult<Results> PublicApiReconcile(Transactions.TransactionBatchRequestModel batch);
        /// <summary>
        /// Takes an AssetDisposeModel. AssetDispose, further down, takes the distinct
        /// AssetDisposeTransModel, so the two calls are not interchangeable even though both return
        /// an int.
        /// </summary>
        Task<PelmeviaResult<int>> PublicAssetDisposeAsync(AssetDisposeModel assetDispose);
        PelmeviaResult<int> PublicAssetDispose(AssetDisposeModel assetDispose);
        /// <summary>
        /// Returns reasons as plain strings. AssetGetDisposeReasons returns DisposeReason objects,
        /// which is the type AssetSaveDisposeReason accepts.
        /// </summary>
        Task<PelmeviaResult<List<string>>> GetDisposeReasonsAsync();
        PelmeviaResult<List<string>> GetDisposeReasons();
        /// <summary>
        /// Takes a Transactions.RemoveTransactionRequestModel, the same request type as
        /// PerformTransactionRemoveRule, but returns a list of ints instead of a remove response
        /// model. There is no generic form.
        /// </summary>
        Task<PelmeviaResult<List<int>>> DoSomethingSillyAndExperimentalAsync(Transactions.RemoveTransactionRequestModel model);
        PelmeviaResult<List<int>> DoSomethingSillyAndExperimental(Transactions.RemoveTransactionRequestModel model);
        /// <summary>
        /// Single add request in, single AddTransactionResponseModel or subtype out.
        /// PerformTransactionAddMultiple takes a list of the same request type and returns a list,
        /// without the per-entry wrappers that the check-in and checkout list calls use.
        /// </summary>
        Task<PelmeviaResult<TT>> PerformTransactionAddRuleAsyncAs<TT>(Transactions.AddTransactionRequestModel transaction) where TT : Transactions.AddTransactionResponseModel;
        PelmeviaResult<TT> PerformTransactionAddRuleAs<TT>(Transactions.AddTransactionRequestModel transaction) where TT : Transactions.AddTransactionResponseModel;
        Task<PelmeviaResult<Transactions.AddTransactionResponseModel>> PerformTransactionAddRuleAsync(Transactions.AddTransactionRequestModel transaction);
        PelmeviaResult<Transactions.AddTransactionResponseModel> PerformTransactionAddRule(Transactions.AddTransactionRequestModel transaction);
        /// <summary>
        /// List form of the add rule. The outer wrapper is the only PelmeviaResult, so the element
        /// type is the bare response model.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> PerformTransactionAddMultipleAsyncAs<TT>(List<Transactions.AddTransactionRequestModel> transactions) where TT : Transactions.AddTransactionResponseModel;
        PelmeviaResult<List<TT>> PerformTransactionAddMultipleAs<TT>(List<Transactions.AddTransactionRequestModel> transactions) where TT : Transactions.AddTransactionResponseModel;
        Task<PelmeviaResult<List<Transactions.AddTransactionResponseModel>>> PerformTransactionAddMultipleAsync(List<Transactions.AddTransactionRequestModel> transactions);
        PelmeviaResult<List<Transactions.AddTransactionResponseModel>> PerformTransactionAddMultiple(List<Transactions.AddTransactionRequestModel> transactions);
        /// <summary>
        /// Takes one Transactions.ItemContainerConversionRequestModel and returns a list of
        /// conversion responses, so one request can yield several result entries.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> ConvertItemsToTrackedContainersAsyncAs<TT>(Transactions.ItemContainerConversionRequestModel model) where TT : Transactions.ItemContainerConversionResponseModel;
        PelmeviaResult<List<TT>> ConvertItemsToTrackedContainersAs<TT>(Transactions.ItemContainerConversionRequestModel model) where TT : Transactions.ItemContainerConversionResponseModel;
        Task<PelmeviaResult<List<Transactions.ItemContainerConversionResponseModel>>> ConvertItemsToTrackedContainersAsync(Transactions.ItemContainerConversionRequestModel model);
        PelmeviaResult<List<Transactions.ItemContainerConversionResponseModel>> ConvertItemsToTrackedContainers(Transactions.ItemContainerConversionRequestModel model);
        /// <summary>
        /// List of adjustment requests in, list of adjustment responses out. This differs from
        /// AdjustTransaction, which takes ItemAdjustTransactionModel entries and returns one
        /// Results for the whole list.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> AdjustQuantitiesAsyncAs<TT>(List<Transactions.AdjustmentRequestModel> models) where TT : Transactions.AdjustmentResponseModel;
        PelmeviaResult<List<TT>> AdjustQuantitiesAs<TT>(List<Transactions.AdjustmentRequestModel> models) where TT : Transactions.AdjustmentResponseModel;
        Task<PelmeviaResult<List<Transactions.AdjustmentResponseModel>>> AdjustQuantitiesAsync(List<Transactions.AdjustmentRequestModel> models);
        PelmeviaResult<List<Transactions.AdjustmentResponseModel>> AdjustQuantities(List<Transactions.AdjustmentRequestModel> models);
        /// <summary>
        /// Input and output share Transactions.MoveEnMasseBidirectionalModel, and TT is constrained
        /// to that same type. A caller can therefore ask for the results as the type it sent or as
        /// a subtype of it.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> UnitTestInsertNoOpNullTransactionsAsyncAs<TT>(List<Transactions.MoveEnMasseBidirectionalModel> models) where TT : Transactions.MoveEnMasseBidirectionalModel;
        PelmeviaResult<List<TT>> UnitTestInsertNoOpNullTransactionsAs<TT>(List<Transactions.MoveEnMasseBidirectionalModel> models) where TT : Transactions.MoveEnMasseBidirectionalModel;
        Task<PelmeviaResult<List<Transactions.MoveEnMasseBidirectionalModel>>> UnitTestInsertNoOpNullTransactionsAsync(List<Transactions.MoveEnMasseBidirectionalModel> models);
        PelmeviaResult<List<Transactions.MoveEnMasseBidirectionalModel>> UnitTestInsertNoOpNullTransactions(List<Transactions.MoveEnMasseBidirectionalModel> models);
        /// <summary>
        /// Same signature shape as UnitTestInsertNoOpNullTransactions: a list of
        /// MoveEnMasseBidirectionalModel in and a list of the same base type out.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> UnitTestExecuteMoveEnMasseAsyncAs<TT>(List<Transactions.MoveEnMasseBidirectionalModel> models) where TT : Transactions.MoveEnMasseBidirectionalModel;
        PelmeviaResult<List<TT>> UnitTestExecuteMoveEnMasseAs<TT>(List<Transactions.MoveEnMasseBidirectionalModel> models) where TT : Transactions.MoveEnMasseBidirectionalModel;
        Task<PelmeviaResult<List<Transactions.MoveEnMasseBidirectionalModel>>> UnitTestExecuteMoveEnMasseAsync(List<Transactions.MoveEnMasseBidirectionalModel> models);
        PelmeviaResult<List<Transactions.MoveEnMasseBidirectionalModel>> UnitTestExecuteMoveEnMasse(List<Transactions.MoveEnMasseBidirectionalModel> models);
        /// <summary>
        /// Takes a string named searchPattern and returns a list of strings. There is no generic
        /// form.
        /// </summary>
        Task<PelmeviaResult<List<string>>> UnitTestRollCallAllEntityModelAsync(string searchPattern);
        PelmeviaResult<List<string>> UnitTestRollCallAllEntityModel(string searchPattern);

        /// <summary>
        /// Process single Remove Transaction
        /// </summary>
        Task<PelmeviaResult<TT>> PerformTransactionRemoveRuleAsyncAs<TT>(Transactions.RemoveTransactionRequestModel transaction)
            where TT : Transactions.RemoveTransactionResponseModel;

        /// <summary>
        /// Process single Remove Transaction
        /// </summary>
        PelmeviaResult<TT> PerformTransactionRemoveRuleAs<TT>(Transactions.RemoveTransactionRequestModel transaction)
            where TT : Transactions.RemoveTransactionResponseModel;

        /// <summary>
        /// Process single Remove Transaction
        /// </summary>
        Task<PelmeviaResult<Transactions.RemoveTransactionResponseModel>> PerformTransactionRemoveRuleAsync(Transactions.RemoveTransactionRequestModel transaction);
        /// <summary>
        /// Process single Remove Transaction
        /// </summary>
        PelmeviaResult<Transactions.RemoveTransactionResponseModel> PerformTransactionRemoveRule(Transactions.RemoveTransactionRequestModel transaction);

        /// <summary>
        /// Process multiple Remove Transactions
        /// </summary>
        Task<PelmeviaResult<List<TT>>> PerformTransactionRemoveMultipleAsyncAs<TT>(List<Transactions.RemoveTransactionRequestModel> requestModels)
            where TT : Transactions.RemoveTransactionResponseModel;

        /// <summary>
        /// Process multiple Remove Transactions
        /// </summary>
        PelmeviaResult<List<TT>> PerformTransactionRemoveMultipleAs<TT>(List<Transactions.RemoveTransactionRequestModel> requestModels)
            where TT : Transactions.RemoveTransactionResponseModel;

        /// <summary>
        /// Process multiple Remove Transactions
        /// </summary>
        Task<PelmeviaResult<List<Transactions.RemoveTransactionResponseModel>>> PerformTransactionRemoveMultipleAsync(List<Transactions.RemoveTransactionRequestModel> requestModels);
        /// <summary>
        /// Process multiple Remove Transactions
        /// </summary>
        PelmeviaResult<List<Transactions.RemoveTransactionResponseModel>> PerformTransactionRemoveMultiple(List<Transactions.RemoveTransactionRequestModel> requestModels);

        /// <summary>
        /// Updates the missing cost information for the specified parts and quantity on hand tables
        /// </summary>
        Task<PelmeviaResult<List<int>>> UpdateMissingCostAsync(Transactions.UnitCostUpdateRequestModel model);
        /// <summary>
        /// Updates the missing cost information for the specified parts and quantity on hand tables
        /// </summary>
        PelmeviaResult<List<int>> UpdateMissingCost(Transactions.UnitCostUpdateRequestModel model);

        /// <summary>
        /// Process multiple Move Transactions
        /// </summary>
        Task<PelmeviaResult<List<int>>> PerformTransactionMoveRuleAsync(List<WtGridItem<Transactions.MoveTransactionRequestModel>> models);
        /// <summary>
        /// Process multiple Move Transactions
        /// </summary>
        PelmeviaResult<List<int>> PerformTransactionMoveRule(List<WtGridItem<Transactions.MoveTransactionRequestModel>> models);
        /// <summary>
        /// Double Sided Move
        /// </summary>
        Task<PelmeviaResult<List<int>>> PerformTransactionInventoryMoveRuleAsync(List<Transactions.MoveTransactionRequestModel> models);
        /// <summary>
        /// Double Sided Move
        /// </summary>
        PelmeviaResult<List<int>> PerformTransactionInventoryMoveRule(List<Transactions.MoveTransactionRequestModel> models);

        /// <summary>
        /// Process multiple Checkin Transactions using the list of Checkin transaction models
        /// </summary>
        Task<PelmeviaResult<List<PelmeviaResult<TT>>>> CheckInAddTransactionAsyncAs<TT>(List<Transactions.CheckInTransactionRequestModel> transactions)
            where TT : Transactions.CheckInTransactionResponseModel;

        /// <summary>
        /// Process multiple Checkin Transactions using the list of Checkin transaction models
        /// </summary>
        PelmeviaResult<List<PelmeviaResult<TT>>> CheckInAddTransactionAs<TT>(List<Transactions.CheckInTransactionRequestModel> transactions)
            where TT : Transactions.CheckInTransactionResponseModel;

        /// <summary>
        /// Process multiple Checkin Transactions using the list of Checkin transaction models
        /// </summary>
        Task<PelmeviaResult<List<PelmeviaResult<Transactions.CheckInTransactionResponseModel>>>> CheckInAddTransactionAsync(List<Transactions.CheckInTransactionRequestModel> transactions);
        /// <summary>
        /// Process multiple Checkin Transactions using the list of Checkin transaction models
        /// </summary>
        PelmeviaResult<List<PelmeviaResult<Transactions.CheckInTransactionResponseModel>>> CheckInAddTransaction(List<Transactions.CheckInTransactionRequestModel> transactions);

        /// <summary>
        /// Process multiple Checkout Transactions using the list of Checkout transaction models
        /// </summary>
        Task<PelmeviaResult<List<PelmeviaResult<TT>>>> CheckOutAddTransactionAsyncAs<TT>(List<Transactions.CheckOutTransactionRequestModel> transactions)
            where TT : Transactions.CheckOutTransactionResponseModel;

        /// <summary>
        /// Process multiple Checkout Transactions using the list of Checkout transaction models
        /// </summary>
        PelmeviaResult<List<PelmeviaResult<TT>>> CheckOutAddTransactionAs<TT>(List<Transactions.CheckOutTransactionRequestModel> transactions)
            where TT : Transactions.CheckOutTransactionResponseModel;
        /// <summary>
        /// Process multiple Checkout Transactions using the list of Checkout transaction models
        /// </summary>
        Task<PelmeviaResult<List<PelmeviaResult<Transactions.CheckOutTransactionResponseModel>>>> CheckOutAddTransactionAsync(List<Transactions.CheckOutTransactionRequestModel> transactions);
        /// <summary>
        /// Process multiple Checkout Transactions using the list of Checkout transaction models
        /// </summary>
        PelmeviaResult<List<PelmeviaResult<Transactions.CheckOutTransactionResponseModel>>> CheckOutAddTransaction(List<Transactions.CheckOutTransactionRequestModel> transactions);

        /// <summary>
        /// The generic form is constrained to CheckOutTransactionResponseModel, the same base that
        /// CheckOutAddTransaction uses. Unlike CheckOutAddTransaction, results come back as a flat
        /// list rather than each wrapped in its own PelmeviaResult.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> CheckoutForAssetCloudAsyncAs<TT>(List<Transactions.CheckOutTransactionAssetCloudRequestModel> requestModels) where TT : Transactions.CheckOutTransactionResponseModel;
        /// <summary>
        /// Blocking generic form of the asset cloud checkout. Because TT appears only in the return
        /// type, callers must name it, for example
        /// CheckoutForAssetCloudAs&lt;Transactions.CheckOutTransactionResponseModel&gt;(list).
        /// </summary>
        PelmeviaResult<List<TT>> CheckoutForAssetCloudAs<TT>(List<Transactions.CheckOutTransactionAssetCloudRequestModel> requestModels) where TT : Transactions.CheckOutTransactionResponseModel;
        /// <summary>
        /// Use on asset cloud - do check out for the specified assets AND employees
        /// </summary>
        Task<PelmeviaResult<List<Transactions.CheckOutTransactionResponseModel>>> CheckoutForAssetCloudAsync(List<Transactions.CheckOutTransactionAssetCloudRequestModel> requestModels);
        /// <summary>
        /// Use on asset cloud - do check out for the specified assets AND employees
        /// </summary>
        PelmeviaResult<List<Transactions.CheckOutTransactionResponseModel>> CheckoutForAssetCloud(List<Transactions.CheckOutTransactionAssetCloudRequestModel> requestModels);

        /// <summary>
        /// Get the count of the number of Checkout (new) transactions that would be created
        /// </summary>
        Task<PelmeviaResult<int>> CheckOutQueryListAsync(List<Transactions.CheckOutTransactionQueryModel> transactions);
        /// <summary>
        /// Get the count of the number of Checkout (new) transactions that would be created
        /// </summary>
        PelmeviaResult<int> CheckOutQueryList(List<Transactions.CheckOutTransactionQueryModel> transactions);
        /// <summary>
        /// CheckInValidCount and CheckOutValidCount each take a single query model and return an
        /// int. CheckOutQueryList takes a list of CheckOutTransactionQueryModel instead, so a
        /// single query must be wrapped in a list before that call.
        /// </summary>
        Task<PelmeviaResult<int>> CheckInValidCountAsync(Transactions.CheckInTransactionQueryModel query);
        PelmeviaResult<int> CheckInValidCount(Transactions.CheckInTransactionQueryModel query);
        /// <summary>
        /// Takes the same Transactions.CheckOutTransactionQueryModel that the overdue-count query
        /// takes, but this one returns a wrapped int rather than a raw response.
        /// </summary>
        Task<PelmeviaResult<int>> CheckOutValidCountAsync(Transactions.CheckOutTransactionQueryModel query);
        PelmeviaResult<int> CheckOutValidCount(Transactions.CheckOutTransactionQueryModel query);
        /// <summary>
        /// Returns the raw HttpResponseMessage rather than a PelmeviaResult. The caller must read
        /// the status and content and must dispose the response.
        /// </summary>
        Task<HttpResponseMessage> CheckOutOverDueCountQueryAsync(Transactions.CheckOutTransactionQueryModel model);
        /// <summary>
        /// Blocking overdue-count form. HttpResponseMessage implements IDisposable, so the caller
        /// should place it in a using block or dispose it after reading the body.
        /// </summary>
        HttpResponseMessage CheckOutOverDueCountQuery(Transactions.CheckOutTransactionQueryModel model);
        /// <summary>
        /// AddTransaction, RemoveTransaction, AdjustTransaction, MoveTransaction,
        /// CheckOutTransaction and CheckInTransaction all take a list of item models and return one
        /// Results for the whole list. In their generic forms TT must derive from Results.
        /// </summary>
        Task<PelmeviaResult<TT>> AddTransactionAsyncAs<TT>(List<ItemAddTransactionModel> addTransactions) where TT : Results;
        PelmeviaResult<TT> AddTransactionAs<TT>(List<ItemAddTransactionModel> addTransactions) where TT : Results;
        Task<PelmeviaResult<Results>> AddTransactionAsync(List<ItemAddTransactionModel> addTransactions);
        PelmeviaResult<Results> AddTransaction(List<ItemAddTransactionModel> addTransactions);
        /// <summary>
        /// Item remove list in, single Results out. This is a different request type from
        /// Transactions.RemoveTransactionRequestModel, which is used by
        /// PerformTransactionRemoveRule.
        /// </summary>
        Task<PelmeviaResult<TT>> RemoveTransactionAsyncAs<TT>(List<ItemRemoveTransactionModel> removeTransactions) where TT : Results;
        PelmeviaResult<TT> RemoveTransactionAs<TT>(List<ItemRemoveTransactionModel> removeTransactions) where TT : Results;
        Task<PelmeviaResult<Results>> RemoveTransactionAsync(List<ItemRemoveTransactionModel> removeTransactions);
        PelmeviaResult<Results> RemoveTransaction(List<ItemRemoveTransactionModel> removeTransactions);
        /// <summary>
        /// Takes ItemAdjustTransactionModel entries. AdjustQuantities covers
        /// Transactions.AdjustmentRequestModel entries and returns per-entry responses instead of
        /// one Results.
        /// </summary>
        Task<PelmeviaResult<TT>> AdjustTransactionAsyncAs<TT>(List<ItemAdjustTransactionModel> adjustTransactions) where TT : Results;
        PelmeviaResult<TT> AdjustTransactionAs<TT>(List<ItemAdjustTransactionModel> adjustTransactions) where TT : Results;
        Task<PelmeviaResult<Results>> AdjustTransactionAsync(List<ItemAdjustTransactionModel> adjustTransactions);
        PelmeviaResult<Results> AdjustTransaction(List<ItemAdjustTransactionModel> adjustTransactions);
        /// <summary>
        /// GetItemAdjustCountReasons, GetItemAdjustDownReasons and GetItemAdjustUpReasons take no
        /// arguments and return plain strings. GetAdjustReasons returns AdjustReason objects
        /// instead.
        /// </summary>
        Task<PelmeviaResult<List<string>>> GetItemAdjustCountReasonsAsync();
        PelmeviaResult<List<string>> GetItemAdjustCountReasons();
        Task<PelmeviaResult<List<string>>> GetItemAdjustDownReasonsAsync();
        PelmeviaResult<List<string>> GetItemAdjustDownReasons();
        Task<PelmeviaResult<List<string>>> GetItemAdjustUpReasonsAsync();
        PelmeviaResult<List<string>> GetItemAdjustUpReasons();
        /// <summary>
        /// Takes ItemMoveTransactionModel entries and returns one Results.
        /// PerformTransactionMoveRule takes WtGridItem-wrapped move models and
        /// PerformTransactionInventoryMoveRule takes bare move models, and both of those return a
        /// list of ints.
        /// </summary>
        Task<PelmeviaResult<TT>> MoveTransactionAsyncAs<TT>(List<ItemMoveTransactionModel> moveTransactions) where TT : Results;
        PelmeviaResult<TT> MoveTransactionAs<TT>(List<ItemMoveTransactionModel> moveTransactions) where TT : Results;
        Task<PelmeviaResult<Results>> MoveTransactionAsync(List<ItemMoveTransactionModel> moveTransactions);
        PelmeviaResult<Results> MoveTransaction(List<ItemMoveTransactionModel> moveTransactions);
        /// <summary>
        /// PublicAssetMove, PublicAssetCheckOut and PublicAssetCheckIn each take a list of their
        /// own model type and return a list of ints. None of them has a generic form.
        /// </summary>
        Task<PelmeviaResult<List<int>>> PublicAssetMoveAsync(List<AssetMoveModel> assetMove);
        PelmeviaResult<List<int>> PublicAssetMove(List<AssetMoveModel> assetMove);
        Task<PelmeviaResult<List<int>>> PublicAssetCheckOutAsync(List<AssetCheckOutModel> assetCheckOut);
        PelmeviaResult<List<int>> PublicAssetCheckOut(List<AssetCheckOutModel> assetCheckOut);
        Task<PelmeviaResult<List<int>>> PublicAssetCheckInAsync(List<AssetCheckInModel> assetCheckIn);
        PelmeviaResult<List<int>> PublicAssetCheckIn(List<AssetCheckInModel> assetCheckIn);
        /// <summary>
        /// Item checkout list in, single Results out. This differs from CheckOutAddTransaction,
        /// which returns a list with a PelmeviaResult around each entry.
        /// </summary>
        Task<PelmeviaResult<TT>> CheckOutTransactionAsyncAs<TT>(List<ItemCheckOutTransactionModel> checkoutTransactions) where TT : Results;
        PelmeviaResult<TT> CheckOutTransactionAs<TT>(List<ItemCheckOutTransactionModel> checkoutTransactions) where TT : Results;
        Task<PelmeviaResult<Results>> CheckOutTransactionAsync(List<ItemCheckOutTransactionModel> checkoutTransactions);
        PelmeviaResult<Results> CheckOutTransaction(List<ItemCheckOutTransactionModel> checkoutTransactions);
        /// <summary>
        /// Item check-in list in, single Results out. The counterpart CheckInAddTransaction returns
        /// a list with a separate wrapper per entry.
        /// </summary>
        Task<PelmeviaResult<TT>> CheckInTransactionAsyncAs<TT>(List<ItemCheckInTransactionModel> checkinTransactions) where TT : Results;
        PelmeviaResult<TT> CheckInTransactionAs<TT>(List<ItemCheckInTransactionModel> checkinTransactions) where TT : Results;
        Task<PelmeviaResult<Results>> CheckInTransactionAsync(List<ItemCheckInTransactionModel> checkinTransactions);
        PelmeviaResult<Results> CheckInTransaction(List<ItemCheckInTransactionModel> checkinTransactions);
        /// <summary>
        /// Takes a language string and returns the type names as plain strings.
        /// </summary>
        Task<PelmeviaResult<List<string>>> TransactionTypesAsync(string language);
        PelmeviaResult<List<string>> TransactionTypes(string language);
        /// <summary>
        /// Takes one AssetAddTransModel and returns an int in the wrapper. There is no generic
        /// form.
        /// </summary>
        Task<PelmeviaResult<int>> AssetAddAsync(AssetAddTransModel assetInvModel);
        PelmeviaResult<int> AssetAdd(AssetAddTransModel assetInvModel);
        /// <summary>
        /// Takes AssetDisposeTransModel, not the AssetDisposeModel that PublicAssetDispose uses.
        /// </summary>
        Task<PelmeviaResult<int>> AssetDisposeAsync(AssetDisposeTransModel assetDispose);
        PelmeviaResult<int> AssetDispose(AssetDisposeTransModel assetDispose);
        /// <summary>
        /// Takes a QuickMaintenanceOrderRequestModel and returns a single int in the wrapper.
        /// </summary>
        Task<PelmeviaResult<int>> AssetQuickMaintenanceAsync(QuickMaintenanceOrderRequestModel requestModel);
        PelmeviaResult<int> AssetQuickMaintenance(QuickMaintenanceOrderRequestModel requestModel);
        /// <summary>
        /// Returns AdjustReason objects, or a subtype through the generic form. The GetItemAdjust
        /// reason methods return strings instead.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAdjustReasonsAsyncAs<TT>() where TT : AdjustReason;
        PelmeviaResult<List<TT>> GetAdjustReasonsAs<TT>() where TT : AdjustReason;
        Task<PelmeviaResult<List<AdjustReason>>> GetAdjustReasonsAsync();
        PelmeviaResult<List<AdjustReason>> GetAdjustReasons();
        /// <summary>
        /// Returns DisposeReason objects. That is the same type AssetSaveDisposeReason accepts, so
        /// a fetched entry is type-compatible with the save call.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> AssetGetDisposeReasonsAsyncAs<TT>() where TT : DisposeReason;
        PelmeviaResult<List<TT>> AssetGetDisposeReasonsAs<TT>() where TT : DisposeReason;
        Task<PelmeviaResult<List<DisposeReason>>> AssetGetDisposeReasonsAsync();
        PelmeviaResult<List<DisposeReason>> AssetGetDisposeReasons();
        /// <summary>
        /// Returns RecoverReason objects, which match the parameter type of AssetSaveRecoverReason.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> AssetGetRecoverReasonsAsyncAs<TT>() where TT : RecoverReason;
        PelmeviaResult<List<TT>> AssetGetRecoverReasonsAs<TT>() where TT : RecoverReason;
        Task<PelmeviaResult<List<RecoverReason>>> AssetGetRecoverReasonsAsync();
        PelmeviaResult<List<RecoverReason>> AssetGetRecoverReasons();
        /// <summary>
        /// Takes one DisposeReason and returns an int in the wrapper.
        /// </summary>
        Task<PelmeviaResult<int>> AssetSaveDisposeReasonAsync(DisposeReason disposeReason);
        PelmeviaResult<int> AssetSaveDisposeReason(DisposeReason disposeReason);
        /// <summary>
        /// Takes one RecoverReason and returns an int in the wrapper.
        /// </summary>
        Task<PelmeviaResult<int>> AssetSaveRecoverReasonAsync(RecoverReason recoverReason);
        PelmeviaResult<int> AssetSaveRecoverReason(RecoverReason recoverReason);
        /// <summary>
        /// Takes transaction ids as ints. TransactionHistoryNotes takes string identifiers, so the
        /// two cannot share an input list without conversion.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> TransactionHistoryAttachmentDataAndNotesAsyncAs<TT>(List<int> transactionIdList) where TT : TransactionHistoryExtraDataResponseModel;
        PelmeviaResult<List<TT>> TransactionHistoryAttachmentDataAndNotesAs<TT>(List<int> transactionIdList) where TT : TransactionHistoryExtraDataResponseModel;
        Task<PelmeviaResult<List<TransactionHistoryExtraDataResponseModel>>> TransactionHistoryAttachmentDataAndNotesAsync(List<int> transactionIdList);
        PelmeviaResult<List<TransactionHistoryExtraDataResponseModel>> TransactionHistoryAttachmentDataAndNotes(List<int> transactionIdList);

        /// <summary>
        /// Grid query (ServerSide) for transaction history
        /// This uses the new Transaction History table
        /// </summary>
        Task<PelmeviaResult<List<TT>>> NewTransactionHistoryAsyncAs<TT>(GridRequestModel gridRequest) where TT : TransactionHistoryResponseModel;
        /// <summary>
        /// Grid query (ServerSide) for transaction history
        /// This uses the new Transaction History table
        /// </summary>
        PelmeviaResult<List<TT>> NewTransactionHistoryAs<TT>(GridRequestModel gridRequest) where TT : TransactionHistoryResponseModel;
        /// <summary>
        /// Grid query (ServerSide) for transaction history
        /// This uses the new Transaction History table
        /// </summary>
        Task<PelmeviaResult<List<TransactionHistoryResponseModel>>> NewTransactionHistoryAsync(GridRequestModel gridRequest);
        /// <summary>
        /// Grid query (ServerSide) for transaction history
        /// This uses the new Transaction History table
        /// </summary>
        PelmeviaResult<List<TransactionHistoryResponseModel>> NewTransactionHistory(GridRequestModel gridRequest);

        /// <summary>
        /// Grid query (ServerSide) for archived transaction history using uses server side filtering and grouping
        /// This uses the new Transaction Archive History table
        /// </summary>
        Task<PelmeviaResult<List<TT>>> ArchivedTransHistUsingServerSideGridQueryAsyncAs<TT>(GridRequestModel gridRequest)
            where TT : Transactions.TransactionHistoryArchiveGridResponseModel;
        /// <summary>
        /// Grid query (ServerSide) for archived transaction history using uses server side filtering and grouping
        /// This uses the new Transaction Archive History table
        /// </summary>
        PelmeviaResult<List<TT>> ArchivedTransHistUsingServerSideGridQueryAs<TT>(GridRequestModel gridRequest)
            where TT : Transactions.TransactionHistoryArchiveGridResponseModel;
        /// <summary>
        /// Grid query (ServerSide) for archived transaction history using uses server side filtering and grouping
        /// This uses the new Transaction Archive History table
        /// </summary>
        Task<PelmeviaResult<List<Transactions.TransactionHistoryArchiveGridResponseModel>>> ArchivedTransHistUsingServerSideGridQueryAsync(GridRequestModel gridRequest);
        /// <summary>
        /// Grid query (ServerSide) for archived transaction history using uses server side filtering and grouping
        /// This uses the new Transaction Archive History table
        /// </summary>
        PelmeviaResult<List<Transactions.TransactionHistoryArchiveGridResponseModel>> ArchivedTransHistUsingServerSideGridQuery(GridRequestModel gridRequest);

        /// <summary>
        /// StreamGridRequestCSV and StreamGridRequestArchiveCSV return the raw HttpResponseMessage,
        /// so the caller owns the response and should dispose it after reading the stream. They
        /// take GridStreamRequestModel, a different type from the GridRequestModel used by the
        /// history grid queries.
        /// </summary>
        Task<HttpResponseMessage> StreamGridRequestCSVAsync(GridStreamRequestModel request);
        HttpResponseMessage StreamGridRequestCSV(GridStreamRequestModel request);
        /// <summary>
        /// Archive CSV forms have the same shape as StreamGridRequestCSV and return a raw response
        /// that the caller must dispose.
        /// </summary>
        Task<HttpResponseMessage> StreamGridRequestArchiveCSVAsync(GridStreamRequestModel request);
        HttpResponseMessage StreamGridRequestArchiveCSV(GridStreamRequestModel request);
        /// <summary>
        /// Takes only an int take with no search text. GetCheckoutScanSearchListWithTakeCount adds
        /// a search string in front of the same take parameter.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetCheckoutScanListWithTakeCountAsyncAs<TT>(int take)
            where TT : AssetCheckoutSearchModel;
        PelmeviaResult<List<TT>> GetCheckoutScanListWithTakeCountAs<TT>(int take)
            where TT : AssetCheckoutSearchModel;
        Task<PelmeviaResult<List<AssetCheckoutSearchModel>>> GetCheckoutScanListWithTakeCountAsync(int take);
        PelmeviaResult<List<AssetCheckoutSearchModel>> GetCheckoutScanListWithTakeCount(int take);
        /// <summary>
        /// Uses IC.CheckOutSearchStringWorkingIdCsvListModel, a different type from the
        /// IC.SearchStringWorkingIdCsvListModel the check-in searches take. A check-in request
        /// instance cannot be passed here.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetCheckoutScanSearchListWithWorkingSitesAsyncAs<TT>(IC.CheckOutSearchStringWorkingIdCsvListModel searchModel) where TT : AssetCheckoutSearchModel;
        PelmeviaResult<List<TT>> GetCheckoutScanSearchListWithWorkingSitesAs<TT>(IC.CheckOutSearchStringWorkingIdCsvListModel searchModel) where TT : AssetCheckoutSearchModel;
        Task<PelmeviaResult<List<AssetCheckoutSearchModel>>> GetCheckoutScanSearchListWithWorkingSitesAsync(IC.CheckOutSearchStringWorkingIdCsvListModel searchModel);
        PelmeviaResult<List<AssetCheckoutSearchModel>> GetCheckoutScanSearchListWithWorkingSites(IC.CheckOutSearchStringWorkingIdCsvListModel searchModel);
        /// <summary>
        /// Search string first, then take. Both overloads share the take parameter, and TT is bound
        /// to AssetCheckoutSearchModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetCheckoutScanSearchListWithTakeCountAsyncAs<TT>(string search, int take)
            where TT : AssetCheckoutSearchModel;
        PelmeviaResult<List<TT>> GetCheckoutScanSearchListWithTakeCountAs<TT>(string search, int take)
            where TT : AssetCheckoutSearchModel;
        Task<PelmeviaResult<List<AssetCheckoutSearchModel>>> GetCheckoutScanSearchListWithTakeCountAsync(string search, int take);
        PelmeviaResult<List<AssetCheckoutSearchModel>> GetCheckoutScanSearchListWithTakeCount(string search, int take);

        /// <summary>
        /// Despite the List in its name, this returns a single ItemCheckoutSearchModel, or a TT
        /// subtype, inside the wrapper rather than a list. Callers must not index the result.
        /// </summary>
        Task<PelmeviaResult<TT>> GetItemCheckoutScanSearchListAsyncAs<TT>(IC.ItemSearchExtendedRequest request) where TT : ItemCheckoutSearchModel;
        PelmeviaResult<TT> GetItemCheckoutScanSearchListAs<TT>(IC.ItemSearchExtendedRequest request) where TT : ItemCheckoutSearchModel;
        Task<PelmeviaResult<ItemCheckoutSearchModel>> GetItemCheckoutScanSearchListAsync(IC.ItemSearchExtendedRequest request);
        PelmeviaResult<ItemCheckoutSearchModel> GetItemCheckoutScanSearchList(IC.ItemSearchExtendedRequest request);

        /// <summary>
        /// Asset check-in search driven by AssetCheckinSearchQuery. GetItemCheckinScanSearchList
        /// takes the same query type but returns ItemCheckinSearchModel entries.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetCheckinScanSearchListAsyncAs<TT>(AssetCheckinSearchQuery searchModel) where TT : AssetCheckinSearchModel;
        PelmeviaResult<List<TT>> GetCheckinScanSearchListAs<TT>(AssetCheckinSearchQuery searchModel) where TT : AssetCheckinSearchModel;
        Task<PelmeviaResult<List<AssetCheckinSearchModel>>> GetCheckinScanSearchListAsync(AssetCheckinSearchQuery searchModel);
        PelmeviaResult<List<AssetCheckinSearchModel>> GetCheckinScanSearchList(AssetCheckinSearchQuery searchModel);
        /// <summary>
        /// Item form of the query-driven check-in search. TT is bound to ItemCheckinSearchModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemCheckinScanSearchListAsyncAs<TT>(AssetCheckinSearchQuery searchModel) where TT : ItemCheckinSearchModel;
        PelmeviaResult<List<TT>> GetItemCheckinScanSearchListAs<TT>(AssetCheckinSearchQuery searchModel) where TT : ItemCheckinSearchModel;
        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetItemCheckinScanSearchListAsync(AssetCheckinSearchQuery searchModel);
        PelmeviaResult<List<ItemCheckinSearchModel>> GetItemCheckinScanSearchList(AssetCheckinSearchQuery searchModel);

        /// <summary>
        /// GetOverdueAssetsForGuardian has three overloads: string plus bool, two ints plus bool,
        /// and bool alone. A call with null as the first argument and a bool resolves to this
        /// string overload, because int parameters cannot take null.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetOverdueAssetsForGuardianAsyncAs<TT>(string assettag, bool overdue) where TT : AssetCheckinSearchModel;
        PelmeviaResult<List<TT>> GetOverdueAssetsForGuardianAs<TT>(string assettag, bool overdue) where TT : AssetCheckinSearchModel;
        Task<PelmeviaResult<List<AssetCheckinSearchModel>>> GetOverdueAssetsForGuardianAsync(string assettag, bool overdue);
        PelmeviaResult<List<AssetCheckinSearchModel>> GetOverdueAssetsForGuardian(string assettag, bool overdue);
        /// <summary>
        /// The two ints are assignTypeId then assignId. Both are int, so swapping them still
        /// compiles, and only argument order or named arguments keep them straight.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetOverdueAssetsForGuardianAsyncAs<TT>(int assignTypeId, int assignId, bool overdue) where TT : AssetCheckinSearchModel;
        PelmeviaResult<List<TT>> GetOverdueAssetsForGuardianAs<TT>(int assignTypeId, int assignId, bool overdue) where TT : AssetCheckinSearchModel;
        Task<PelmeviaResult<List<AssetCheckinSearchModel>>> GetOverdueAssetsForGuardianAsync(int assignTypeId, int assignId, bool overdue);
        PelmeviaResult<List<AssetCheckinSearchModel>> GetOverdueAssetsForGuardian(int assignTypeId, int assignId, bool overdue);
        /// <summary>
        /// Bool-only overload. A call with a single bool, such as
        /// GetOverdueAssetsForGuardian(true), binds here rather than to the other overloads.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetOverdueAssetsForGuardianAsyncAs<TT>(bool overdue) where TT : AssetCheckinSearchModel;
        PelmeviaResult<List<TT>> GetOverdueAssetsForGuardianAs<TT>(bool overdue) where TT : AssetCheckinSearchModel;
        Task<PelmeviaResult<List<AssetCheckinSearchModel>>> GetOverdueAssetsForGuardianAsync(bool overdue);
        PelmeviaResult<List<AssetCheckinSearchModel>> GetOverdueAssetsForGuardian(bool overdue);

        /// <summary>
        /// The item overdue lookup exists only in the two-int-plus-bool shape. There are no
        /// string-only or bool-only overloads like the asset version has.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetOverdueItemsForGuardianAsyncAs<TT>(int assignTypeId, int assignId, bool overdue)
            where TT : ItemCheckinSearchModel;
        PelmeviaResult<List<TT>> GetOverdueItemsForGuardianAs<TT>(int assignTypeId, int assignId, bool overdue)
            where TT : ItemCheckinSearchModel;
        /// <summary>
        /// Non-generic async item overdue form. It has the same parameter order as the generic
        /// form, assignTypeId then assignId then overdue.
        /// </summary>
        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetOverdueItemsForGuardianAsync(int assignTypeId, int assignId,
            bool overdue);
        PelmeviaResult<List<ItemCheckinSearchModel>> GetOverdueItemsForGuardian(int assignTypeId, int assignId, bool overdue);
        /// <summary>
        /// Customer check-in search for assets. Like the location form, it names its model
        /// parameter search rather than model, which matters for callers using named arguments.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetTransactionCheckinScanCustomerSearchListAsyncAs<TT>(IC.SearchStringWorkingIdCsvListModel search) where TT : AssetCheckinSearchModel;
        PelmeviaResult<List<TT>> GetTransactionCheckinScanCustomerSearchListAs<TT>(IC.SearchStringWorkingIdCsvListModel search) where TT : AssetCheckinSearchModel;
        Task<PelmeviaResult<List<AssetCheckinSearchModel>>> GetTransactionCheckinScanCustomerSearchListAsync(IC.SearchStringWorkingIdCsvListModel search);
        PelmeviaResult<List<AssetCheckinSearchModel>> GetTransactionCheckinScanCustomerSearchList(IC.SearchStringWorkingIdCsvListModel search);
        /// <summary>
        /// The item customer search comes with no arguments, a string, or a model. A bare null
        /// argument matches both the string and model overloads and must be cast.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemTransactionCheckinScanCustomerSearchListAsyncAs<TT>() where TT : ItemCheckinSearchModel;
        PelmeviaResult<List<TT>> GetItemTransactionCheckinScanCustomerSearchListAs<TT>() where TT : ItemCheckinSearchModel;
        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetItemTransactionCheckinScanCustomerSearchListAsync();
        PelmeviaResult<List<ItemCheckinSearchModel>> GetItemTransactionCheckinScanCustomerSearchList();
        /// <summary>
        /// String overload of the item customer search, bound to ItemCheckinSearchModel.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemTransactionCheckinScanCustomerSearchListAsyncAs<TT>(string search) where TT : ItemCheckinSearchModel;
        PelmeviaResult<List<TT>> GetItemTransactionCheckinScanCustomerSearchListAs<TT>(string search) where TT : ItemCheckinSearchModel;
        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetItemTransactionCheckinScanCustomerSearchListAsync(string search);
        PelmeviaResult<List<ItemCheckinSearchModel>> GetItemTransactionCheckinScanCustomerSearchList(string search);
        /// <summary>
        /// Model overload of the item customer search. Unlike the asset customer form, its
        /// parameter is named model.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemTransactionCheckinScanCustomerSearchListAsyncAs<TT>(IC.SearchStringWorkingIdCsvListModel model) where TT : ItemCheckinSearchModel;
        PelmeviaResult<List<TT>> GetItemTransactionCheckinScanCustomerSearchListAs<TT>(IC.SearchStringWorkingIdCsvListModel model) where TT : ItemCheckinSearchModel;
        Task<PelmeviaResult<List<ItemCheckinSearchModel>>> GetItemTransactionCheckinScanCustomerSearchListAsync(IC.SearchStringWorkingIdCsvListModel model);
        PelmeviaResult<List<ItemCheckinSearchModel>> GetItemTransactionCheckinScanCustomerSearchList(IC.SearchStringWorkingIdCsvListModel model);
    }
}
