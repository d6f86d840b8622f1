/*
 * Declares the client contract for item price levels: adding and updating batches of price-level
 * models, reading the levels for one item or one customer, deleting levels by id, and looking up
 * price tiers for a customer and item pair. Each of the six operations comes in four forms: async
 * and sync, each with a generic As variant and a plain variant. Every result is wrapped in
 * PelmeviaResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO.IC;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
	/// <summary>
	/// Implementers also take on every member of IClientBase, which this interface extends.
	/// </summary>
	public interface IItemPriceLevelClient : IClientBase
	{
		/// <summary>
		/// The generic As forms take the same input as the plain forms. They return the list typed
		/// as T, which must be ItemPriceLevelModel or derive from it, so a caller can receive a
		/// subclass directly.
		/// </summary>
		Task<PelmeviaResult<List<T>>> AddItemPriceLevelAsyncAs<T>(List<ItemPriceLevelModel> priceLevels) where T : ItemPriceLevelModel;
		PelmeviaResult<List<T>> AddItemPriceLevelAs<T>(List<ItemPriceLevelModel> priceLevels) where T : ItemPriceLevelModel;

		Task<PelmeviaResult<List<ItemPriceLevelModel>>> AddItemPriceLevelAsync(List<ItemPriceLevelModel> priceLevels);
		PelmeviaResult<List<ItemPriceLevelModel>> AddItemPriceLevel(List<ItemPriceLevelModel> priceLevels);

		Task<PelmeviaResult<List<T>>> UpdateItemPriceLevelAsyncAs<T>(List<ItemPriceLevelModel> priceLevels) where T : ItemPriceLevelModel;
		PelmeviaResult<List<T>> UpdateItemPriceLevelAs<T>(List<ItemPriceLevelModel> priceLevels) where T : ItemPriceLevelModel;

		Task<PelmeviaResult<List<ItemPriceLevelModel>>> UpdateItemPriceLevelAsync(List<ItemPriceLevelModel> priceLevels);
		PelmeviaResult<List<ItemPriceLevelModel>> UpdateItemPriceLevel(List<ItemPriceLevelModel> priceLevels);

		/// <summary>
		/// Reads use ItemPriceLevelListModel rather than the ItemPriceLevelModel sent to add and
		/// update, so T here is bounded by that list model.
		/// </summary>
		Task<PelmeviaResult<List<T>>> GetPriceLevelsForItemAsyncAs<T>(int itemId) where T : ItemPriceLevelListModel;
		PelmeviaResult<List<T>> GetPriceLevelsForItemAs<T>(int itemId) where T : ItemPriceLevelListModel;


		Task<PelmeviaResult<List<ItemPriceLevelListModel>>> GetPriceLevelsForItemAsync(int itemId);
		PelmeviaResult<List<ItemPriceLevelListModel>> GetPriceLevelsForItem(int itemId);

		
		Task<PelmeviaResult<List<T>>> GetPriceLevelsForCustomerAsyncAs<T>(int customerId) where T : CustomerPriceLevelListModel;
		PelmeviaResult<List<T>> GetPriceLevelsForCustomerAs<T>(int customerId) where T : CustomerPriceLevelListModel;

		
		Task<PelmeviaResult<List<CustomerPriceLevelListModel>>> GetPriceLevelsForCustomerAsync(int customerId);
		PelmeviaResult<List<CustomerPriceLevelListModel>> GetPriceLevelsForCustomer(int customerId);

		/// <summary>
		/// Deletion takes an array of ids and answers with a list of WtResult, not the deleted
		/// models.
		/// </summary>
		Task<PelmeviaResult<List<T>>> DeletePriceLevelAsyncAs<T>(int[] priceLevelIds) where T : Pelmevia.Common.Class.WtResult;
		PelmeviaResult<List<T>> DeletePriceLevelAs<T>(int[] priceLevelIds) where T : Pelmevia.Common.Class.WtResult;

		Task<PelmeviaResult<List<Pelmevia.Common.Class.WtResult>>> DeletePriceLevelAsync(int[] priceLevelIds);
		PelmeviaResult<List<Pelmevia.Common.Class.WtResult>> DeletePriceLevel(int[] priceLevelIds);


		/// <summary>
		/// The name reads item then customer, but customerId is the first parameter and itemId the
		/// second, so positional calls must follow that order.
		/// </summary>
		Task<PelmeviaResult<List<T>>> GetPriceTierByItemAndCustomerIdAsyncAs<T>(int customerId, int itemId) where T : PriceTierModel;
		PelmeviaResult<List<T>> GetPriceTierByItemAndCustomerIdAs<T>(int customerId, int itemId) where T : PriceTierModel;


		Task<PelmeviaResult<List<PriceTierModel>>> GetPriceTierByItemAndCustomerIdAsync(int customerId, int itemId);
		PelmeviaResult<List<PriceTierModel>> GetPriceTierByItemAndCustomerId(int customerId, int itemId);
		

	}
}
