/*
 * Gives a product variant record typed properties over its key/value entries, in the same way as
 * the product model: each property reads or writes one named entry, converting on read and storing
 * under the same key on write. Prices and text fields are kept as strings, while stock quantity is
 * kept as a whole number.
 */
using System.Runtime.Serialization;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;

namespace ApiDirectToStorefront.Pelmevia.Integration
{
    public class WooCommerceProductVariantModel : ProductVariantModel
    {

        public WooCommerceProductVariantModel()
        {
        }

        /// <summary>
        /// Copies each entry of the source by key; a null source leaves the variant empty, and the
        /// reference check keeps an instance from copying onto itself.
        /// </summary>
        public WooCommerceProductVariantModel(InvariantCultureIgnoreCaseDictionary other)
        {
            if (other != null && other != this)
            {
                foreach (var kvp in other)
                    this[kvp.Key] = kvp.Value;
            }
        }


        /// <summary>
        /// Alias of stock_quantity, sharing its "stock_quantity" entry and its truncation.
        /// </summary>
        [IgnoreDataMember]
        public virtual decimal? quantity__
        {
            get => this.stock_quantity;
            set => this.stock_quantity = value;
        }


        [IgnoreDataMember]
        public virtual string description
        {
            get => this["description", ""]?.ToString();
            set => this["description"] = value;
        }

        [IgnoreDataMember]
        public virtual string permalink
        {
            get => this["permalink", ""]?.ToString();
            set => this["permalink"] = value;
        }

        [IgnoreDataMember]
        public override string sku
        {
            get => this["sku", ""]?.ToString();
            set => this["sku"] = value;
        }

        [IgnoreDataMember]
        public virtual decimal? stock_quantity
        {
            get => this.GetNullableScalarValue<decimal>("stock_quantity");
            // Assigning null stores null (no quantity); fractional quantities are truncated,
            // e.g. 2.7 is stored as 2.
            set => this["stock_quantity"] = (long?)value;
        }


        /// <summary>
        /// price, regular_price and sale_price are stored as given, with no numeric parsing or
        /// formatting.
        /// </summary>
        [IgnoreDataMember]
        public virtual string price
        {
            get => this["price", ""]?.ToString();
            set => this["price"] = value;
        }

        [IgnoreDataMember]
        public virtual string regular_price
        {
            get => this["regular_price", ""]?.ToString();
            set => this["regular_price"] = value;
        }


        [IgnoreDataMember]
        public virtual string sale_price
        {
            get => this["sale_price", ""]?.ToString();
            set => this["sale_price"] = value;
        }
    }
}
