/*
 * Exposes transaction endpoints of a web API as client calls: converting items to tracked
 * containers, adjusting quantities, single and batch removals, missing-cost updates, asset and
 * inventory moves, and several UnitTest routes. Each endpoint has three forms: a decoded async
 * method, a Raw async method that returns the HttpResponseMessage, and a blocking wrapper. Some
 * endpoints also have an As<TT> form that decodes into a subtype chosen by the caller. Before
 * sending, most calls pass their request through In when TimeZoneInfoId.IsNull(TimeZoneDifference)
 * is false; UpdateMissingCost and the roll-call GET skip that step. All traffic goes through the
 * inherited Client, and the decoded calls hand the pending task to DecodePelmeviaResult.
 */
namespace Pelmevia.MobileAsset.Web.Proxy.Clients {
	using System;
	using System.Collections.Generic;
	using System.Net.Http;
	using System.Threading.Tasks;
	using Pelmevia.Common.Class;
	using Pelmevia.MobileAsset.DTO.Transactions;
	using Pelmevia.MobileAsset.Web.Proxy.Interfaces;
	
	
    
	public partial class TransactionsClient : ClientExtensions, ITransactionsClient {
		
		/// <summary>
		/// Posts the conversion request and returns the decoded list of
		/// ItemContainerConversionResponseModel. Unlike the adjustment and removal endpoints, it
		/// has no As&lt;TT&gt; variant, so the element type is fixed.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<ItemContainerConversionResponseModel>>> ConvertItemsToTrackedContainersAsync(ItemContainerConversionRequestModel model) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				// Only the local parameter is reassigned, so the caller's own variable still
				// refers to the object it passed in; the value that In returns is what gets
				// posted.
				model = In(model);
			}
			
			// The post task is handed to DecodePelmeviaResult without being awaited here, so
			// DecodePelmeviaResult does the awaiting and produces the PelmeviaResult. The method name and
			// path are fixed literals and will not follow a rename of this method.
			var result = await this.DecodePelmeviaResult<List<ItemContainerConversionResponseModel>>(this.Client.PostAsync((("api/transactions/convertitemstotrackedcontainers"))
						+ "", model), "ConvertItemsToTrackedContainersAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 89406);
			return result;
		}
		
