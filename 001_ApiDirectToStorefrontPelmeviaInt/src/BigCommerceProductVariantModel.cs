namespace ApiDirectToStorefront.Pelmevia.Integration
{
    public class BigCommerceProductVariantModel : ProductVariantModel, IDirectStoreFrontIdString
    {

        public BigCommerceProductVariantModel() : base() { }
        /// <summary>
        /// Takes other as a record read from the store: its contents are copied in and it is marked
        /// for read mode.
        /// </summary>
        public BigCommerceProductVariantModel(global::Pelmevia.Common.Class.InvariantCultureIgnoreCaseDictionary other) : base(other)
        {
            // 'R' marks the variant as read mode.
            this.crud_mode__ = 'R';
        }
    }
}
