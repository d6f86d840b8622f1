namespace ApiDirectToStorefront.Pelmevia.Integration
{
    /// <summary>
    /// Storefront records keep their own key names; these overrides let shared code read and write
    /// them through the common model property names.
    /// </summary>
    public class BigCommerceProductModel : ProductModel
    {

        public BigCommerceProductModel() : base() { }
        public BigCommerceProductModel(global::Pelmevia.Common.Class.InvariantCultureIgnoreCaseDictionary other) : base(other) { }

        /// <summary> Human consumable display title to the product, stored under `name`.
        /// <para> THIS OVERRIDES the PARENT [read-only unless overriden in child] property.</para>
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string title
        {
            // A missing key yields an empty string rather than null, so callers comparing titles
            // need no null check.
            get { return this["name", ""]?.ToString(); }
            set { this["name"] = value; }
        }

        /// <summary> The body HTML for use by the site representing a product, stored under `description`.
        /// <para> THIS OVERRIDES the PARENT [read-only unless overriden in child] property.</para>
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string body_html
        {
            get { return this["description", ""]?.ToString(); }
            set { this["description"] = value; }
        }

        /// <summary> Provides hint about base repository updates for any business logic work server may provide.
        /// <para> eg. `shopify://12345678` or `square://12345678` or `bigcommerce://12345678` .</para>
        /// <para> THIS OVERRIDES the PARENT [read-only unless overriden in child] property.</para>
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string admin_graphql_api_id
        {
            get
            {
                // The first read on a record without an id stores a derived value, so later reads
                // return that stored string even if the id changes afterwards.
                string apiId = base.admin_graphql_api_id;
                if (string.IsNullOrEmpty(apiId))
                {
                    apiId = "bigcommerce://" + id_string__;
                    base.admin_graphql_api_id = apiId;
                }
                return apiId;
            }
            set { base.admin_graphql_api_id = value; }
        }

        /// <summary> DO careful casting on this ones ... might return it useful in ENUM form.
        /// <para> When set by syncing source [read-only unless overriden in child] property.</para>
        /// </summary>
        public override string product_type
        {
            // Stored as the raw storefront text under "type"; any enum conversion is left to the
            // caller.
            get { return this["type", ""]?.ToString(); }
            set { this["type"] = value; }
        }
    }
}
