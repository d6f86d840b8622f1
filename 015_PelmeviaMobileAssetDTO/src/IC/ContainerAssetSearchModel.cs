/*
 * ContainerAssetSearchModel extends ItemSearchModel with a decimal unlicensed quantity. Each
 * constructor that takes a model passes it to the base copy constructor and then sets the
 * quantity.
 */
namespace Pelmevia.MobileAsset.DTO.IC
{
    public class ContainerAssetSearchModel : ItemSearchModel
    {
        public decimal UnlicensedQuantity { get; set; }

        public ContainerAssetSearchModel()
            : base()
        { }

        public ContainerAssetSearchModel(ItemSearchModel model, decimal unlicensedQuantity = 0)
            : base(model)
        {
            this.UnlicensedQuantity = unlicensedQuantity;
        }

        /// <summary>
        /// The quantity always comes from the argument, never from the source model. For example,
        /// copying a model whose UnlicensedQuantity is 5 without passing a value gives 0.
        /// </summary>
        public ContainerAssetSearchModel(ContainerAssetSearchModel model, decimal unlicensedQuantity = 0)
            : this((ItemSearchModel)model, 0)
        {
            this.UnlicensedQuantity = unlicensedQuantity;
        }
    }
}