		/// <summary>
		/// Posts to the same route as ConvertItemsToTrackedContainersAsync, with the same In step,
		/// for callers who read the status code, headers or body themselves.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawConvertItemsToTrackedContainersAsync(ItemContainerConversionRequestModel model) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				model = In(model);
			}
			
			// This skips DecodePelmeviaResult and returns the response exactly as received. The caller
			// has to read the body and dispose the HttpResponseMessage.
			var result = await this.Client.PostAsync((("api/transactions/convertitemstotrackedcontainers"))
						+ "", model);
			return result;
		}
		
		/// <summary>
		/// Blocks the calling thread until ConvertItemsToTrackedContainersAsync finishes. Because
		/// that method is virtual, an override of it also changes what this wrapper returns.
		/// </summary>
		public virtual PelmeviaResult<List<ItemContainerConversionResponseModel>> ConvertItemsToTrackedContainers(ItemContainerConversionRequestModel model) {
			return Microsoft.Threading.AsyncPump.Run(()=> this.ConvertItemsToTrackedContainersAsync(model));
		}
		
		/// <summary>
		/// Sends the same request to adjustquantities as AdjustQuantitiesAsync does. Only the
		/// decode type differs: the response is read as a list of TT, the caller's
		/// AdjustmentResponseModel subtype, instead of the base type.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> AdjustQuantitiesAsyncAs<TT>(List<AdjustmentRequestModel> models) where TT : AdjustmentResponseModel {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				models = In(models);
			}
			
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync((("api/transactions/adjustquantities"))
						+ "", models), "AdjustQuantitiesAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 89443);
			return result;
		}
		
		/// <summary>
		/// Blocking form of AdjustQuantitiesAsyncAs&lt;TT&gt;; TT is passed through unchanged.
		/// </summary>
		public virtual PelmeviaResult<List<TT>> AdjustQuantitiesAs<TT>(List<AdjustmentRequestModel> models) where TT : AdjustmentResponseModel {
			return Microsoft.Threading.AsyncPump.Run(()=> this.AdjustQuantitiesAsyncAs<TT>(models));
		}
		
		/// <summary>
		/// Posts the whole list in one request to adjustquantities, so the decode step returns one
		/// PelmeviaResult for the batch rather than one per model.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<AdjustmentResponseModel>>> AdjustQuantitiesAsync(List<AdjustmentRequestModel> models) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				models = In(models);
			}
			
			var result = await this.DecodePelmeviaResult<List<AdjustmentResponseModel>>(this.Client.PostAsync((("api/transactions/adjustquantities"))
						+ "", models), "AdjustQuantitiesAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 89465);
			return result;
		}
		
		/// <summary>
		/// Uses the same route and In step as AdjustQuantitiesAsync, but the response comes back
		/// without passing through DecodePelmeviaResult, so status handling is up to the caller.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawAdjustQuantitiesAsync(List<AdjustmentRequestModel> models) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				models = In(models);
			}
			
			var result = await this.Client.PostAsync((("api/transactions/adjustquantities"))
						+ "", models);
			return result;
		}
		
		/// <summary>
		/// Blocks until AdjustQuantitiesAsync completes; the In step runs inside that call, not
		/// here.
		/// </summary>
		public virtual PelmeviaResult<List<AdjustmentResponseModel>> AdjustQuantities(List<AdjustmentRequestModel> models) {
			return Microsoft.Threading.AsyncPump.Run(()=> AdjustQuantitiesAsync(models));
		}
		
		/// <summary>
		/// Targets the UnitTest/InsertNoOpNullTransactions route. TT is constrained to
		/// MoveEnMasseBidirectionalModel, the request element type, so the response is read back as
		/// a list from the same model family that was sent.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> UnitTestInsertNoOpNullTransactionsAsyncAs<TT>(List<MoveEnMasseBidirectionalModel> models) where TT : MoveEnMasseBidirectionalModel {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				models = In(models);
			}
			
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync((("api/transactions/UnitTest/InsertNoOpNullTransactions"))
						+ "", models), "UnitTestInsertNoOpNullTransactionsAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 89502);
			return result;
		}
		
		/// <summary>
		/// Blocking form of UnitTestInsertNoOpNullTransactionsAsyncAs&lt;TT&gt;.
		/// </summary>
		public virtual PelmeviaResult<List<TT>> UnitTestInsertNoOpNullTransactionsAs<TT>(List<MoveEnMasseBidirectionalModel> models) where TT : MoveEnMasseBidirectionalModel {
			return Microsoft.Threading.AsyncPump.Run(()=> this.UnitTestInsertNoOpNullTransactionsAsyncAs<TT>(models));
		}
		
		/// <summary>
		/// Non-generic form that decodes into MoveEnMasseBidirectionalModel; it posts the same body
		/// to the same route as the As&lt;TT&gt; variant.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<MoveEnMasseBidirectionalModel>>> UnitTestInsertNoOpNullTransactionsAsync(List<MoveEnMasseBidirectionalModel> models) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				models = In(models);
			}
			
			var result = await this.DecodePelmeviaResult<List<MoveEnMasseBidirectionalModel>>(this.Client.PostAsync((("api/transactions/UnitTest/InsertNoOpNullTransactions"))
						+ "", models), "UnitTestInsertNoOpNullTransactionsAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 89524);
			return result;
		}
		
		/// <summary>
		/// Returns the undecoded response from UnitTest/InsertNoOpNullTransactions after the same
		/// In step that the decoded variants apply.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawUnitTestInsertNoOpNullTransactionsAsync(List<MoveEnMasseBidirectionalModel> models) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				models = In(models);
			}
			
			var result = await this.Client.PostAsync((("api/transactions/UnitTest/InsertNoOpNullTransactions"))
						+ "", models);
			return result;
		}
		
		/// <summary>
		/// Blocks on UnitTestInsertNoOpNullTransactionsAsync and returns its decoded result.
		/// </summary>
		public virtual PelmeviaResult<List<MoveEnMasseBidirectionalModel>> UnitTestInsertNoOpNullTransactions(List<MoveEnMasseBidirectionalModel> models) {
			return Microsoft.Threading.AsyncPump.Run(()=> UnitTestInsertNoOpNullTransactionsAsync(models));
		}
		
		/// <summary>
		/// Posts to UnitTest/ExecuteMoveEnMasse and decodes into a list of TT, the caller's
		/// MoveEnMasseBidirectionalModel subtype.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> UnitTestExecuteMoveEnMasseAsyncAs<TT>(List<MoveEnMasseBidirectionalModel> models) where TT : MoveEnMasseBidirectionalModel {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				models = In(models);
			}
			
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync((("api/transactions/UnitTest/ExecuteMoveEnMasse"))
						+ "", models), "UnitTestExecuteMoveEnMasseAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 89561);
			return result;
		}
		
		/// <summary>
		/// Blocking form of UnitTestExecuteMoveEnMasseAsyncAs&lt;TT&gt;.
		/// </summary>
		public virtual PelmeviaResult<List<TT>> UnitTestExecuteMoveEnMasseAs<TT>(List<MoveEnMasseBidirectionalModel> models) where TT : MoveEnMasseBidirectionalModel {
			return Microsoft.Threading.AsyncPump.Run(()=> this.UnitTestExecuteMoveEnMasseAsyncAs<TT>(models));
		}
		
		/// <summary>
		/// Posts the same list to UnitTest/ExecuteMoveEnMasse and decodes the reply as the base
		/// MoveEnMasseBidirectionalModel type.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<MoveEnMasseBidirectionalModel>>> UnitTestExecuteMoveEnMasseAsync(List<MoveEnMasseBidirectionalModel> models) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				models = In(models);
			}
			
			var result = await this.DecodePelmeviaResult<List<MoveEnMasseBidirectionalModel>>(this.Client.PostAsync((("api/transactions/UnitTest/ExecuteMoveEnMasse"))
						+ "", models), "UnitTestExecuteMoveEnMasseAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 89583);
			return result;
		}
		
		/// <summary>
		/// Raw counterpart of UnitTestExecuteMoveEnMasseAsync; the HttpResponseMessage is returned
		/// with its body unread.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawUnitTestExecuteMoveEnMasseAsync(List<MoveEnMasseBidirectionalModel> models) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				models = In(models);
			}
			
			var result = await this.Client.PostAsync((("api/transactions/UnitTest/ExecuteMoveEnMasse"))
						+ "", models);
			return result;
		}
		
		/// <summary>
		/// Blocks until UnitTestExecuteMoveEnMasseAsync completes.
		/// </summary>
		public virtual PelmeviaResult<List<MoveEnMasseBidirectionalModel>> UnitTestExecuteMoveEnMasse(List<MoveEnMasseBidirectionalModel> models) {
			return Microsoft.Threading.AsyncPump.Run(()=> UnitTestExecuteMoveEnMasseAsync(models));
		}
		
		/// <summary>
		/// Issues a GET instead of a POST, so there is no request body and no In step on a model.
		/// The only input is searchPattern, which is carried in the query string.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<string>>> UnitTestRollCallAllEntityModelAsync(string searchPattern) {
			// String.Format substitutes the value returned by Client.In for {0}. For example, if
			// Client.In returns abc, the request path ends in ?searchPattern=abc.
			var result = await this.DecodePelmeviaResult<List<string>>(this.Client.GetAsync((String.Format("api/transactions/UnitTest/UnitTestRollCallAllEntityModel?searchPattern={0}"
							, this.Client.In("searchPattern", searchPattern)))), "UnitTestRollCallAllEntityModelAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 89618);
			return result;
		}
		
		/// <summary>
		/// Sends the same GET as UnitTestRollCallAllEntityModelAsync and hands back the response
		/// without decoding it.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawUnitTestRollCallAllEntityModelAsync(string searchPattern) {
			var result = await this.Client.GetAsync((String.Format("api/transactions/UnitTest/UnitTestRollCallAllEntityModel?searchPattern={0}"
							, this.Client.In("searchPattern", searchPattern))));
			return result;
		}
		
		/// <summary>
		/// Blocks on UnitTestRollCallAllEntityModelAsync and returns the decoded list of strings.
		/// </summary>
		public virtual PelmeviaResult<List<string>> UnitTestRollCallAllEntityModel(string searchPattern) {
			return Microsoft.Threading.AsyncPump.Run(()=> UnitTestRollCallAllEntityModelAsync(searchPattern));
		}
		
		/// <summary>
		/// Posts a single RemoveTransactionRequestModel to the remove route and decodes one TT, not
		/// a list; removemultiple is the batch route.
		/// </summary>
		public virtual async Task<PelmeviaResult<TT>> PerformTransactionRemoveRuleAsyncAs<TT>(RemoveTransactionRequestModel transaction) where TT : RemoveTransactionResponseModel {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				transaction = In(transaction);
			}
			
			var result = await this.DecodePelmeviaResult<TT>(this.Client.PostAsync((("api/transactions/remove"))
						+ "", transaction), "PerformTransactionRemoveRuleAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 89653);
			return result;
		}
		
		/// <summary>
		/// Blocking form of PerformTransactionRemoveRuleAsyncAs&lt;TT&gt;.
		/// </summary>
		public virtual PelmeviaResult<TT> PerformTransactionRemoveRuleAs<TT>(RemoveTransactionRequestModel transaction) where TT : RemoveTransactionResponseModel {
			return Microsoft.Threading.AsyncPump.Run(()=> this.PerformTransactionRemoveRuleAsyncAs<TT>(transaction));
		}
		
		/// <summary>
		/// Single removal decoded as the base RemoveTransactionResponseModel; the In step is
		/// applied to the one request object.
		/// </summary>
		public virtual async Task<PelmeviaResult<RemoveTransactionResponseModel>> PerformTransactionRemoveRuleAsync(RemoveTransactionRequestModel transaction) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				transaction = In(transaction);
			}
			
			var result = await this.DecodePelmeviaResult<RemoveTransactionResponseModel>(this.Client.PostAsync((("api/transactions/remove"))
						+ "", transaction), "PerformTransactionRemoveRuleAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 89675);
			return result;
		}
		
		/// <summary>
		/// Raw single removal; the status code is not checked before the response is returned.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawPerformTransactionRemoveRuleAsync(RemoveTransactionRequestModel transaction) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				transaction = In(transaction);
			}
			
			var result = await this.Client.PostAsync((("api/transactions/remove"))
						+ "", transaction);
			return result;
		}
		
		/// <summary>
		/// Blocks until PerformTransactionRemoveRuleAsync finishes.
		/// </summary>
		public virtual PelmeviaResult<RemoveTransactionResponseModel> PerformTransactionRemoveRule(RemoveTransactionRequestModel transaction) {
			return Microsoft.Threading.AsyncPump.Run(()=> PerformTransactionRemoveRuleAsync(transaction));
		}
		
		/// <summary>
		/// Batch removal: every request model goes out in one POST to removemultiple, and the
		/// result holds a list of TT.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<TT>>> PerformTransactionRemoveMultipleAsyncAs<TT>(List<RemoveTransactionRequestModel> requestModels) where TT : RemoveTransactionResponseModel {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				requestModels = In(requestModels);
			}
			
			var result = await this.DecodePelmeviaResult<List<TT>>(this.Client.PostAsync((("api/transactions/removemultiple"))
						+ "", requestModels), "PerformTransactionRemoveMultipleAsyncAs", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 89716);
			return result;
		}
		
		/// <summary>
		/// Blocking form of PerformTransactionRemoveMultipleAsyncAs&lt;TT&gt;.
		/// </summary>
		public virtual PelmeviaResult<List<TT>> PerformTransactionRemoveMultipleAs<TT>(List<RemoveTransactionRequestModel> requestModels) where TT : RemoveTransactionResponseModel {
			return Microsoft.Threading.AsyncPump.Run(()=> this.PerformTransactionRemoveMultipleAsyncAs<TT>(requestModels));
		}
		
		/// <summary>
		/// Batch removal decoded into the base RemoveTransactionResponseModel; the whole list, not
		/// each element, is passed to In.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<RemoveTransactionResponseModel>>> PerformTransactionRemoveMultipleAsync(List<RemoveTransactionRequestModel> requestModels) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				requestModels = In(requestModels);
			}
			
			var result = await this.DecodePelmeviaResult<List<RemoveTransactionResponseModel>>(this.Client.PostAsync((("api/transactions/removemultiple"))
						+ "", requestModels), "PerformTransactionRemoveMultipleAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 89746);
			return result;
		}
		
		/// <summary>
		/// Raw batch removal; the caller gets the HttpResponseMessage from removemultiple, with the
		/// In step already applied to the list.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawPerformTransactionRemoveMultipleAsync(List<RemoveTransactionRequestModel> requestModels) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				requestModels = In(requestModels);
			}
			
			var result = await this.Client.PostAsync((("api/transactions/removemultiple"))
						+ "", requestModels);
			return result;
		}
		
		/// <summary>
		/// Blocks until PerformTransactionRemoveMultipleAsync completes.
		/// </summary>
		public virtual PelmeviaResult<List<RemoveTransactionResponseModel>> PerformTransactionRemoveMultiple(List<RemoveTransactionRequestModel> requestModels) {
			return Microsoft.Threading.AsyncPump.Run(()=> PerformTransactionRemoveMultipleAsync(requestModels));
		}
		
		/// <summary>
		/// Unlike the neighbouring calls, this one has no TimeZoneInfoId check, so the
		/// UnitCostUpdateRequestModel is posted exactly as the caller built it. The reply decodes
		/// to a list of integers.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<int>>> UpdateMissingCostAsync(UnitCostUpdateRequestModel model) {
			var result = await this.DecodePelmeviaResult<List<int>>(this.Client.PostAsync((("api/transactions/updatemissingcost"))
						+ "", model), "UpdateMissingCostAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 89788);
			return result;
		}
		
		/// <summary>
		/// Raw form of UpdateMissingCostAsync; it also skips the In step.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawUpdateMissingCostAsync(UnitCostUpdateRequestModel model) {
			var result = await this.Client.PostAsync((("api/transactions/updatemissingcost"))
						+ "", model);
			return result;
		}
		
		/// <summary>
		/// Blocks until UpdateMissingCostAsync completes.
		/// </summary>
		public virtual PelmeviaResult<List<int>> UpdateMissingCost(UnitCostUpdateRequestModel model) {
			return Microsoft.Threading.AsyncPump.Run(()=> UpdateMissingCostAsync(model));
		}
		
		/// <summary>
		/// Posts MoveTransactionRequestModel items wrapped in WtGridItem to asset/move and decodes
		/// a list of integers; there is no As&lt;TT&gt; variant.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<int>>> PerformTransactionMoveRuleAsync(List<WtGridItem<MoveTransactionRequestModel>> models) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				models = In(models);
			}
			
			var result = await this.DecodePelmeviaResult<List<int>>(this.Client.PostAsync((("api/transactions/asset/move"))
						+ "", models), "PerformTransactionMoveRuleAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 89842);
			return result;
		}
		
		/// <summary>
		/// Sends the same wrapped list to the same route as PerformTransactionMoveRuleAsync, but
		/// returns the response undecoded.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawPerformTransactionMoveRuleAsync(List<WtGridItem<MoveTransactionRequestModel>> models) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				models = In(models);
			}
			
			var result = await this.Client.PostAsync((("api/transactions/asset/move"))
						+ "", models);
			return result;
		}
		
		/// <summary>
		/// Blocks until PerformTransactionMoveRuleAsync completes.
		/// </summary>
		public virtual PelmeviaResult<List<int>> PerformTransactionMoveRule(List<WtGridItem<MoveTransactionRequestModel>> models) {
			return Microsoft.Threading.AsyncPump.Run(()=> PerformTransactionMoveRuleAsync(models));
		}
		
		/// <summary>
		/// Inventory counterpart of the asset move: it takes bare MoveTransactionRequestModel items
		/// with no WtGridItem wrapper, posts them to inventory/move and decodes a list of integers.
		/// </summary>
		public virtual async Task<PelmeviaResult<List<int>>> PerformTransactionInventoryMoveRuleAsync(List<MoveTransactionRequestModel> models) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				models = In(models);
			}
			
			var result = await this.DecodePelmeviaResult<List<int>>(this.Client.PostAsync((("api/transactions/inventory/move"))
						+ "", models), "PerformTransactionInventoryMoveRuleAsync", @"D:\PelmeviaSourceCode\WebDevelopment\Pelmevia.MobileAsset.Web.Proxy\WebApiProxy.generated.cs", 89940);
			return result;
		}
		
		/// <summary>
		/// Raw form of PerformTransactionInventoryMoveRuleAsync, with the same In step before
		/// posting.
		/// </summary>
		public virtual async Task<HttpResponseMessage> RawPerformTransactionInventoryMoveRuleAsync(List<MoveTransactionRequestModel> models) {
			
			// add cultish stuff if TimeZoneInfoId isn't null
			if (TimeZoneInfoId.IsNull(TimeZoneDifference) == false) {
				models = In(models);
			}
			
			var result = await this.Client.PostAsync((("api/transactions/inventory/move"))
						+ "", models);
			return result;
		}
		
		/// <summary>
		/// Blocks until PerformTransactionInventoryMoveRuleAsync completes and returns its decoded
		/// list.
		/// </summary>
		public virtual PelmeviaResult<List<int>> PerformTransactionInventoryMoveRule(List<MoveTransactionRequestModel> models) {
			return Microsoft.Threading.AsyncPump.Run(()=> PerformTransactionInventoryMoveRuleAsync(models));
		}
	}
}
