/*
 * Declares the client contract for pricing tiers: bulk add-or-update, several reads (all tiers, by
 * id, price types, search models, filtered search, apply-to entries for a template), bulk delete,
 * an active-item check and a price preview. Most operations come as four overloads, async and
 * sync, each with a generic TT constrained to the returned model type, while
 * PriceTierRelatedToActiveItem has only two plain forms. Every result is wrapped in
 * PelmeviaResult.
 */
using System;
using Pelmevia.Common.Class;
using System.Threading.Tasks;
using System.Collections.Generic;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.Common;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IPricingTierClient : IClientBase, IDisposable
    {
        /// <summary>
        /// Add/Update Pricing Tiers
        /// </summary>
        Task<PelmeviaResult<List<TT>>> AddUpdatePricingTiersAsyncAs<TT>(List<PriceTierModel> priceTiers) where TT : PriceTierModel;
        /// <summary>
        /// In every overload the input is typed as a list of the base PriceTierModel; TT only
        /// affects the element type of the returned list.
        /// </summary>
        PelmeviaResult<List<TT>> AddUpdatePricingTiersAs<TT>(List<PriceTierModel> priceTiers) where TT : PriceTierModel;
        Task<PelmeviaResult<List<PriceTierModel>>> AddUpdatePricingTiersAsync(List<PriceTierModel> priceTiers);
        PelmeviaResult<List<PriceTierModel>> AddUpdatePricingTiers(List<PriceTierModel> priceTiers);

        /// <summary>
        /// Get all pricing tiers
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAllPricingTiersAsyncAs<TT>() where TT : PriceTierModel;
        PelmeviaResult<List<TT>> GetAllPricingTiersAs<TT>() where TT : PriceTierModel;

        Task<PelmeviaResult<List<PriceTierModel>>> GetAllPricingTiersAsync();
        PelmeviaResult<List<PriceTierModel>> GetAllPricingTiers();

        /// <summary>
        /// Get priceTier By Id
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetPriceTierByIdAsyncAs<TT>(int id) where TT : PriceTierModel;
        /// <summary>
        /// Although it takes one id, every overload returns a List, so callers handle an empty or
        /// multi-entry list rather than a single tier.
        /// </summary>
        PelmeviaResult<List<TT>> GetPriceTierByIdAs<TT>(int id) where TT : PriceTierModel;

        Task<PelmeviaResult<List<PriceTierModel>>> GetPriceTierByIdAsync(int id);
        PelmeviaResult<List<PriceTierModel>> GetPriceTierById(int id);

        /// <summary>
        /// Get price Types
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetPriceTypesAsyncAs<TT>() where TT : PricingTypeModel;
        PelmeviaResult<List<TT>> GetPriceTypesAs<TT>() where TT : PricingTypeModel;

        Task<PelmeviaResult<List<PricingTypeModel>>> GetPriceTypesAsync();
        PelmeviaResult<List<PricingTypeModel>> GetPriceTypes();

        /// <summary>
        /// Get PriceTeir
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetPriceTierAsyncAs<TT>() where TT : PriceTierSearchModel;
        /// <summary>
        /// GetPriceTier and GetPriceTierBySearch return PriceTierSearchModel, not PriceTierModel,
        /// so their TT must derive from the search model and their results are a different type
        /// from those of GetAllPricingTiers.
        /// </summary>
        PelmeviaResult<List<TT>> GetPriceTierAs<TT>() where TT : PriceTierSearchModel;

        Task<PelmeviaResult<List<PriceTierSearchModel>>> GetPriceTierAsync();
        PelmeviaResult<List<PriceTierSearchModel>> GetPriceTier();


        /// <summary>
        /// Get PriceTeir On Filter
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetPriceTierBySearchAsyncAs<TT>(string val) where TT : PriceTierSearchModel;
        PelmeviaResult<List<TT>> GetPriceTierBySearchAs<TT>(string val) where TT : PriceTierSearchModel;

        Task<PelmeviaResult<List<PriceTierSearchModel>>> GetPriceTierBySearchAsync(string val);
        PelmeviaResult<List<PriceTierSearchModel>> GetPriceTierBySearch(string val);

        /// <summary>
        /// The same PriceTierApplyToModel type is used both for the details argument and for the
        /// returned items, alongside a WtApplyPricingType value named sectionId.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetAllPriceTierApplyToForTemplateAsyncAs<TT>(WtApplyPricingType sectionId, PriceTierApplyToModel details) where TT : PriceTierApplyToModel;
        PelmeviaResult<List<TT>> GetAllPriceTierApplyToForTemplateAs<TT>(WtApplyPricingType sectionId, PriceTierApplyToModel details) where TT : PriceTierApplyToModel;

        Task<PelmeviaResult<List<PriceTierApplyToModel>>> GetAllPriceTierApplyToForTemplateAsync(WtApplyPricingType sectionId, PriceTierApplyToModel details);
        PelmeviaResult<List<PriceTierApplyToModel>> GetAllPriceTierApplyToForTemplate(WtApplyPricingType sectionId, PriceTierApplyToModel details);


        #region Delete
        /// <summary>
        /// Delete PriceTeir
        /// </summary>
        Task<PelmeviaResult<List<TT>>> DeletePriceTierAsyncAs<TT>(int[] ids) where TT : WtResult;
        /// <summary>
        /// Deletion takes an int array of ids and answers with a List of WtResult, or TT derived
        /// from it, instead of tier models.
        /// </summary>
        PelmeviaResult<List<TT>> DeletePriceTierAs<TT>(int[] ids) where TT : WtResult;

        Task<PelmeviaResult<List<WtResult>>> DeletePriceTierAsync(int[] ids);
        PelmeviaResult<List<WtResult>> DeletePriceTier(int[] ids);
        #endregion

        /// <summary>
        /// Unlike the operations around it, this one has no generic TT overloads; the element type
        /// of the result is fixed to bool.
        /// </summary>
        Task<PelmeviaResult<List<bool>>> PriceTierRelatedToActiveItemAsync(int[] ids);
        PelmeviaResult<List<bool>> PriceTierRelatedToActiveItem(int[] ids);

        /// <summary>
        /// Get Preview Price On Price Att value change
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetPreviewPriceAsyncAs<TT>(List<PriceTierModel> priceTiers) where TT : PreviewPriceModel;
        /// <summary>
        /// Preview takes the same List of PriceTierModel as AddUpdatePricingTiers but returns
        /// PreviewPriceModel items instead of tiers.
        /// </summary>
        PelmeviaResult<List<TT>> GetPreviewPriceAs<TT>(List<PriceTierModel> priceTiers) where TT : PreviewPriceModel;

        Task<PelmeviaResult<List<PreviewPriceModel>>> GetPreviewPriceAsync(List<PriceTierModel> priceTiers);
        PelmeviaResult<List<PreviewPriceModel>> GetPreviewPrice(List<PriceTierModel> priceTiers);
    }
}
