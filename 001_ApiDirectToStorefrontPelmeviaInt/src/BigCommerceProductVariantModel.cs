namespace ApiDirectToStorefront.Pelmevia.Integration
{
    public class BigCommerceProductVariantModel : ProductVariantModel, IDirectStoreFrontIdString
    {

        public BigCommerceProductVariantModel() : base() { }
        /// <summary>
        /// The passed dictionary is not handed to the base constructor, so this object starts
        /// without its contents and is only marked for read mode.
        /// </summary>
        public BigCommerceProductVariantModel(global::Pelmevia.Common.Class.InvariantCultureIgnoreCaseDictionary other) : base()
        {
            // 'R' marks the variant as read mode.
            this.crud_mode__ = 'R';
        }
    }
}
