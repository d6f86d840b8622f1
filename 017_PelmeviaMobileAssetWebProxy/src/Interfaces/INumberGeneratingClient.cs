/*
 * Declares the contract for a client that produces generated values: license plate numbers, serial
 * numbers, and item, customer, purchase order and pick order numbers. It also covers creating,
 * changing, deleting and reading number formats. Plate and serial requests return lists of
 * strings, while the per-entity numbers return one string, and every member wraps its value in
 * PelmeviaResult. Each operation comes as an async and a blocking pair, and only the format lookup
 * also has generic forms.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmevia.Common.Class;
using Pelmevia.MobileAsset.DTO;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.DTO.IC.Order;

namespace Pelmevia.MobileAsset.Web.Proxy.Interfaces
{
    public interface INumberGeneratingClient : IClientBase
    {
        /// <summary>
        /// Both Container2024 members take the same request model and return a list of strings.
        /// </summary>
        Task<PelmeviaResult<List<string>>> Container2024SaveLicensePlateNumberGeneratorTemplateAsync(
            Container20ItemLicensePlateNumberGeneratorRequestModel requestModel);
        PelmeviaResult<List<string>> Container2024SaveLicensePlateNumberGeneratorTemplate(
            Container20ItemLicensePlateNumberGeneratorRequestModel requestModel);

        Task<PelmeviaResult<List<string>>> Container2024GenerateLicensePlateNumbersAsync(
            Container20ItemLicensePlateNumberGeneratorRequestModel requestModel);
        PelmeviaResult<List<string>> Container2024GenerateLicensePlateNumbers(
            Container20ItemLicensePlateNumberGeneratorRequestModel requestModel);

        Task<PelmeviaResult<List<string>>> GetGeneratedLpnAsync(ItemLicensePlateNumberModel plateModel);
        PelmeviaResult<List<string>> GetGeneratedLpn(ItemLicensePlateNumberModel plateModel);

        /// <summary>
        /// Serial generation, like the plate lookup above, returns a list of strings for one
        /// request model.
        /// </summary>
        Task<PelmeviaResult<List<string>>> GetGeneratedSerialNumberAsync(ItemSerialNumberModel serialModel);
        PelmeviaResult<List<string>> GetGeneratedSerialNumber(ItemSerialNumberModel serialModel);

        /// <summary>
        /// The item, customer, purchase order and pick order generators each take the whole entity
        /// model and return one string.
        /// </summary>
        Task<PelmeviaResult<string>> GetGeneratedItemNumberAsync(AssetModel assetModel);
        PelmeviaResult<string> GetGeneratedItemNumber(AssetModel assetModel);

        Task<PelmeviaResult<string>> GetGeneratedCustomerNumberAsync(CustomerModel customerDetails);
        PelmeviaResult<string> GetGeneratedCustomerNumber(CustomerModel customerDetails);

        Task<PelmeviaResult<string>> GetGeneratedPurchaseOrderNumberAsync(PurchaseOrderModel poModel);
        PelmeviaResult<string> GetGeneratedPurchaseOrderNumber(PurchaseOrderModel poModel);

        Task<PelmeviaResult<string>> GetGeneratedPickOrderNumberAsync(PickOrderModel pickModel);
        PelmeviaResult<string> GetGeneratedPickOrderNumber(PickOrderModel pickModel);

        // Generic
        Task<PelmeviaResult<string>> GetGeneratedAlphaSerialListAsync(SerialStringRequest genRequest);
        /// <summary>
        /// Takes a SerialStringRequest and returns one string, not a List, despite the member name.
        /// </summary>
        PelmeviaResult<string> GetGeneratedAlphaSerialList(SerialStringRequest genRequest);

        // Sequential Format Config CRUD
        Task<PelmeviaResult<string>> CreateUpdateDeleteNumberFormatAsync(DynamicStringBuilderModel format);
        /// <summary>
        /// One method covers create, update and delete, so the operation wanted must be carried
        /// inside the DynamicStringBuilderModel rather than chosen by separate calls.
        /// </summary>
        PelmeviaResult<string> CreateUpdateDeleteNumberFormat(DynamicStringBuilderModel format);
        /// <summary>
        /// Formats are keyed by an int numberType plus a nullable id, so null is a legal id. The
        /// sample members below take the same pair.
        /// </summary>
        Task<PelmeviaResult<TT>> GetNumberFormatsByIdAsyncAs<TT>(int numberType, int? id) where TT : DynamicStringBuilderModel;
        PelmeviaResult<TT> GetNumberFormatsByIdAs<TT>(int numberType, int? id) where TT : DynamicStringBuilderModel;
        Task<PelmeviaResult<DynamicStringBuilderModel>> GetNumberFormatsByIdAsync(int numberType, int? id);
        PelmeviaResult<DynamicStringBuilderModel> GetNumberFormatsById(int numberType, int? id);
        Task<PelmeviaResult<string>> GetNumberFormatSampleAsync(int numberType, int? id);
        PelmeviaResult<string> GetNumberFormatSample(int numberType, int? id);

        // Other
        Task<PelmeviaResult<string>> GetSerializedFormatNumberForItemAsync(DynamicStringBuilderModel model);
        /// <summary>
        /// Takes a DynamicStringBuilderModel directly instead of a numberType and id, and returns a
        /// string.
        /// </summary>
        PelmeviaResult<string> GetSerializedFormatNumberForItem(DynamicStringBuilderModel model);
    }
}
