/*
 * Declares a client contract for item bills of materials: saving a list of entries, reading
 * entries by item and optionally by version, listing an item's versions, and reading track-by-type
 * requirements for a list of asset ids. Every operation comes in four shapes, Task-returning or
 * direct, and each has a generic variant whose TT must derive from the listed model type. All
 * results are lists inside a single PelmeviaResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.Web.Proxy.Implementation;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface IBomClient : IClientBase
    {
        /// <summary>
        /// One call covers both adding and updating the whole list. The entries come back as one
        /// list in one wrapper, not as one result per entry the way the blacklist bulk add returns
        /// them.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> AddUpdateItemBillOfMaterialsAsyncAs<TT>(List<ItemBillOfMaterialsModel> itemBom)
            where TT : ItemBillOfMaterialsModel;

        PelmeviaResult<List<TT>> AddUpdateItemBillOfMaterialsAs<TT>(List<ItemBillOfMaterialsModel> itemBom)
            where TT : ItemBillOfMaterialsModel;

        Task<PelmeviaResult<List<ItemBillOfMaterialsModel>>> AddUpdateItemBillOfMaterialsAsync(
            List<ItemBillOfMaterialsModel> itemBom);

        PelmeviaResult<List<ItemBillOfMaterialsModel>>
            AddUpdateItemBillOfMaterials(List<ItemBillOfMaterialsModel> itemBom);

        /// <summary>
        /// Takes a list of asset ids and returns TrackbyTypeRequirementsForItemBillOfMaterials
        /// entries, or a derived TT, all in one wrapper.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> TrackbyTypeRequirementsForItemBillOfMaterialsAsyncAs<TT>(List<int> assetIdList)
            where TT : TrackbyTypeRequirementsForItemBillOfMaterials;

        PelmeviaResult<List<TT>> TrackbyTypeRequirementsForItemBillOfMaterialsAs<TT>(List<int> assetIdList)
            where TT : TrackbyTypeRequirementsForItemBillOfMaterials;

        Task<PelmeviaResult<List<TrackbyTypeRequirementsForItemBillOfMaterials>>>
            TrackbyTypeRequirementsForItemBillOfMaterialsAsync(List<int> assetIdList);

        PelmeviaResult<List<TrackbyTypeRequirementsForItemBillOfMaterials>>
            TrackbyTypeRequirementsForItemBillOfMaterials(List<int> assetIdList);

        Task<PelmeviaResult<List<TT>>> GetItemBillOfMaterialsByItemIdAsyncAs<TT>(int id)
            where TT : ItemBillOfMaterialsModel;

        PelmeviaResult<List<TT>> GetItemBillOfMaterialsByItemIdAs<TT>(int id)
            where TT : ItemBillOfMaterialsModel;

        Task<PelmeviaResult<List<ItemBillOfMaterialsModel>>> GetItemBillOfMaterialsByItemIdAsync(int id);
        PelmeviaResult<List<ItemBillOfMaterialsModel>> GetItemBillOfMaterialsByItemId(int id);

        /// <summary>
        /// Same lookup as by item id but narrowed by versionId. Both lookups return lists of
        /// ItemBillOfMaterialsModel or a derived TT.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetItemBillOfMaterialsByItemIdAndVersionAsyncAs<TT>(int id, int versionId)
            where TT : ItemBillOfMaterialsModel;

        PelmeviaResult<List<TT>> GetItemBillOfMaterialsByItemIdAndVersionAs<TT>(int id, int versionId)
            where TT : ItemBillOfMaterialsModel;

        Task<PelmeviaResult<List<ItemBillOfMaterialsModel>>>
            GetItemBillOfMaterialsByItemIdAndVersionAsync(int id, int versionId);

        PelmeviaResult<List<ItemBillOfMaterialsModel>> GetItemBillOfMaterialsByItemIdAndVersion(int id, int versionId);

        /// <summary>
        /// The version listing returns ItemBillOfMaterialsVersionInfoModel entries rather than bill
        /// entries, so its TT constraint differs from the lookups above.
        /// </summary>
        Task<PelmeviaResult<List<TT>>> GetVersionsForItemAsyncAs<TT>(int id)
            where TT : ItemBillOfMaterialsVersionInfoModel;

        PelmeviaResult<List<TT>> GetVersionsForItemAs<TT>(int id) where TT : ItemBillOfMaterialsVersionInfoModel;
        Task<PelmeviaResult<List<ItemBillOfMaterialsVersionInfoModel>>> GetVersionsForItemAsync(int id);
        PelmeviaResult<List<ItemBillOfMaterialsVersionInfoModel>> GetVersionsForItem(int id);
    }
}
